using System;
using System.Globalization;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    public partial struct VolumeExpansionFactor
    {
        #region Overridden object-methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" formats the value with the unit abbreviation, using the current UI culture.
            return ToString("g");
        }
        
        /// <summary>Get string representation of value and unit. Using current UI culture number formatting.</summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString([CanBeNull] IFormatProvider provider)
        {
            // A null provider is passed through to the formatter, which handles the default
            // culture.
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value, unit and significant digits after radix using current UI culture.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString([CanBeNull] IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format string is chosen from the value's size and the requested digit count.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(this.Value), significantDigitsAfterRadix);
            // The format string and provider are passed in swapped order, so this calls the params
            // overload.
            return ToString(provider, format);
        }

        /// <summary>Get string representation of value and unit.</summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="format">String format. First argument is value, second is unit abbreviation.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <exception cref="ArgumentNullException">Error</exception>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString([CanBeNull] IFormatProvider provider, [NotNull] string format, [NotNull] params object[] args)
        {
            // Both checks run before formatting, so an empty args array is allowed but a null one
            // is not.
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // UI culture, not CurrentCulture, is the default for numbers and abbreviations.
            provider = provider ?? CultureInfo.CurrentUICulture;

            // The value stays in its stored unit. No conversion is done before formatting.
            double value = Convert.ToDouble(Value);
            // The value and unit abbreviation become arguments 0 and 1, ahead of any caller
            // arguments.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            // Placeholders beyond the supplied arguments cause string.Format to throw
            // FormatException.
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>Get string representation of value and unit. Using current UI culture number formatting.</summary>
        /// <param name="format">String format. First argument is value, second is unit abbreviation.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // Formatting uses the UI culture rather than the thread's formatting culture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value using using current UI culture number formatting.
        /// </summary>
        /// <param name="format">String format. First argument is value, second is unit abbreviation.</param>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            // All format strings, such as "g" or "s2", are interpreted by the library's quantity
            // formatter.
            return QuantityFormatter.Format<VolumeExpansionFactorUnit>(this, format, provider);
        }

        #endregion
    }
}
