/*
 * Supplies default application metadata that subclasses can override through protected setters.
 * The constructor reads the version from the assembly of the concrete subclass and the build date
 * from the informational version attribute of the assembly that holds this base class, so the two
 * can come from different assemblies. Credits start as a fresh mutable list per instance, and the
 * interface exposes them read-only.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Talneto.BaselineZ.Client.Infrastructure.Application;

/// <summary>
/// An application info implementation.
/// </summary>
public abstract class BaseAppInfo : IApplicationInformation
{
    /// <inheritdoc />
    public string ApplicationName { get; set; } = "BaselineZ";

    /// <inheritdoc />
    public string Company { get; protected set; } = "Contoso Software Ltd";

    /// <inheritdoc />
    public string Contact { get; protected set; } = "support@contoso.example";

    /// <inheritdoc />
    public string Version { get; }

    /// <inheritdoc />
    public DateTime? BuildDate { get; }

    /// <inheritdoc />
    public string? LicenseFeature { get; set; }

    /// <inheritdoc />
    public Uri DefaultUrl { get; protected set; } = new("https://us.contoso.example");

    /// <inheritdoc />
    public Uri ApplicationLogo { get; protected set; } = new("data:null");

    /// <inheritdoc />
    public Uri ApplicationIcon { get; protected set; } = new("data:null");

    /// <inheritdoc />
    public Uri ApplicationSplash { get; protected set; } = new("data:null");

    /// <inheritdoc />
    IReadOnlyList<CreditInfo> IApplicationInformation.Credits => Credits.AsReadOnly();
    /// <summary>
    /// Each instance gets its own list, so subclasses can add entries. The interface's AsReadOnly
    /// wrapper is a view over this same list, so later additions show through it.
    /// </summary>
    public List<CreditInfo> Credits { get; } = DefaultCredits();
   
    protected BaseAppInfo()
    {
        // GetType() returns the runtime subclass, so this is the derived type's assembly version,
        // not this base class's.
        var version = GetType().Assembly.GetName().Version;
        Version = version != null ? version.ToString(3) : "2026.1.0";
        BuildDate = GetBuildDate();
    }

    /// <summary>
    /// Get the build date by parsing the "+build" suffix of the informational version attribute.
    /// </summary>
    /// <returns>DateTime?</returns>
    private static DateTime? GetBuildDate()
    {
        // Find the attribute.
        var customAttr = typeof(BaseAppInfo).Assembly.GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute))
                                            .OfType<AssemblyInformationalVersionAttribute>()
                                            .FirstOrDefault();
        // Parse the version and build date.
        if (customAttr != null)
        {
            var value = customAttr.InformationalVersion;            
            var start = value.IndexOf("+build", StringComparison.Ordinal);
            // Requiring start > 0 rejects both "not found" (-1) and a suffix at position 0 with no
            // version text before it.
            if (start > 0)
            {
                value = value.Substring(start + "+build".Length);
                // Everything after the marker must be exactly 14 digits in yyyyMMddHHmmss form;
                // any trailing text makes the parse fail. The resulting Kind is Unspecified.
                if (DateTime.TryParseExact(value, "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out var timestamp))
                {
                    return timestamp;
                }
            }
        }
        // Reached when the attribute is absent, the marker is missing, or parsing fails.
        return null;
    }

    /// <summary>
    /// The default credits.
    /// </summary>
    protected static List<CreditInfo> DefaultCredits() => new() 
    {
        new ("AssimpNetter", "6.0.2", "MIT", true),
        new ("DynamicData", "8.4.1", "MIT"),        
        new ("Google.FlatBuffers", "25.2.10", "Apache 2.0", true),
        new ("LightInject", "7.0.1", "MIT", true),
        new ("Microsoft.Web.WebView2", "1.0.3537.50", "Microsoft"),
        new ("Microsoft.Xaml.Behaviors.Wpf", "1.1.135", "MIT"),
        new ("NETStandard.Library", "2.0.3", "Microsoft"),        
        new ("Newtonsoft.Json", "13.0.3", "MIT"),
        new ("System.Drawing.Common", "8.0.11", "MIT"),
        new ("System.Memory", "4.5.5", "MIT"),
        new ("System.Numerics.Vectors", "4.5.0", "MIT"),
        new ("System.Reactive", "6.0.1", "MIT"),
        new ("UnitsNet", "4.82.0", "MIT", true)
    };
}
