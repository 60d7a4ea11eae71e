/*
 * Input for editing a project's name, description and video link; Name is required.
 */
using System.ComponentModel.DataAnnotations;

namespace Talneto.BaselineZ.Contracts.Projects;

public sealed class UpdateProjectModel
{
    [Required]
    public string Name { get; set; }

    public string Description { get; set; }

    public string VideoUrl { get; set; }
}
