using System.Collections.Generic;

namespace Talneto.BaselineZ.ApiClient.Values;

/// <summary>
/// Provides constants for role names.
/// </summary>
public static class RoleNames
{
    /// <summary>
    /// Gets the Admin role name.
    /// </summary>
    public const string Admin = nameof(Admin);

    /// <summary>
    /// Gets the DataManager role name.
    /// </summary>
    public const string DataManager = nameof(DataManager);

    /// <summary>
    /// Gets all role names.
    /// </summary>
    public static IReadOnlyList<string> All { get; } = new[] { Admin, DataManager };
}
