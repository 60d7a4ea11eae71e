namespace Talneto.BaselineZ.Client.Domain.InformationPoints;

/// <summary>
/// The item an information point is attached to.
/// </summary>
public sealed record InformationPointTarget(string Id, string Name);
