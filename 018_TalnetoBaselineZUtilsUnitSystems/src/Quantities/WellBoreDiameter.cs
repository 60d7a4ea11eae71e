using System;
using System.Globalization;
using System.Linq;
using UnitsNet.InternalHelpers;
using UnitsNet;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Diameter of a well, drill or bore, during drilling operations
    /// </summary>
    public struct WellBoreDiameter : IQuantity<WellBoreDiameterUnit>, IEquatable<WellBoreDiameter>, IComparable, IComparable<WellBoreDiameter>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// This is nullable so that a default-constructed struct, which never ran a constructor,
        /// can be told apart and reported in BaseUnit through Unit.
        /// </summary>
        private readonly WellBoreDiameterUnit? _unit;
        static WellBoreDiameter()
        {
            // The dimension is length to the first power, with all other base dimensions set to
            // zero.
            BaseDimensions = new UnitsNet.BaseDimensions(1, 0, 0, 0, 0, 0, 0);
            BaseUnit = WellBoreDiameterUnit.Meter;
            // These bounds are stored in metres; converting them to a smaller unit scales them
            // past the double range.
            MaxValue = new WellBoreDiameter(double.MaxValue, BaseUnit);
            MinValue = new WellBoreDiameter(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is taken out so that the list holds only units that can be converted.
            Units = Enum.GetValues(typeof(WellBoreDiameterUnit)).Cast<WellBoreDiameterUnit>().Except(new WellBoreDiameterUnit[]{ WellBoreDiameterUnit.Undefined }).ToArray();
            Zero = new WellBoreDiameter(0, BaseUnit);
            // Info is built last because it needs the Zero and BaseDimensions values assigned
            // above.
            Info = new QuantityInfo<WellBoreDiameterUnit>("WellBoreDiameter",
                new UnitInfo<WellBoreDiameterUnit>[]
                {
                    new UnitInfo<WellBoreDiameterUnit>(WellBoreDiameterUnit.Centimeter, UnitsNet.BaseUnits.Undefined),
                    new UnitInfo<WellBoreDiameterUnit>(WellBoreDiameterUnit.Foot, UnitsNet.BaseUnits.Undefined),
                    new UnitInfo<WellBoreDiameterUnit>(WellBoreDiameterUnit.Inch, UnitsNet.BaseUnits.Undefined),
                    new UnitInfo<WellBoreDiameterUnit>(WellBoreDiameterUnit.Meter, UnitsNet.BaseUnits.Undefined),
                    new UnitInfo<WellBoreDiameterUnit>(WellBoreDiameterUnit.Millimeter, UnitsNet.BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a <see cref="WellBoreDiameterUnit" />.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="System.ArgumentException">If value is NaN or Infinity.</exception>
        public WellBoreDiameter(double value, WellBoreDiameterUnit unit)
        {
            // Undefined has no conversion factor, so it is refused here rather than failing later
            // in GetValueInBaseUnit.
            if(unit == WellBoreDiameterUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // A NaN or infinite value is rejected here, so every instance built through a
            // constructor holds a finite number.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a <see cref="T:double" /> and <see cref="UnitsNet.UnitSystem" />.
        ///     We don't recommend using this constructor directly since it involves a switch based on the type.
        ///     Instead, we recommend using <see cref="ToUnit(UnitSystem)" /> to create quantities from another
        ///     quantity type or <see cref="From(QuantityValue,WellBoreDiameterUnit)" /> to create a quantity in a specific
        ///     unit from a double value.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system of which to take the default unit from.</param>
        /// <exception cref="System.ArgumentNullException">If the unit system is null.</exception>
        /// <exception cref="System.ArgumentException">If the unit system doesn't contain the base unit or if the base unit is ambiguous.</exception>
        /// <exception cref="System.ArgumentException">If value is NaN or Infinity.</exception>
        public WellBoreDiameter(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // The first unit that matches the system's base units is taken. Every UnitInfo in Info
            // is registered with undefined base units, so the match depends on what the unit
            // system carries.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // An empty match leaves no unit to use, so it throws instead of falling back to the
            // base unit.
            if(units is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = units.Value;
        }
        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo" /> containing necessary meta information, like the base dimensions <see cref="Dimensions" />, <see cref="WellBoreDiameterUnit" />s, and more for this type of quantity.
        /// </summary>
        public static QuantityInfo<WellBoreDiameterUnit> Info { get; }
        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        
        /// <summary>
        ///     The base unit of WellBoreDiameter, which is Meter. All conversions go via this value.
        /// </summary>
        public static WellBoreDiameterUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of WellBoreDiameter
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static WellBoreDiameter MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of WellBoreDiameter
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static WellBoreDiameter MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the WellBoreDiameter quantity.
        /// </summary>
        public static WellBoreDiameterUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Meter.
        /// </summary>
        public static WellBoreDiameter Zero { get; }

        /// <inheritdoc />
        public double Value => _value;

        /// <inheritdoc cref="IQuantity.Unit" />
        Enum IQuantity.Unit => Unit;
        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public WellBoreDiameterUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo" /> for this quantity.
        /// </summary>
        public QuantityInfo<WellBoreDiameterUnit> QuantityInfo => Info;
        
        /// <inheritdoc cref="IQuantity.QuantityInfo" />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this instance.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> of this instance.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get WellBoreDiameter in Centimeters.
        /// </summary>
        public double Centimeters => As(WellBoreDiameterUnit.Centimeter);
        /// <summary>
        ///     Get WellBoreDiameter in Feet.
        /// </summary>
        public double Feet => As(WellBoreDiameterUnit.Foot);
        /// <summary>
        ///     Get WellBoreDiameter in Inches.
        /// </summary>
        public double Inches => As(WellBoreDiameterUnit.Inch);
        /// <summary>
        ///     Get WellBoreDiameter in Meters.
        /// </summary>
        public double Meters => As(WellBoreDiameterUnit.Meter);
        /// <summary>
        ///     Get WellBoreDiameter in Millimeters.
        /// </summary>
        public double Millimeters => As(WellBoreDiameterUnit.Millimeter);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(WellBoreDiameterUnit unit)
        {
            // A null provider is passed on, so the lookup's own default culture applies.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(WellBoreDiameterUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Factory methods

        /// <summary>
        ///     Get <see cref="WellBoreDiameter" /> from <see cref="Centimeters"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static WellBoreDiameter FromCentimeters(QuantityValue centimeters)
        {
            double value = (double) centimeters;
            return new WellBoreDiameter(value, WellBoreDiameterUnit.Centimeter);
        }
        /// <summary>
        ///     Get <see cref="WellBoreDiameter" /> from <see cref="Feet"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static WellBoreDiameter FromFeet(QuantityValue feet)
        {
            double value = (double) feet;
            return new WellBoreDiameter(value, WellBoreDiameterUnit.Foot);
        }
        /// <summary>
        ///     Get <see cref="WellBoreDiameter" /> from <see cref="Inches"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static WellBoreDiameter FromInches(QuantityValue inches)
        {
            double value = (double) inches;
            return new WellBoreDiameter(value, WellBoreDiameterUnit.Inch);
        }
        /// <summary>
        ///     Get <see cref="WellBoreDiameter" /> from <see cref="Meters"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static WellBoreDiameter FromMeters(QuantityValue meters)
        {
            double value = (double) meters;
            return new WellBoreDiameter(value, WellBoreDiameterUnit.Meter);
        }
        /// <summary>
        ///     Get <see cref="WellBoreDiameter" /> from <see cref="Millimeters"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static WellBoreDiameter FromMillimeters(QuantityValue millimeters)
        {
            double value = (double) millimeters;
            return new WellBoreDiameter(value, WellBoreDiameterUnit.Millimeter);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="WellBoreDiameterUnit" /> to <see cref="WellBoreDiameter" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>WellBoreDiameter unit value.</returns>
        public static WellBoreDiameter From(QuantityValue value, WellBoreDiameterUnit fromUnit)
        {
            return new WellBoreDiameter((double)value, fromUnit);
        }

        #endregion

        #region Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;",
        ///     such as "5.5 m" or "5ft 6in".
        /// </summary>
        ///
        /// <param name="str">
        ///     String value to parse. Format is "&lt;quantity&gt; &lt;unit&gt;",
        ///     such as "5.5 m", "1' 2''", "5ft 6in", "123.4 cm", using the current culture (ie. EnglishUS for en-US)
        ///     or <see cref="Parse(string,System.IFormatProvider)"/> to specify a custom culture.
        ///
        ///     Default unit parser supports abbreviations and pluralized unit names for English (en-US),
        ///     including both US and UK English spelling.
        ///     Use <see cref="Parse(string,System.IFormatProvider)"/> and pass in a culture to specify a different language.
        /// </param>
        ///
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     More than one unit is represented by the specified unit abbreviation.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException"/> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static WellBoreDiameter Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;",
        ///     such as "5.5 m" or "5ft 6in". Support for using a provider may not be available on all platforms.
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Format is "&lt;quantity&gt; &lt;unit&gt;",
        ///     such as "5.5 m", "1' 2''", "5ft 6in", "123.4 cm", using the current culture (ie. EnglishUS for en-US)
        ///     or <see cref="Parse(string,System.IFormatProvider)"/> to specify a custom culture.
        ///
        ///     Default unit parser supports abbreviations and pluralized unit names for English (en-US),
        ///     including both US and UK English spelling.
        ///     Use <see cref="Parse(string,System.IFormatProvider)"/> and pass in a culture to specify a different language.
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        ///     If using a provider, be sure to pass in the unit culture (<see cref="CultureInfo.CurrentUICulture"/>), not number culture.
        /// </param>
        /// <exception cref="AmbiguousUnitParseException">
        ///     More than one unit is represented by the specified unit abbreviation.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
        /// </exception>
        /// <exception cref="ArgumentNullException">
        ///     The parse could not be done because the input string was null.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException"/> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static WellBoreDiameter Parse(string str, IFormatProvider? provider)
        {
            // From is passed as the factory, so a parsed pair of a number and a unit goes through
            // the constructor's checks. For a two-part string such as "5ft 6in", the library
            // combines the parts.
            return QuantityParser.Default.Parse<WellBoreDiameter, WellBoreDiameterUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;",
        ///     such as "5.5 m" or "5ft 6in", into its equivalent <see cref="WellBoreDiameter" /> representation.
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Format is "&lt;quantity&gt; &lt;unit&gt;",
        ///     such as "5.5 m", "1' 2''", "5ft 6in", "123.4 cm", using the current culture (ie. EnglishUS for en-US)
        ///     or <see cref="Parse(string,System.IFormatProvider)"/> to specify a custom culture.
        ///
        ///     Default unit parser supports abbreviations and pluralized unit names for English (en-US),
        ///     including both US and UK English spelling.
        ///     Use <see cref="Parse(string,System.IFormatProvider)"/> and pass in a culture to specify a different language.
        /// </param>
        /// <param name="result">
        ///     When successful, the <see cref="WellBoreDiameter" /> representation was assigned to this out parameter.
        /// </param>
        /// <returns>
        ///     If successful, returns true, otherwise false.
        /// </returns>
        /// <remarks>
        ///     If any errors occured during parsing, such as using ',' in place of '.' for decimal point
        ///     or an unknown unit abbreviation, this method will simply return false with a default-value
        ///     result. No exception is thrown.
        /// </remarks>
        public static bool TryParse(string? str, out WellBoreDiameter result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;",
        ///     such as "5.5 m" or "5ft 6in", into its equivalent <see cref="WellBoreDiameter" /> representation.
        ///     Support for using a provider may not be available on all platforms.
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Format is "&lt;quantity&gt; &lt;unit&gt;",
        ///     such as "5.5 m", "1' 2''", "5ft 6in", "123.4 cm", using the current culture (ie. EnglishUS for en-US)
        ///     or <see cref="Parse(string,System.IFormatProvider)"/> to specify a custom culture.
        ///
        ///     Default unit parser supports abbreviations and pluralized unit names for English (en-US),
        ///     including both US and UK English spelling.
        ///     Use <see cref="Parse(string,System.IFormatProvider)"/> and pass in a culture to specify a different language.
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        ///     If using a provider, be sure to pass in the unit culture (<see cref="CultureInfo.CurrentUICulture"/>), not number culture.
        /// </param>
        /// <param name="result">
        ///     When successful, the <see cref="WellBoreDiameter" /> representation was assigned to this out parameter.
        /// </param>
        /// <returns>
        ///     If successful, returns true, otherwise false.
        /// </returns>
        /// <remarks>
        ///     If any errors occured during parsing, such as using ',' in place of '.' for decimal point
        ///     or an unknown unit abbreviation, this method will simply return false with a default-value
        ///     result. No exception is thrown.
        /// </remarks>
        public static bool TryParse(string? str, IFormatProvider? provider, out WellBoreDiameter result)
        {
            // Failures come back as false with a default result, which reads as 0 in the base
            // unit.
            return QuantityParser.Default.TryParse<WellBoreDiameter, WellBoreDiameterUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <returns>Unit representation.</returns>
        public static WellBoreDiameterUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        ///     If using a provider, be sure to pass in the unit culture (<see cref="CultureInfo.CurrentUICulture"/>), not number culture.
        /// </param>
        /// <returns>Unit representation.</returns>
        public static WellBoreDiameterUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitParser.Default.Parse<WellBoreDiameterUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="unit">
        ///     Resulting unit if successful.
        /// </param>
        /// <returns>True if successful.</returns>
        public static bool TryParseUnit(string str, out WellBoreDiameterUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        ///     If using a provider, be sure to pass in the unit culture (<see cref="CultureInfo.CurrentUICulture"/>), not number culture.
        /// </param>
        /// <param name="unit">
        ///     Resulting unit if successful.
        /// </param>
        /// <returns>True if successful.</returns>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out WellBoreDiameterUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static WellBoreDiameter operator -(WellBoreDiameter right)
        {
            return new WellBoreDiameter(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="WellBoreDiameter" /> from adding two <see cref="WellBoreDiameter" />.</summary>
        public static WellBoreDiameter operator +(WellBoreDiameter left, WellBoreDiameter right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into it
            // first. For example, 1 m + 50 cm gives 1.5 m.
            return new WellBoreDiameter(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="WellBoreDiameter" /> from subtracting two <see cref="WellBoreDiameter" />.</summary>
        public static WellBoreDiameter operator -(WellBoreDiameter left, WellBoreDiameter right)
        {
            // As with addition, the result is expressed in the left operand's unit.
            return new WellBoreDiameter(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="WellBoreDiameter" /> from multiplying value and <see cref="WellBoreDiameter" />.</summary>
        public static WellBoreDiameter operator *(double left, WellBoreDiameter right)
        {
            return new WellBoreDiameter(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="WellBoreDiameter" /> from multiplying value and <see cref="WellBoreDiameter" />.</summary>
        public static WellBoreDiameter operator *(WellBoreDiameter left, double right)
        {
            return new WellBoreDiameter(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="WellBoreDiameter" /> from dividing <see cref="WellBoreDiameter" /> by value.</summary>
        public static WellBoreDiameter operator /(WellBoreDiameter left, double right)
        {
            // Dividing by zero gives an infinite value, which the constructor's number guard
            // rejects by throwing.
            return new WellBoreDiameter(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="WellBoreDiameter" /> by <see cref="WellBoreDiameter" />.</summary>
        public static double operator /(WellBoreDiameter left, WellBoreDiameter right)
        {
            // Both sides are taken in metres, so the ratio is unitless and does not depend on the
            // units the operands were built with. For example, 1 ft / 6 in gives 0.3048 / 0.1524 =
            // 2.
            return left.Meters / right.Meters;
        }

        #endregion

        #region Logical Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(WellBoreDiameter left, WellBoreDiameter right)
        {
            // The right operand is converted into the left operand's unit, so the ordering holds
            // across mixed units.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(WellBoreDiameter left, WellBoreDiameter right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(WellBoreDiameter left, WellBoreDiameter right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(WellBoreDiameter left, WellBoreDiameter right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(WellBoreDiameter left, WellBoreDiameter right)
        {
            // Equality is defined by the exact Equals, not by a tolerance.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(WellBoreDiameter left, WellBoreDiameter right)
        {
            return !(left == right);
        }

        #endregion

        /// <inheritdoc />
        public int CompareTo(object? obj)
        {
            // A null argument throws instead of sorting first, and a value of any other type
            // throws as well.
            if(ReferenceEquals(obj, null)) throw new ArgumentNullException(nameof(obj));
            if(!(obj is WellBoreDiameter objWellBoreDiameter)) throw new ArgumentException("Expected type WellBoreDiameter.", nameof(obj));

            return CompareTo(objWellBoreDiameter);
        }

        /// <inheritdoc />
        public int CompareTo(WellBoreDiameter other)
        {
            // The other value is converted into this instance's unit before comparing, so the sign
            // of the result does not depend on which unit either side was built with.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Returns true if <paramref name="obj" /> is <see cref="WellBoreDiameter" /> and has the same value as this instance; otherwise, false.
        /// </summary>
        /// <param name="obj">An object to compare with this object.</param>
        public override bool Equals(object? obj)
        {
            // A null or a value of another type is simply unequal here; nothing is thrown.
            if(ReferenceEquals(obj, null) || !(obj is WellBoreDiameter objWellBoreDiameter))
                return false;

            return Equals(objWellBoreDiameter);
        }

        /// <summary>
        ///     Returns true if <paramref name="other" /> has exactly the same value as this instance, compared in the base unit; otherwise, false.
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        public bool Equals(WellBoreDiameter other)
        {
            // Compares exactly after converting both values to the base unit, so a
            // conversion round-off can make two equal lengths compare unequal. Use the tolerance
            // overload when the units differ.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        /// Compare equality to another WellBoreDiameter within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the both quantities are equal within the given tolerance; false otherwise.</returns>
        public bool Equals(WellBoreDiameter other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any conversion is done.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
            var thisValue = (double)this.Value;
            // The other value is converted into this instance's unit, so an absolute tolerance is
            // read in this instance's unit, not in metres.
            var otherValueInThisUnits = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash is built from the name and the value converted to metres.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        /// <exception cref="NotImplementedException">
        ///     Value is not Undefined or any of the other enumeration values of the WellBoreDiameterUnit enum.
        ///     This might happen if an arithmetic operation returned in an unsupported unit.
        /// </exception>
        public double As(WellBoreDiameterUnit unit)
        {
            // This shortcut skips the round trip through metres, which could add floating-point
            // error.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>Value converted to the default unit for that <see cref="UnitSystem"/>.</returns>
        /// <exception cref="ArgumentException">No units were found for the given unit system.</exception>
        /// <exception cref="ArgumentNullException">The provided unit system was null.</exception>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            // This uses the same unit-system lookup as the constructor; when no unit matches, it
            // throws rather than picking a default.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (units is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return As(units.Value);
        }

        /// <inheritdoc cref="IQuantity.As" />
        double IQuantity.As(Enum unit)
        {
            // Only this quantity's own unit enum is accepted; a unit enum from another quantity
            // throws.
            if(!(unit is WellBoreDiameterUnit unitAsWellBoreDiameterUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(WellBoreDiameterUnit)} is supported.", nameof(unit));

            return As(unitAsWellBoreDiameterUnit);
        }

        /// <summary>
        /// Converts this WellBoreDiameter to another WellBoreDiameter with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A WellBoreDiameter with the specified unit.</returns>
        public WellBoreDiameter ToUnit(WellBoreDiameterUnit unit)
        {
            // The converted value passes the constructor's guard again, so a conversion that
            // overflows to infinity throws here.
            var convertedValue = GetValueAs(unit);
            return new WellBoreDiameter(convertedValue, unit);
        }

        /// <inheritdoc cref="IQuantity.ToUnit(Enum)" />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is WellBoreDiameterUnit unitAsWellBoreDiameterUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(WellBoreDiameterUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsWellBoreDiameterUnit);
        }
        /// <summary>
        ///     Converts this WellBoreDiameter to another WellBoreDiameter with the default unit representation.
        /// </summary>
        /// <returns>A WellBoreDiameter with the default unit if it was found within the <see cref="UnitSystem"/>.</returns>
        /// <exception cref="ArgumentException">
        ///     No units were found for the given unit system.
        /// </exception>
        /// <exception cref="ArgumentNullException">The provided unit system was null</exception>
        public WellBoreDiameter ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (units is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return ToUnit(units.Value);
        }

        /// <inheritdoc cref="ToUnit(UnitSystem)"/>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => this.ToUnit(unitSystem);

        /// <inheritdoc cref="ToUnit(WellBoreDiameterUnit)"/>
        IQuantity<WellBoreDiameterUnit> IQuantity<WellBoreDiameterUnit>.ToUnit(WellBoreDiameterUnit unit) => this.ToUnit(unit);

        /// <inheritdoc cref="ToUnit(UnitsNet.UnitSystem)"/>
        IQuantity<WellBoreDiameterUnit> IQuantity<WellBoreDiameterUnit>.ToUnit(UnitSystem unitSystem) => this.ToUnit(unitSystem);

        /// <summary>
        /// Scales the stored value to metres using each unit's size in metres. For example, 15 cm ×
        /// 1e-2 gives 0.15 m. Any unit without a case here, including Undefined, throws, so a new
        /// enum member needs a case here and in GetValueAs.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case WellBoreDiameterUnit.Centimeter: return _value*1e-2d/1d;
                case WellBoreDiameterUnit.Foot: return _value*0.3048/1d;
                case WellBoreDiameterUnit.Inch: return _value*0.0254/1d;
                case WellBoreDiameterUnit.Meter: return _value;
                case WellBoreDiameterUnit.Millimeter: return (_value*1e-3d/1d);
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The value is re-expressed in metres, keeping the same length.
        /// </summary>
        internal WellBoreDiameter ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new WellBoreDiameter(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Every conversion goes through metres: the value is first scaled to metres, then divided
        /// by the target unit's size in metres. For example, 2 ft becomes 2 × 0.3048 = 0.6096 m,
        /// and 0.6096 / 0.0254 gives 24 in. A same-unit request returns the stored value untouched,
        /// so no rounding is added.
        /// </summary>
        private double GetValueAs(WellBoreDiameterUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case WellBoreDiameterUnit.Centimeter: return (baseUnitValue) / 1e-2d;
                case WellBoreDiameterUnit.Foot: return (baseUnitValue) / 0.3048;
                case WellBoreDiameterUnit.Inch: return (baseUnitValue) / 0.0254;
                case WellBoreDiameterUnit.Meter: return baseUnitValue;
                case WellBoreDiameterUnit.Millimeter: return (baseUnitValue) / 1e-3d;
                default:
                    // This is reached for a target unit that has no factor, such as Undefined.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }
        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. The specified <paramref name="provider" /> is used for localization.
        ///     The number of significant digits shown depends on how big the value is.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits to be shown after the radix.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            // A format string is derived from the value's size and the requested number of digits,
            // and is then applied through the format-string overload.
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit using the specified format to format the value.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="format">String format to use, where {0} is the value and {1} is the unit abbreviation.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object?[]? args)
        {
            // Both the format and the args are required; an empty args array is accepted, but null
            // is not.
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // When no provider is given, the UI culture is used for both the number and the
            // abbreviation.
            provider = provider ?? CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);

            // The value and the unit abbreviation become format arguments 0 and 1, followed by the
            // caller's args.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit, using <see cref="CultureInfo.CurrentUICulture" />.
        /// </summary>
        /// <returns>String representation.</returns>
        /// <param name="format">String representation of value and unit.</param>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit. The specified <paramref name="format"/> is used to format the value.
        /// </summary>
        /// <param name="format">
        ///     The format string. Format specifiers 'f', 'e', 'r', 'c', and 's' are supported to
        ///     format the value, in addition to the abbreviation and unit conversion specifiers 'a', and 'x'.
        /// </param>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        public string ToString(string? format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region Explicit implementations

        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(WellBoreDiameter)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            // The numeric conversions use the stored value in the stored unit, not in metres. A
            // value outside the target type's range throws OverflowException from Convert.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(WellBoreDiameter)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(WellBoreDiameter)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider? provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider? provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider? provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider? provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider? provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider? provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            // Only this type and its metadata types are supported as targets; numeric targets go
            // through the typed methods above.
            if(conversionType == typeof(WellBoreDiameter))
                return this;
            else if(conversionType == typeof(WellBoreDiameterUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(WellBoreDiameter)} to {conversionType} is not supported.");
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider? provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider? provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
