using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnitsNet;

namespace Talneto.BaselineZ.Utils.UnitSystems
{
    public partial class JewelUnitMapper
    {
        private static readonly CultureInfo s_jewelCulture = CultureInfo.GetCultureInfo("en-US");

        /// <summary>
        /// For every quantity of the Jewel catalogue, its units under each of their registered
        /// abbreviations (case-sensitive: "mD" and "MD" are different units). Where two units of a
        /// quantity share an abbreviation, the first unit of the quantity keeps it.
        /// </summary>
        private static IReadOnlyDictionary<QuantityInfo, Dictionary<string, Enum>> CreateUnitLookup()
        {
            UnitAbbreviationsRegistration.EnsureRegistered();

            var lookup = new Dictionary<QuantityInfo, Dictionary<string, Enum>>();
            foreach (var quantity in new JewelQuantityMapper().MappedQuantities.Select(q => q.Quantity).Distinct())
            {
                var units = new Dictionary<string, Enum>(StringComparer.Ordinal);
                foreach (var unitInfo in quantity.UnitInfos)
                {
                    var unit = unitInfo.Value;
                    foreach (var abbreviation in AbbreviationsOf(unit))
                    {
                        if (!units.ContainsKey(abbreviation))
                            units.Add(abbreviation, unit);
                    }
                }
                lookup[quantity] = units;
            }
            return lookup;
        }

        private static IEnumerable<string> AbbreviationsOf(Enum unit)
        {
            try
            {
                return UnitAbbreviationsCache.Default.GetUnitAbbreviations(unit.GetType(), Convert.ToInt32(unit), s_jewelCulture);
            }
            catch (Exception e) when (e is UnitNotFoundException || e is NotImplementedException)
            {
                // UnitsNet 5 throws NotImplementedException for a unit with no abbreviation.
                return Array.Empty<string>();
            }
        }
    }
}
