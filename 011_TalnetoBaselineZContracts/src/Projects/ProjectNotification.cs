/*
 * Per-project notification count paired with the time the project was last viewed.
 */
using System;

namespace Talneto.BaselineZ.Contracts.Projects;

public sealed class ProjectNotification
{
    public string ProjectId { get; set; }

    public DateTime LastViewed { get; set; }

    public int NrOfNotifications { get; set; }
}
