/*
 * Extends ProjectInfoModel with start time, notification count, last view time, demo flag,
 * participants and video link.
 */
using System;

namespace Talneto.BaselineZ.Contracts.Projects;

public sealed class ProjectModel : ProjectInfoModel
{
    public DateTime Start { get; set; }

    public int NrOfNotifications { get; set; }

    public DateTime LastViewedTime { get; set; }

    public bool IsDemo { get; set; }

    /// <summary>
    /// Empty array by default, not null.
    /// </summary>
    public ProjectMemberModel[] Participants { get; set; } = Array.Empty<ProjectMemberModel>();

    public string VideoUrl { get; set; }
}
