using System;

namespace UnitsNet.Legacy
{
    /// <summary>
    ///     Quantity types expose this as an external interface for the purpose of
    ///     serialization and reconstruction of a quantity given the quantity type.
    /// </summary>
    public interface IQuantity : IFormattable
    {
        /// <summary>
        /// Name of the quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use QuantityInfo instead.")]
        QuantityType Type { get; }

        /// <summary>
        /// Base dimensions (BaseDimensions) of the quantity.
        /// </summary>
        BaseDimensions Dimensions { get; }

        /// <summary>
        /// A <see cref="QuantityInfo"/> instance with information about the quantity type. 
        /// </summary>
        QuantityInfo QuantityInfo { get; }
        
        /// <summary>
        ///     Convert to another unit of the same quantity.
        ///     
        /// </summary>
        /// <param name="unit">Converted unit type of the same quantity.</param>
        /// <exception cref="ArgumentNullException">Value passed is null or empty.</exception>
        double As(Enum unit);

        /// <summary>
        /// Converts this Quantity to another Unit System.
        /// 
        /// The Unit will then be converted to the unit system's default unit.
        /// </summary>
        /// <param name="unitSystem"></param>
        /// <returns></returns>
        double As(UnitSystem unitSystem);

        /// <summary>
        /// Unit of this quantity value.
        /// </summary>
        Enum Unit { get; }

        /// <summary>
        /// Numeric value this quantity was constructed with.
        /// </summary>
        double Value { get; }

        /// <summary>
        /// Convert the current value and unit to the specified unit.
        /// </summary>
        /// <param name="unit">The unit to also convert to.</param>
        IQuantity ToUnit(Enum unit);
        
        /// <summary>
        /// Converts this Quantity instance to another Quantity within the specified Unit System.
        /// 
        /// Example:
        /// 
        /// var lengthQuantity = new Length(1, LengthUnit.Millimeter);
        /// IQuantity siQuantity = lengthQuantity.ToSiUnit();
        /// </summary>
        /// <param name="unitSystem">The Unit System we want to convert to.</param>
        /// <returns></returns>
        IQuantity ToUnit(UnitSystem unitSystem);

        /// <summary>
        /// <see cref="Object.ToString()"/> equivalent for <see cref="IQuantity"/> that requires an <seealso cref="IFormatProvider"/>.
        /// </summary>
        /// <param name="provider">The format provider containing number formats and localized units of measurement.</param>
        string ToString(IFormatProvider provider);

        /// <summary>
        ///     Returns a string rounded to the specified number of significant digits.
        /// </summary>
        /// <param name="significantDigitsAfterRadix">The requested number of significant digits after the radix (decimal) point.</param>
        /// <param name="provider">Localization information like unit abbreviations, qualifier ordering and number formatting.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        string ToString(IFormatProvider provider, int significantDigitsAfterRadix);

        /// <summary>
        ///     Returns a string rendered with the specified <paramref name="format" />.
        /// </summary>
        /// <param name="provider">Localization information like unit abbreviations and number formatting.</param>
        /// <param name="format">The format string to be passed to string.Format().</param>
        /// <param name="args">Additional user_conversionOptions to be passed to an IFormatProvider.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        string ToString(IFormatProvider provider, string format, params object[] args);
    }
}
