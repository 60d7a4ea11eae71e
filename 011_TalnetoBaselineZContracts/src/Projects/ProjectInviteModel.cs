/*
 * Describes a project invite code with its creation time, an optional expiration, an email and the
 * invite type.
 */
using System;

namespace Talneto.BaselineZ.Contracts.Projects;

public sealed class ProjectInviteModel
{
	public string ProjectId { get; set; }

	public string Code { get; set; }

	public DateTime? ExpirationDate { get; set; }

	public DateTime Created { get; set; }

	public string Email { get; set; }

	public ProjectInviteType InviteType { get; set; }
}
