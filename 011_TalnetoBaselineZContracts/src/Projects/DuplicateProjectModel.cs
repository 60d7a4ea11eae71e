/*
 * Input for duplicating a project under a required new name, with flags choosing whether members,
 * timeline and presentations are copied.
 */
using System.ComponentModel.DataAnnotations;

namespace Talneto.BaselineZ.Contracts.Projects;

public class DuplicateProjectModel
{
    [Required]
    public string Name { get; set; }

    public string Description { get; set; }

    public bool CopyMembers { get; set; }

    public bool CopyTimeline { get; set; }

    public bool CopyPresentations { get; set; }
}
