/*
 * One usage row joining project, user and activity data: views, first and last use, duration and
 * clients.
 */
using System;

namespace Talneto.BaselineZ.Contracts.Projects;

public record ProjectUsageEntry(string ProjectId,
									   DateTime ProjectCreationDate,
									   string ProjectName,
									   string UserId,
									   string UserName,
									   string UserEmail,
									   string UserCompany,
									   int Views,
									   DateTime FirstUsage,
									   DateTime LastUsage,
									   int Duration,
									   string[] Clients)
{
	/// <summary>
	/// Owner fields are init-only and set outside the positional constructor.
	/// </summary>
	public string OwnerId { get; init; }
	public string Owner { get; init; }
}
