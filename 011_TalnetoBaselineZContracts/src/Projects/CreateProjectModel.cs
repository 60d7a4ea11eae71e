/*
 * Input for creating a project; Name must be present under data-annotation validation.
 */
using System.ComponentModel.DataAnnotations;

namespace Talneto.BaselineZ.Contracts.Projects;

public sealed class CreateProjectModel
{
    [Required]
    public string Name { get; set; }

    public string Description { get; set; }

    public string VideoUrl { get; set; }
}
