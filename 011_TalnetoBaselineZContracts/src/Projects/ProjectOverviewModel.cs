/*
 * Summarizes a project with member and 3D story counts, its admins, and per-type counts of 3D
 * content and files.
 */
using System;
using System.Collections.Generic;
using Talneto.BaselineZ.Contracts.Accounts;

namespace Talneto.BaselineZ.Contracts.Projects;

public class ProjectOverviewModel
{
    public string Id { get; set; }

    public DateTime? LastViewed { get; set; }

    public int NrOfMembers { get; set; }
    public int NrOf3DStories { get; set; }

    public List<UserModel> Admin { get; set; } = new List<UserModel>();
    public List<ContentInfo> Content3D { get; set; } = new List<ContentInfo>();
    public List<ContentInfo> Files { get; set; } = new List<ContentInfo>();
}

/// <summary>
/// Pairs a type label with how many items of that type exist.
/// </summary>
public record ContentInfo(string Type, int Count);
