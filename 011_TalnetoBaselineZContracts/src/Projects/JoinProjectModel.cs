/*
 * Holds the required pin a user submits to join a project.
 */
using System.ComponentModel.DataAnnotations;

namespace Talneto.BaselineZ.Contracts.Projects;

public sealed class JoinProjectModel
{
    [Required]
    public string Pin { get; set; }
}
