namespace Talneto.BaselineZ.Client.Infrastructure.Registration;

/// <summary>
/// Describes an application module: its id, display name, the licence add-on it needs (none when
/// null) and its place among the modules.
/// </summary>
public sealed record ModuleDescriptor(string Id, string DisplayName)
{
    public string? Description { get; init; }

    /// <summary>
    /// The licence add-on feature (see LicenseAddOn.Features) the module needs; null for none.
    /// </summary>
    public string? LicenseFeature { get; init; }

    public int Order { get; init; }
}
