/*
 * Aggregate counts of owned, total and demo projects plus an optional last access time.
 */
using System;

namespace Talneto.BaselineZ.Contracts.Projects;

public sealed class ProjectStats
{
	public DateTime? LastAccess { get; set; }
	public int NrOfOwnedProjects { get; set; }
	public int TotalNrOfProjects { get; set; }
	public int NrOfDemos { get; set; }
}
