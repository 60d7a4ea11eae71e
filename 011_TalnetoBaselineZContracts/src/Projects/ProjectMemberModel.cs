/*
 * Describes a project member with identity, member type and optional last-viewed time; its string
 * form is the name.
 */
using System;

namespace Talneto.BaselineZ.Contracts.Projects;

public sealed class ProjectMemberModel
{
    public string Id { get; set; }

    public string Name { get; set; }

    public string Email { get; set; }

    public ProjectMemberType Type { get; set; }

    public DateTime? LastViewed { get; set; }

	/// <inheritdoc />
	public override string ToString()
	{
		return Name;
	}
}
