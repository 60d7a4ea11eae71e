namespace Talneto.BaselineZ.Client.Infrastructure.Application;

/// <summary>
/// What the application tells about itself: name, maker, version, the licence add-on feature it
/// needs (none when null), its images and the credits.
/// </summary>
public interface IApplicationInformation
{
    string ApplicationName { get; }

    string Company { get; }

    string Contact { get; }

    string Version { get; }

    DateTime? BuildDate { get; }

    string? LicenseFeature { get; }

    Uri DefaultUrl { get; }

    Uri ApplicationLogo { get; }

    Uri ApplicationIcon { get; }

    Uri ApplicationSplash { get; }

    IReadOnlyList<CreditInfo> Credits { get; }
}
