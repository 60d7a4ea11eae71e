namespace Talneto.BaselineZ.ApiClient.Values;

/// <summary>
/// Defines the licence levels that <see cref="Entitlements.Licenses"/> maps to an <see cref="Entitlement"/>.
/// </summary>
public enum LicenseType
{
    Viewer,
    Pro,
    Enterprise
}
