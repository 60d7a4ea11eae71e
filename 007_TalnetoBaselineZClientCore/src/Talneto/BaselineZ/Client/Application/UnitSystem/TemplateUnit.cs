using System.Globalization;
using UnitsNet;

namespace Talneto.BaselineZ.Client.Application.UnitSystem;

/// <summary>
/// A UnitsNet unit of a property template, under its name and its abbreviation.
/// </summary>
internal sealed record TemplateUnit(Enum Unit, string Name, string Symbol) : IUnitInfo
{
    private static readonly CultureInfo s_abbreviationCulture = CultureInfo.GetCultureInfo("en-US");

    /// <summary>
    /// The unit of a template that has no quantity.
    /// </summary>
    public static readonly TemplateUnit None = new(null, string.Empty, string.Empty);

    public static TemplateUnit Of(Enum unit) => new(unit, unit.ToString(), SymbolOf(unit));

    public override string ToString() => Symbol;

    private static string SymbolOf(Enum unit)
    {
        try
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit.GetType(), Convert.ToInt32(unit), s_abbreviationCulture);
        }
        catch (Exception e) when (e is UnitNotFoundException || e is NotImplementedException)
        {
            // UnitsNet throws NotImplementedException for a unit with no abbreviation.
            return unit.ToString();
        }
    }
}
