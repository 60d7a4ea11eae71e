using System.ComponentModel;

namespace Talneto.BaselineZ.Client.Infrastructure.Application;

/// <summary>
/// Credit information.
/// </summary>
public record CreditInfo
{
    /// <summary>
    /// Credit information.
    /// </summary>
    /// <param name="Name">The name.</param>
    /// <param name="Version">The version.</param>
    /// <param name="License">The license type.</param>
    /// <param name="Recompiled">Was this changed / recompiled?</param>
    public CreditInfo([Localizable(false)] string Name, [Localizable(false)] string Version, [Localizable(false)] string License, bool Recompiled = false)
    {
        // The parameters share the property names, so this. is required. Without it each
        // assignment writes back to the parameter and the properties stay null.
        this.Name = Name;
        this.Version = Version;
        this.License = License;
        this.Recompiled = Recompiled;
    }

    /// <summary>
    /// The name.
    /// </summary>
    public string Name { get; init; }

    /// <summary>
    /// The version.
    /// </summary>
    public string Version { get; init; }

    /// <summary>
    /// The license type.
    /// </summary>
    public string License { get; init; }

    /// <summary>
    /// Was this changed / recompiled?
    /// </summary>
    public bool Recompiled { get; init; }

    /// <summary>
    /// Deconstruct the credit information.
    /// </summary>
    public void Deconstruct(out string Name, out string Version, out string License, out bool Recompiled)
    {
        // The outputs follow the constructor's parameter order, so deconstructing a credit and
        // rebuilding it keeps every field in place.
        Name = this.Name;
        Version = this.Version;
        License = this.License;
        Recompiled = this.Recompiled;
    }
}
