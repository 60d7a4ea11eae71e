/*
 * Tests the unit-system layer: parsing and converting petroleum quantities, checking that equal
 * quantities hash alike across every petroleum quantity and unit, finding Jewel unit systems and
 * property templates by name, and converting through a template's converters. The constructor
 * registers the unit abbreviations before each test. Each instance gets its own settings JSON path
 * for UnitSystemService, deleted on Dispose, so a unit system stored by one test is not read by
 * another.
 */
using System.Globalization;
using Talneto.BaselineZ.Client.Application.UnitSystem;
using Talneto.BaselineZ.Client.Infrastructure.Settings;
using Talneto.BaselineZ.Utils.UnitSystems;
using Talneto.BaselineZ.Utils.UnitSystems.Quantities;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using Xunit;

namespace Talneto.BaselineZ.Tests.UnitSystems;

public class UnitSystemTests : IDisposable
{
    /// <summary>
    /// A fixed culture, so "2 1/bar" parses the same under any current culture.
    /// </summary>
    private static readonly CultureInfo English = CultureInfo.GetCultureInfo("en-US");

    private readonly string m_settings = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");

    public UnitSystemTests() => UnitAbbreviationsRegistration.EnsureRegistered();

    /// <summary>
    /// File.Delete does not throw when a test never wrote the file.
    /// </summary>
    public void Dispose() => File.Delete(m_settings);

    [Fact]
    public void Petroleum_quantity_is_parsed_from_its_abbreviation_and_converted()
    {
        var compressibility = Compressibility.Parse("2 1/bar", English);

        Assert.Equal(CompressibilityUnit.PerBar, compressibility.Unit);
        // 2 per bar is 2 / 100000 per pascal = 2e-5, and 2 / 100 per kilopascal = 2e-2.
        Assert.Equal(2e-5, compressibility.As(CompressibilityUnit.PerPascal), 12);
        Assert.Equal(2e-2, compressibility.ToUnit(CompressibilityUnit.PerKilopascal).Value, 12);
    }

    [Fact]
    public void Petroleum_quantities_that_Equals_calls_equal_have_the_same_hash_code()
    {
        var hashedApart = new List<string>();
        foreach (var info in PetroleumEngineeringQuantities.ByName.Values)
        {
            // One unit of each quantity in its base unit, then converted into each of that
            // quantity's units.
            Assert.True(PetroleumEngineeringQuantities.TryFrom(1, info.BaseUnitInfo.Value, out var one));
            foreach (var unit in info.UnitInfos)
            {
                UnitsNet.IQuantity converted;
                try { converted = one.ToUnit(unit.Value); }
                catch (NotSupportedException) { continue; } // a unit with no fixed relation, such as Euc

                // Equals is tried in both directions, because the two sides need not agree.
                if ((one.Equals(converted) || converted.Equals(one)) && one.GetHashCode() != converted.GetHashCode())
                    hashedApart.Add($"{info.Name}: 1 {one.Unit} and {converted.Value} {unit.Name}");
            }
        }

        // All mismatches are collected first, so a single failure lists every one of them.
        Assert.True(hashedApart.Count == 0, string.Join(Environment.NewLine, hashedApart));
    }

    [Fact]
    public void Jewel_unit_system_gives_the_unit_of_a_quantity()
    {
        Assert.Equal(DepthAndElevationUnit.Foot, JewelUnitSystems.FindJewelUnitSystem("field").GetUnit(DepthAndElevation.Info));
        Assert.Equal(DepthAndElevationUnit.Meter, JewelUnitSystems.FindJewelUnitSystem("Metric").GetUnit(DepthAndElevation.Info));
        // A name with no matching system gives null.
        Assert.Null(JewelUnitSystems.FindJewelUnitSystem("Imperial"));
    }

    [Fact]
    public void Jewel_property_template_is_found_by_name_and_an_unknown_name_is_not()
    {
        var service = new UnitSystemService(new SettingsService(m_settings));

        var depth = service.FindTemplate(WellKnownTemplates.Depth);

        Assert.Equal("Depth", depth.Name);
        Assert.Equal("m", depth.SiUnit.Symbol);
        Assert.Contains(depth.Units, unit => unit.Symbol == "ft");
        // An unknown template name gives null.
        Assert.Null(service.FindTemplate("No Such Template"));
    }

    [Fact]
    public void Depth_in_feet_is_shown_in_metres()
    {
        var service = new UnitSystemService(new SettingsService(m_settings)) { ActiveUnitSystem = "Metric" };
        var depth = service.FindTemplate(WellKnownTemplates.Depth);
        var feet = depth.Units.Single(unit => unit.Symbol == "ft");

        Assert.Equal("m", depth.DisplayUnit.Symbol);
        // 1000 ft x 0.3048 = 304.8 m.
        Assert.Equal(304.8, depth.GetConverter(feet, depth.DisplayUnit).Convert(1000), 9);
        // 3280.84 ft is about 1000 m, checked to two decimal places.
        Assert.Equal(1000, depth.GetSiConverter(feet).Convert(3280.84), 2);
    }

    [Fact]
    public void Unit_system_set_is_active_at_the_next_start()
    {
        // One service writes the choice to the settings file; a second service on the same file
        // stands in for the next start.
        new UnitSystemService(new SettingsService(m_settings)).ActiveUnitSystem = "Metric";

        Assert.Equal("Metric", new UnitSystemService(new SettingsService(m_settings)).ActiveUnitSystem);
    }
}
