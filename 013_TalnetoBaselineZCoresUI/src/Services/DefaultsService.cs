// ReSharper disable once CheckNamespace

namespace Talneto.BaselineZ.Cores.UI.Services;

/// <summary>
///     Internal service to resolve default settings for the application
/// </summary>
internal static class DefaultsService
{
	public static string CoreSet => "Core Set";

	public static string WellboreName => "Wellbore";

	public static string CoreName => "Core";

	public static double StartMd => 1000.0;

	public static double EndMd => 1001.0;

	public static double Length => 1.0;

	public static double Diameter => 0.1;

	public static string CoreType => "Slab";
}
