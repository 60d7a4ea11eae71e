using System;

namespace Talneto.BaselineZ.Contracts.Projects;

/// <summary>
/// Whether a project is in use or put away.
/// </summary>
public enum ProjectState
{
    Active,
    Archived
}

/// <summary>
/// The applications a project is offered on; Any is all of them.
/// </summary>
[Flags]
public enum BzPlatforms
{
    None = 0,
    Desktop = 1,
    Igloo = 2,
    Any = Desktop | Igloo
}

/// <summary>
/// A member's role in a project, most rights first.
/// </summary>
public enum ProjectMemberType
{
    Owner,
    Writer,
    Participant,
    Guest
}

/// <summary>
/// The role an invite grants; an invite cannot make an owner.
/// </summary>
public enum ProjectInviteType
{
    Writer,
    Participant,
    Guest
}
