using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    // Wikipedia: Chronostratigraphy, also known as time-stratigraphy, establishes a chronological succession of strata.[1][2] It places all of Earth's geologic history into a small number of temporal intervals, stages, that can be used to date and correlate sediments and sedimentary rock by the fossil floras and faunas they contain. The science represents the absolute dating aspect of stratigraphy which attempts to derive absolute ages of deposition of stratigraphic units (bodies of rock layers) that relate to time (chronologic units).
    /// <summary>
    ///     ChronoStratigraphy
    /// </summary>
    /// <remarks>
    ///     Units: Million Years, Second
    /// </remarks>
    public struct ChronoStratigraphy : IQuantity<ChronoStratigraphyUnit>, IQuantity, IFormattable, IEquatable<ChronoStratigraphy>, IComparable, IComparable<ChronoStratigraphy>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        private readonly double _value;

        private readonly ChronoStratigraphyUnit? _unit;

        static ChronoStratigraphy()
        {
            BaseUnit = ChronoStratigraphyUnit.Second;
            MaxValue = new ChronoStratigraphy(double.MaxValue, BaseUnit);
            MinValue = new ChronoStratigraphy(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            Units = Enum.GetValues(typeof(ChronoStratigraphyUnit)).Cast<ChronoStratigraphyUnit>().Except(new ChronoStratigraphyUnit[]{ ChronoStratigraphyUnit.Undefined }).ToArray();
            Zero = new ChronoStratigraphy(0, BaseUnit);
            BaseDimensions = new BaseDimensions(0, 0, 1, 0, 0, 0, 0);
            Info = new QuantityInfo<ChronoStratigraphyUnit>("ChronoStratigraphy",
                new UnitInfo<ChronoStratigraphyUnit>[]
                {
                    new UnitInfo<ChronoStratigraphyUnit>(ChronoStratigraphyUnit.MillionYears, BaseUnits.Undefined)
                    ,new UnitInfo<ChronoStratigraphyUnit>(ChronoStratigraphyUnit.Second, BaseUnits.Undefined)
                }, 
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public ChronoStratigraphy(double value, ChronoStratigraphyUnit unit)
        {
            if (unit == ChronoStratigraphyUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;

            
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in the unit representation defined in the given
        ///     unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to construct this quantity with.</param>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public ChronoStratigraphy(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            
        }

        /// <summary>
        ///     The <see cref="QuantityInfo{ChronoStratigraphyUnit}"/> used to construct this quantity.
        /// </summary>
        public static QuantityInfo<ChronoStratigraphyUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> representation of this instance.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The default <see cref="BaseUnit" /> used to construct the quantity.
        /// </summary>
        public static ChronoStratigraphyUnit BaseUnit { get; }

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        /// <summary>
        /// Represents the maximum <see cref="ChronoStratigraphy"/> value.
        /// </summary>
        public static ChronoStratigraphy MaxValue { get; }

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        /// <summary>
        /// Represents the minimum <see cref="ChronoStratigraphy"/> value.
        /// </summary>
        public static ChronoStratigraphy MinValue { get; }

        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the <see cref="ChronoStratigraphy" />.
        /// </summary>
        public static ChronoStratigraphyUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit.
        /// </summary>
        public static ChronoStratigraphy Zero { get; }

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        public ChronoStratigraphyUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo{ChronoStratigraphyUnit}"/> representation of this instance.
        /// </summary>
        public QuantityInfo<ChronoStratigraphyUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> representation of this instance.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> representation of this instance.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get ChronoStratigraphy in MillionYears.
        /// </summary>
        public double MillionYears => As(ChronoStratigraphyUnit.MillionYears);

        /// <summary>
        ///     Get ChronoStratigraphy in Seconds.
        /// </summary>
        public double Seconds => As(ChronoStratigraphyUnit.Second);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(ChronoStratigraphyUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(ChronoStratigraphyUnit unit, [CanBeNull] IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

#endregion

#region Static Factory Methods

        /// <summary>
        ///     Get <see cref="ChronoStratigraphy" /> from MillionYears. 
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static ChronoStratigraphy FromMillionYears(QuantityValue millionyears)
        {
            double value = (double) millionyears;
            return new ChronoStratigraphy(value, ChronoStratigraphyUnit.MillionYears);
        }
        /// <summary>
        ///     Get <see cref="ChronoStratigraphy" /> from Seconds. 
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static ChronoStratigraphy FromSeconds(QuantityValue seconds)
        {
            double value = (double) seconds;
            return new ChronoStratigraphy(value, ChronoStratigraphyUnit.Second);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="ChronoStratigraphyUnit" /> to <see cref="ChronoStratigraphy" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns><see cref="ChronoStratigraphy" /> unit value.</returns>
        public static ChronoStratigraphy From(QuantityValue value, ChronoStratigraphyUnit fromUnit)
        {
            return new ChronoStratigraphy((double)value, fromUnit);
        }

#endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; [&lt;unit&gt;]", such as <example>5.5 s</example> or <example>5.5 s ms</example>. 
        /// </summary>
        /// <param name="str">String to parse. </param>
        /// <exception cref="ArgumentNullException">Expected string to have one or two pairs of quantity and unit in the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 s" or "1ft 2in"</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation. Example: Volume.Parse("1 cup") will throw, because it can refer to <see cref="UnitsNet.Units.VolumeUnit.UsCup"/> or <see cref="UnitsNet.Units.VolumeUnit.MetricCup"/>.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static ChronoStratigraphy Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; [&lt;unit&gt;]", such as <example>5.5 s</example> or <example>5.5 s ms</example>. 
        /// </summary>
        /// <param name="str">String to parse. </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <exception cref="ArgumentNullException">Expected string to have one or two pairs of quantity and unit in the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 s" or "1ft 2in"</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation. Example: Volume.Parse("1 cup") will throw, because it can refer to <see cref="UnitsNet.Units.VolumeUnit.UsCup"/> or <see cref="UnitsNet.Units.VolumeUnit.MetricCup"/>.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static ChronoStratigraphy Parse(string str, [CanBeNull] IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<ChronoStratigraphy, ChronoStratigraphyUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as <example>5.5 s</example> or <example>1ft 2in</example>.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out ChronoStratigraphy result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as <example>5.5 s</example> or <example>1ft 2in</example>.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse([CanBeNull] string str, [CanBeNull] IFormatProvider provider, out ChronoStratigraphy result)
        {
            return QuantityParser.Default.TryParse<ChronoStratigraphy, ChronoStratigraphyUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns></returns>
        public static ChronoStratigraphyUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns></returns>
        public static ChronoStratigraphyUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider)
        {
            return UnitParser.Default.Parse<ChronoStratigraphyUnit>(str, provider);
        }

        public static bool TryParseUnit(string str, out ChronoStratigraphyUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="unit">The parsed unit.</param>
        /// <returns></returns>
        public static bool TryParseUnit(string str, [CanBeNull] IFormatProvider provider, out ChronoStratigraphyUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }
#endregion

#region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static ChronoStratigraphy operator -(ChronoStratigraphy right)
        {
            return new ChronoStratigraphy(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="ChronoStratigraphy"/> from adding two <see cref="ChronoStratigraphy"/>.</summary>
        /// <exception cref="UnitsNetException">If units are not equal.</exception>
        public static ChronoStratigraphy operator +(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            return new ChronoStratigraphy(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="ChronoStratigraphy"/> from subtracting two <see cref="ChronoStratigraphy"/>.</summary>
        /// <exception cref="UnitsNetException">If units are not equal.</exception>
        public static ChronoStratigraphy operator -(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            return new ChronoStratigraphy(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="ChronoStratigraphy"/> from multiplying value and <see cref="ChronoStratigraphy"/>.</summary>
        public static ChronoStratigraphy operator *(double left, ChronoStratigraphy right)
        {
            return new ChronoStratigraphy(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="ChronoStratigraphy"/> from multiplying value and <see cref="ChronoStratigraphy"/>.</summary>
        public static ChronoStratigraphy operator *(ChronoStratigraphy left, double right)
        {
            return new ChronoStratigraphy(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="ChronoStratigraphy"/> from dividing <see cref="ChronoStratigraphy"/> by value.</summary>
        public static ChronoStratigraphy operator /(ChronoStratigraphy left, double right)
        {
            return new ChronoStratigraphy(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="ChronoStratigraphy"/> by <see cref="ChronoStratigraphy"/>.</summary>
        public static double operator /(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            return left.Seconds / right.Seconds;
        }
#endregion

#region Logical Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(ChronoStratigraphy left, ChronoStratigraphy right)
        {
            return !(left == right);
        }
#endregion

#region Equality / IComparable

        public int CompareTo(object obj)
        {
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is ChronoStratigraphy objChronoStratigraphy)) throw new ArgumentException("Expected type ChronoStratigraphy.", nameof(obj));
            return CompareTo(objChronoStratigraphy);
        }

        public int CompareTo(ChronoStratigraphy other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Determines whether this ChronoStratigraphy object instance is equal to a specified object.
        /// </summary>
        /// <param name="obj">The object to compare to this ChronoStratigraphy object instance.</param>
        /// <returns>True if this ChronoStratigraphy object instance is equal to <paramref name="obj"/> object; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj) || !(obj is ChronoStratigraphy objChronoStratigraphy))
                return false;

            return Equals(objChronoStratigraphy);
        }

        /// <summary>
        /// Determines whether this ChronoStratigraphy object instance is equal to another specified object.
        /// </summary>
        /// <param name="other">The object to compare to this ChronoStratigraphy object instance.</param>
        /// <returns>True if this ChronoStratigraphy object instance is equal to <paramref name="other"/> object; otherwise, false.</returns>
        public bool Equals(ChronoStratigraphy other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     <para>Compare equality to another ChronoStratigraphy within the given absolute or relative tolerance.</para>
        /// </summary>
        /// <param name="other">The other ChronoStratigraphy to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the absolute difference between the two values is not greater than the specified relative or absolute tolerance.</returns>
        public bool Equals(ChronoStratigraphy other, double tolerance, ComparisonType comparisonType)
        {
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            double otherValueInThisUnits = other.As(this.Unit);

            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }
#endregion

#region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value in new unit if successful.</returns>
        public double As(ChronoStratigraphyUnit unit)
        {
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);

            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the unit of the given unit system.
        /// </summary>
        /// <returns>Value in the unit of the unit system if successful.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unitInfo.Value);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value in new unit if successful.</returns>
        double IQuantity.As(Enum unit)
        {
            if(!(unit is ChronoStratigraphyUnit unitAsChronoStratigraphyUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(ChronoStratigraphyUnit)} is supported.", nameof(unit));

            return As(unitAsChronoStratigraphyUnit);
        }

        /// <summary>
        ///     Converts this ChronoStratigraphy to another ChronoStratigraphy with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A ChronoStratigraphy with the specified unit.</returns>
        public ChronoStratigraphy ToUnit(ChronoStratigraphyUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new ChronoStratigraphy(convertedValue, unit);
        }

        /// <summary>
        ///     Converts this ChronoStratigraphy to another ChronoStratigraphy with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A ChronoStratigraphy with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is ChronoStratigraphyUnit unitAsChronoStratigraphyUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(ChronoStratigraphyUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsChronoStratigraphyUnit);
        }

        /// <summary>
        ///     Converts this ChronoStratigraphy to another ChronoStratigraphy in the unit of the given unit system.
        /// </summary>
        /// <returns>A ChronoStratigraphy with the unit of the unit system.</returns>
        public ChronoStratigraphy ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity<ChronoStratigraphyUnit> IQuantity<ChronoStratigraphyUnit>.ToUnit(ChronoStratigraphyUnit unit) => ToUnit(unit);

        IQuantity<ChronoStratigraphyUnit> IQuantity<ChronoStratigraphyUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first unit found in the Enum with BaseUnitAttribute set.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case ChronoStratigraphyUnit.MillionYears: return _value*31557600000000d;
                case ChronoStratigraphyUnit.Second: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal ChronoStratigraphy ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new ChronoStratigraphy(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(ChronoStratigraphyUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case ChronoStratigraphyUnit.MillionYears: return baseUnitValue/31557600000000d;
                case ChronoStratigraphyUnit.Second: return baseUnitValue;
                default:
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
        ///     Gets the default string representation of value and unit using the specified format provider.
        /// </summary>
        /// <returns>String representation.</returns>
        public string ToString([NotNull] IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Gets the default string representation of value and unit using the specified number of significant digits after
        ///     the radix point.
        /// </summary>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString([NotNull] IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Gets the string representation of this instance in a specified format, using the specified format provider to define culture-specific formatting.
        /// </summary>
        /// <param name="provider">The format provider to use for culture-specific formatting. If not specified, <see cref="CultureInfo.CurrentUICulture"/> is used.</param>
        /// <param name="format">The format string. <see cref="NumberFormatInfo"/></param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>The string representation of value and unit using the specified format and provider.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString([NotNull] IFormatProvider provider, [NotNull] string format, [NotNull] params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;
            
            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     <para>Gets the string representation of this instance in a specified format string, formatting any units using current UI culture.</para>
        /// </summary>
        /// <param name="format">
        ///     <para>The format string.</para>
        /// </param>
        /// <returns>String representation.</returns>
        /// <remarks>
        ///     Numeric format options: https://docs.microsoft.com/en-us/dotnet/standard/base-types/standard-numeric-format-strings
        ///     Unit-specific format options: https://github.com/angularsen/UnitsNet/blob/master/Common/UnitAbbreviations.json
        /// </remarks>
        /// <example>
        ///     var distance = Length.FromMeters(1234.56 );
        ///     var str1 = distance.ToString("s2 MyLengthUnit");
        ///     var str2 = length.ToString("s4 MyLengthUnit");
        /// </example>
        public string ToString([NotNull] string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     <para>Gets the string representation of this instance in a specified format string, and optionally a format provider.</para>
        /// </summary>
        /// <param name="format">
        ///     <para>The format string.</para>
        /// </param>
        /// <param name="provider">
        ///     The format provider to use for culture-specific formatting. Default is to use current UI culture,
        ///     <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <returns>String representation.</returns>
        /// <remarks>
        ///     Numeric format options: https://docs.microsoft.com/en-us/dotnet/standard/base-types/standard-numeric-format-strings
        ///     Unit-specific format options: https://github.com/angularsen/UnitsNet/blob/master/Common/UnitAbbreviations.json
        /// </remarks>
        /// <example>
        ///     Length distance = Length.FromMeters(1234.56);
        ///     var str1 = distance.ToString("s2 MyLengthUnit", CultureInfo.CurrentCulture);
        ///     var str2 = length.ToString("s4 MyLengthUnit", CultureInfo.CurrentCulture);
        /// </example>
        public string ToString([NotNull] string format, [CanBeNull] IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion

#region IConvertible Members

        /// <summary>Returns the <see cref="T:System.TypeCode"></see> for value type
        /// <see cref="T:ChronoStratigraphy"></see>.</summary>
        /// <returns>The enumerated constant, <see cref="F:System.TypeCode.Object"></see>.</returns>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <summary>Not supported.</summary>
        /// <param name="provider">To be added.</param>
        /// <returns>To be added.</returns>
        /// <filterpriority>9</filterpriority>
        /// <exception cref="T:System.InvalidCastException">Conversion to bool is not supported</exception>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ChronoStratigraphy)} to bool is not supported.");
        }

        /// <summary>Converts the value of the current object to an 8-bit unsigned
        /// integer.</summary>
        /// <returns>An 8-bit unsigned integer equivalent to the value of the current
        /// object.</returns>
        /// <param name="provider">To be added.</param>
        /// <filterpriority>9</filterpriority>
        /// <exception cref="T:System.OverflowException">value is greater than
        /// <see cref="F:System.Byte.MaxValue"></see> or less than <see cref="F:System.Byte.MinValue"></see>
        /// .</exception>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        /// <summary>Not supported.</summary>
        /// <param name="provider">To be added.</param>
        /// <returns>To be added.</returns>
        /// <filterpriority>9</filterpriority>
        /// <exception cref="T:System.InvalidCastException">Conversion to char is not supported</exception>
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ChronoStratigraphy)} to char is not supported.");
        }

        /// <summary>Not supported.</summary>
        /// <param name="provider">To be added.</param>
        /// <returns>To be added.</returns>
        /// <filterpriority>9</filterpriority>
        /// <exception cref="T:System.InvalidCastException">Conversion to DateTime is not supported</exception>
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ChronoStratigraphy)} to DateTime is not supported.");
        }

        /// <summary>Converts the value of the current object to a decimal number.</summary>
        /// <returns>A decimal number equivalent to the value of the current object.</returns>
        /// <param name="provider">To be added.</param>
        /// <filterpriority>9</filterpriority>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

        /// <summary>Converts the value of the current object to a double-precision
        /// floating-point number.</summary>
        /// <returns>A double-precision floating-point number equivalent to the value of
        /// the current object.</returns>
        /// <param name="provider">To be added.</param>
        /// <filterpriority>9</filterpriority>
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <summary>Converts the value of the current object to a 16-bit signed integer.</summary>
        /// <returns>A 16-bit signed integer equivalent to the value of the current
        /// object.</returns>
        /// <param name="provider">To be added.</param>
        /// <filterpriority>9</filterpriority>
        /// <exception cref="T:System.OverflowException">value is greater than
        /// <see cref="F:System.Int16.MaxValue"></see> or less than
        /// <see cref="F:System.Int16.MinValue"></see> .</exception>
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <summary>Converts the value of the current object to a 32-bit signed integer.</summary>
        /// <returns>A 32-bit signed integer equivalent to the value of the current
        /// object.</returns>
        /// <param name="provider">To be added.</param>
        /// <filterpriority>9</filterpriority>
        /// <exception cref="T:System.OverflowException">value is greater than
        /// <see cref="F:System.Int32.MaxValue"></see> or less than
        /// <see cref="F:System.Int32.MinValue"></see> .</exception>
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <summary>Converts the value of the current object to a 64-bit signed integer.</summary>
        /// <returns>A 64-bit signed integer equivalent to the value of the current
        /// object.</returns>
        /// <param name="provider">To be added.</param>
        /// <filterpriority>9</filterpriority>
        /// <exception cref="T:System.OverflowException">value is greater than
        /// <see cref="F:System.Int64.MaxValue"></see> or less than
        /// <see cref="F:System.Int64.MinValue"></see> .</exception>
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <summary>Converts the value of the current object to an 8-bit signed
        /// integer.</summary>
        /// <returns>An 8-bit signed integer equivalent to the value of the current
        /// object.</returns>
        /// <param name="provider">To be added.</param>
        /// <filterpriority>9</filterpriority>
        /// <exception cref="T:System.OverflowException">value is greater than
        /// <see cref="F:System.SByte.MaxValue"></see> or less than
        /// <see cref="F:System.SByte.MinValue"></see> .</exception>
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <summary>Converts the value of the current object to a single-precision
        /// floating-point number.</summary>
        /// <returns>A single-precision floating-point number equivalent to the value of
        /// the current object.</returns>
        /// <param name="provider">To be added.</param>
        /// <filterpriority>9</filterpriority>
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <summary>
        ///     <para>Converts the numeric value of this instance to its equivalent string representation using the specified culture
        ///         -specific format information.</para>
        /// </summary>
        /// <param name="provider">
        ///     <para>An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific format information about this instance.</para>
        /// </param>
        /// <returns>
        ///     <para>The string representation of the value of this instance as specified by provider.</para>
        /// </returns>
        /// <filterpriority>9</filterpriority>
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>Converts the value of the current object to an <see cref="T:System.Object"></see> of the specified type.</summary>
        /// <returns>An <see cref="T:System.Object"></see> instance of type conversionType whose value is equivalent to the value of the current object.</returns>
        /// <param name="conversionType">The <see cref="T:System.Type"></see> to which the value of the current object is converted.</param>
        /// <param name="provider">To be added.</param>
        /// <filterpriority>9</filterpriority>
        /// <exception cref="T:System.InvalidCastException">This conversion is not supported. -or-
        /// value is null and conversionType is a value type.</exception>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if(conversionType == typeof(ChronoStratigraphy)) return this;
            else if(conversionType == typeof(ChronoStratigraphyUnit)) return Unit;
            else if(conversionType == typeof(UnitsNet.QuantityType)) return QuantityType;
            else if(conversionType == typeof(QuantityInfo)) return Info;
            else if(conversionType == typeof(BaseDimensions)) return BaseDimensions;
            throw new InvalidCastException($"Converting {typeof(ChronoStratigraphy)} to {conversionType} is not supported.");
        }

        /// <summary>Converts the value of the current object to a 16-bit unsigned
        /// integer.</summary>
        /// <returns>A 16-bit unsigned integer equivalent to the value of the current
        /// object.</returns>
        /// <param name="provider">To be added.</param>
        /// <filterpriority>9</filterpriority>
        /// <exception cref="T:System.OverflowException">value is greater than
        /// <see cref="F:System.UInt16.MaxValue"></see> or less than
        /// <see cref="F:System.UInt16.MinValue"></see> .</exception>
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <summary>Converts the value of the current object to a 32-bit unsigned
        /// integer.</summary>
        /// <returns>A 32-bit unsigned integer equivalent to the value of the current
        /// object.</returns>
        /// <param name="provider">To be added.</param>
        /// <filterpriority>9</filterpriority>
        /// <exception cref="T:System.OverflowException">value is greater than
        /// <see cref="F:System.UInt32.MaxValue"></see> or less than
        /// <see cref="F:System.UInt32.MinValue"></see> .</exception>
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <summary>Converts the value of the current object to a 64-bit unsigned
        /// integer.</summary>
        /// <returns>A 64-bit unsigned integer equivalent to the value of the current
        /// object.</returns>
        /// <param name="provider">To be added.</param>
        /// <filterpriority>9</filterpriority>
        /// <exception cref="T:System.OverflowException">value is greater than
        /// <see cref="F:System.UInt64.MaxValue"></see> or less than
        /// <see cref="F:System.UInt64.MinValue"></see> .</exception>
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

#endregion

    }
}
