// Own code of this project: the formatting helpers that the quantities of this part call, which
// the older UnitsNet exposed and UnitsNet 5 keeps internal. Abbreviations come from UnitsNet 5's
// UnitAbbreviationsCache.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnitsNet
{
    internal static class UnitFormatter
    {
        /// <summary>
        /// A format with the value as {0} and the abbreviation as {1}. Values between 1e-3 and 1e3
        /// (and zero) are written in fixed notation with up to the given digits after the radix,
        /// others in scientific notation.
        /// </summary>
        public static string GetFormat(double value, int significantDigitsAfterRadix)
        {
            var digits = significantDigitsAfterRadix > 0 ? "." + new string('#', significantDigitsAfterRadix) : "";
            var abs = Math.Abs(value);
            return value.Equals(0) || (abs >= 1e-3 && abs < 1e3)
                ? "{0:0" + digits + "} {1}"
                : "{0:0" + digits + "e-00} {1}";
        }

        /// <summary>
        /// The value and the unit's default abbreviation, followed by the caller's arguments.
        /// </summary>
        public static object[] GetFormatArgs<TUnit>(TUnit unit, double value, IFormatProvider culture, IEnumerable<object> args)
            where TUnit : Enum
        {
            var abbreviation = UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, culture);
            return new object[] { value, abbreviation }.Concat(args).ToArray();
        }
    }
}
