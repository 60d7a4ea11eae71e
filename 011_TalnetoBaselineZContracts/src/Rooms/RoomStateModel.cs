/*
 * Describes a named room state within a project, with optional timestamp, author and commit hash.
 */
using System;

namespace Talneto.BaselineZ.Contracts.Rooms;

public class RoomStateModel
{
    public string Id { get; set; }
    public string ProjectId { get; set; }
    public string Name { get; set; }
    public DateTime? Timestamp { get; set; }
    public string Author { get; set; }
    public string CommitHash { get; set; }
}
