using System;

namespace Talneto.BaselineZ.ApiClient.Values;

/// <summary>
/// Provides information about the servers parallell user license.
/// </summary>
public sealed class ServerLicense
{
    /// <summary>
    /// Gets the hashed company id.
    /// </summary>
    public required string I { get; set; }

    /// <summary>
    /// Gets the customer name.
    /// </summary>
    public required string C { get; set; }

    /// <summary>
    /// Gets the person who asked for the license.
    /// </summary>
    public required string D { get; set; }

    /// <summary>
    /// Gets the date when this licence was created.
    /// </summary>
    public required DateTime X { get; set; }

    /// <summary>
    /// Gets the number of concurrent users that this license grants access to.
    /// </summary>
    public required int U { get; set; }

    /// <summary>
    /// Gets the server revision.
    /// </summary>
    public required int R { get; set; }
}
