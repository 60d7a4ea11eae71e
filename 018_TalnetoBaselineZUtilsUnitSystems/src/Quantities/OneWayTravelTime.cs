using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// A one-way travel time.
    /// </summary>
    public struct OneWayTravelTime : IComparable, IComparable<OneWayTravelTime>, IConvertible, IQuantity<OneWayTravelTimeUnit>
#if !WINDOWS_UWP
        , IEquatable<OneWayTravelTime>
#endif
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// The unit this quantity was constructed with -OR- <c>null</c> if the unit was not specified, in which case the base unit is assumed.
        /// </summary>
        private readonly OneWayTravelTimeUnit? _unit;

        static OneWayTravelTime()
        {
            BaseUnit = OneWayTravelTimeUnit.Second;
            MaxValue = new OneWayTravelTime(double.MaxValue, BaseUnit);
            MinValue = new OneWayTravelTime(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            Units = Enum.GetValues(typeof(OneWayTravelTimeUnit)).Cast<OneWayTravelTimeUnit>().Except(new OneWayTravelTimeUnit[]{ OneWayTravelTimeUnit.Undefined}).ToArray();
            Zero = new OneWayTravelTime(0, BaseUnit);
            BaseDimensions = new BaseDimensions(0, 0, 1, 0, 0, 0, 0);
            Info = new QuantityInfo<OneWayTravelTimeUnit>("OneWayTravelTime",
                new UnitInfo<OneWayTravelTimeUnit>[] {
                    new UnitInfo<OneWayTravelTimeUnit>(OneWayTravelTimeUnit.Microsecond, UnitsNet.BaseUnits.Undefined),
                    new UnitInfo<OneWayTravelTimeUnit>(OneWayTravelTimeUnit.Millisecond, UnitsNet.BaseUnits.Undefined),
                    new UnitInfo<OneWayTravelTimeUnit>(OneWayTravelTimeUnit.Minute, UnitsNet.BaseUnits.Undefined),
                    new UnitInfo<OneWayTravelTimeUnit>(OneWayTravelTimeUnit.Second, UnitsNet.BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates an instance of <see cref="OneWayTravelTime"/>.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="unit">The unit.</param>
        public OneWayTravelTime(double value, OneWayTravelTimeUnit unit)
        {
            if (unit == OneWayTravelTimeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof (value));
            _unit = unit;
        }

        /// <summary>
        /// Creates an instance of <see cref="OneWayTravelTime"/>.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="unitSystem">The unit system.</param>
        public OneWayTravelTime(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof (value));
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

#region Static

        /// <summary>
        /// The info of units of this quantity type.
        /// </summary>
        public static QuantityInfo<OneWayTravelTimeUnit> Info { get; }

        /// <summary>
        /// The <see cref="UnitsNet.BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The base unit of OneWayTravelTime.
        /// </summary>
        public static OneWayTravelTimeUnit BaseUnit { get; }

        /// <summary>
        /// Represents the largest possible value of OneWayTravelTime
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static OneWayTravelTime MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of OneWayTravelTime
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static OneWayTravelTime MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        /// All units of measurement for the OneWayTravelTime quantity.
        /// </summary>
        public static OneWayTravelTimeUnit[] Units { get; }

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit Second.
        /// </summary>
        public static OneWayTravelTime Zero { get; }

#endregion

#region Properties

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <inheritdoc />
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc />
        public OneWayTravelTimeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<OneWayTravelTimeUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc />
        public QuantityType Type => UnitsNet.QuantityType.Undefined;

        /// <inheritdoc />
        public BaseDimensions Dimensions => BaseDimensions;

#endregion

#region Conversion Properties

        /// <summary>
        /// Get <see cref="OneWayTravelTime" /> in <see cref="Microseconds" />.
        /// </summary>
        public double Microseconds => As(OneWayTravelTimeUnit.Microsecond);

        /// <summary>
        /// Get <see cref="OneWayTravelTime" /> in <see cref="Milliseconds" />.
        /// </summary>
        public double Milliseconds => As(OneWayTravelTimeUnit.Millisecond);

        /// <summary>
        /// Get <see cref="OneWayTravelTime" /> in <see cref="Minutes" />.
        /// </summary>
        public double Minutes => As(OneWayTravelTimeUnit.Minute);

        /// <summary>
        /// Get <see cref="OneWayTravelTime" /> in <see cref="Seconds" />.
        /// </summary>
        public double Seconds => As(OneWayTravelTimeUnit.Second);

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(OneWayTravelTimeUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(OneWayTravelTimeUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Methods

        /// <summary>
        ///     Creates a <see cref="OneWayTravelTime" /> from <see cref="Microseconds" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static OneWayTravelTime FromMicroseconds(QuantityValue microseconds)
        {
            double value = (double) microseconds;
            return new OneWayTravelTime(value, OneWayTravelTimeUnit.Microsecond);
        }
        /// <summary>
        ///     Creates a <see cref="OneWayTravelTime" /> from <see cref="Milliseconds" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static OneWayTravelTime FromMilliseconds(QuantityValue milliseconds)
        {
            double value = (double) milliseconds;
            return new OneWayTravelTime(value, OneWayTravelTimeUnit.Millisecond);
        }
        /// <summary>
        ///     Creates a <see cref="OneWayTravelTime" /> from <see cref="Minutes" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static OneWayTravelTime FromMinutes(QuantityValue minutes)
        {
            double value = (double) minutes;
            return new OneWayTravelTime(value, OneWayTravelTimeUnit.Minute);
        }

        /// <summary>
        ///     Creates a <see cref="OneWayTravelTime" /> from <see cref="Seconds" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static OneWayTravelTime FromSeconds(QuantityValue seconds)
        {
            double value = (double) seconds;
            return new OneWayTravelTime(value, OneWayTravelTimeUnit.Second);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="OneWayTravelTimeUnit" /> to <see cref="OneWayTravelTime" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>OneWayTravelTime unit value.</returns>
        public static OneWayTravelTime From(QuantityValue value, OneWayTravelTimeUnit fromUnit)
        {
            return new OneWayTravelTime((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with the format "{number} {unit}" to the equivalent <see cref="OneWayTravelTime" /> quantity representation.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <returns>
        ///     The parsed <see cref="OneWayTravelTime" /> quantity.
        /// </returns>
        public static OneWayTravelTime Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with the format "{number} {unit}" to the equivalent <see cref="OneWayTravelTime" /> quantity representation.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        /// </param>
        /// <returns>
        ///     The parsed <see cref="OneWayTravelTime" /> quantity.
        /// </returns>
        public static OneWayTravelTime Parse(string str, IFormatProvider? provider)
        {
            return QuantityParser.Default.Parse<OneWayTravelTime, OneWayTravelTimeUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with the format "{number} {unit}" to the equivalent <see cref="OneWayTravelTime" /> quantity representation.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        /// <returns>
        ///     True if successful, otherwise false.
        /// </returns>
        public static bool TryParse(string str, out OneWayTravelTime result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        /// Try to parse a quantity string with a single value and unit.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">The format to use to parse the given string.</param>
        /// <param name="result">Resulting quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string? str, IFormatProvider? provider, out OneWayTravelTime result)
        {
            return QuantityParser.Default.TryParse<OneWayTravelTime, OneWayTravelTimeUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <returns>The parsed unit.</returns>
        public static OneWayTravelTimeUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">The format to use to parse the given string.</param>
        /// <returns>The parsed unit.</returns>
        public static OneWayTravelTimeUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitParser.Default.Parse<OneWayTravelTimeUnit>(str, provider);
        }

        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out OneWayTravelTimeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">The format to use to parse the given string.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string? str, IFormatProvider? provider, out OneWayTravelTimeUnit unit)
        {
            return UnitParser.Default.TryParse<OneWayTravelTimeUnit>(str, provider, out unit);
        }

#endregion

#region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static OneWayTravelTime operator -(OneWayTravelTime right)
        {
            return new OneWayTravelTime(-right.Value, right.Unit);
        }

        /// <summary>Add two values, returned in the unit of the left operand.</summary>
        public static OneWayTravelTime operator +(OneWayTravelTime left, OneWayTravelTime right)
        {
            return new OneWayTravelTime(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Subtract two values, returned in the unit of the left operand.</summary>
        public static OneWayTravelTime operator -(OneWayTravelTime left, OneWayTravelTime right)
        {
            return new OneWayTravelTime(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Multiply a value by a scalar.</summary>
        public static OneWayTravelTime operator *(double left, OneWayTravelTime right)
        {
            return new OneWayTravelTime(left * right.Value, right.Unit);
        }

        /// <summary>Multiply a value by a scalar.</summary>
        public static OneWayTravelTime operator *(OneWayTravelTime left, double right)
        {
            return new OneWayTravelTime(left.Value * right, left.Unit);
        }

        /// <summary>Divide a value by a scalar.</summary>
        public static OneWayTravelTime operator /(OneWayTravelTime left, double right)
        {
            return new OneWayTravelTime(left.Value / right, left.Unit);
        }

        /// <summary>Get the ratio of two values.</summary>
        public static double operator /(OneWayTravelTime left, OneWayTravelTime right)
        {
            return left.Seconds / right.Seconds;
        }

#endregion

#region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(OneWayTravelTime left, OneWayTravelTime right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(OneWayTravelTime left, OneWayTravelTime right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(OneWayTravelTime left, OneWayTravelTime right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(OneWayTravelTime left, OneWayTravelTime right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(OneWayTravelTime, double, ComparisonType)" />.</remarks>
        public static bool operator ==(OneWayTravelTime left, OneWayTravelTime right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        /// <remarks>Consider using <see cref="Equals(OneWayTravelTime, double, ComparisonType)" />.</remarks>
        public static bool operator !=(OneWayTravelTime left, OneWayTravelTime right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is OneWayTravelTime objOneWayTravelTime)) throw new ArgumentException("Expected type OneWayTravelTime.", nameof(obj));
            return CompareTo(objOneWayTravelTime);
        }

        /// <inheritdoc />
        public int CompareTo(OneWayTravelTime other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns><c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
        public override bool Equals(object obj)
        {
            if (obj is null || !(obj is OneWayTravelTime objOneWayTravelTime))
                return false;

            return Equals(objOneWayTravelTime);
        }

        /// <summary>
        ///     Returns true if the value in the base unit is exactly equal to that of <paramref name="other"/>.
        /// </summary>
        /// <param name="other">The other value.</param>
        public bool Equals(OneWayTravelTime other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        /// Compare equality to another OneWayTravelTime within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other value.</param>
        /// <param name="tolerance">Absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the values are equal within the tolerance; otherwise false.</returns>
        public bool Equals(OneWayTravelTime other, double tolerance, ComparisonType comparisonType)
        {
            if (tolerance < 0) throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
          
            double thisPart = (double)this.Value;
            double otherPart = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisPart, otherPart, tolerance, comparisonType);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A hash code for the current <see cref="T:System.Object" />.</returns>
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

#endregion

#region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(OneWayTravelTimeUnit unit)
        {
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the first unit of this quantity that matches the base units of the given unit system.
        /// </summary>
        /// <param name="unitSystem">System to convert to.</param>
        /// <returns>Value converted to the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null ? As(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        double IQuantity.As(Enum unit)
        {
            if (!(unit is OneWayTravelTimeUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(OneWayTravelTimeUnit)} is supported.", nameof(unit));
            return As(typedUnit);
        }

        /// <inheritdoc cref="UnitsNet.IQuantity{TUnit}.ToUnit(TUnit)"/>
        public OneWayTravelTime ToUnit(OneWayTravelTimeUnit unit)
        {
            var converted = GetValueAs(unit);
            return new OneWayTravelTime(converted, unit);
        }

        /// <inheritdoc cref="IQuantity.ToUnit(Enum)"/>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is OneWayTravelTimeUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(OneWayTravelTimeUnit)} is supported.", nameof(unit));
            return ToUnit(typedUnit);
        }

        /// <inheritdoc cref="UnitsNet.IQuantity.ToUnit(UnitSystem)"/>
        public OneWayTravelTime ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null ? ToUnit(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<OneWayTravelTimeUnit> IQuantity<OneWayTravelTimeUnit>.ToUnit(OneWayTravelTimeUnit unit)
            => ToUnit(unit);


        IQuantity<OneWayTravelTimeUnit> IQuantity<OneWayTravelTimeUnit>.ToUnit(UnitSystem unitSystem)
            => ToUnit(unitSystem);


        /// <summary>
        /// Gets the value of this quantity converted into the base unit.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
				case OneWayTravelTimeUnit.Microsecond: return _value*1e-6d;
                case OneWayTravelTimeUnit.Millisecond: return _value*1e-3d;
                case OneWayTravelTimeUnit.Minute: return _value*60;
                case OneWayTravelTimeUnit.Second: return _value;
                default:
                    // Catch units that lack a mapping to BaseUnit.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal OneWayTravelTime ToBaseUnit()
        {
            double value = GetValueInBaseUnit();
            return new OneWayTravelTime(value, BaseUnit);
        }

        private double GetValueAs(OneWayTravelTimeUnit unit)
        {
            if(Unit == unit)
                return _value;

            double baseUnitValue = GetValueInBaseUnit();
            
            switch (unit)
            {
				case OneWayTravelTimeUnit.Microsecond: return baseUnitValue/1e-6d;
				case OneWayTravelTimeUnit.Millisecond: return baseUnitValue/1e-3d;
				case OneWayTravelTimeUnit.Minute: return baseUnitValue/60;
				case OneWayTravelTimeUnit.Second: return baseUnitValue;
                default:
                    // Catch units that lack a mapping from BaseUnit.
                    throw new NotImplementedException(string.Format("Can not convert {0} to {1}.", Unit, unit));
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
        ///     Get string representation of value and unit. Using current culture language formatting.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.
        ///     Print the number followed by the unit symbol.
        ///     Specify the format of the number and localize the unit symbol using <see cref="CultureInfo" />.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.
        ///     Print the number followed by the unit symbol.
        ///     Specify the format of the number and localize the unit symbol using <see cref="CultureInfo" />.
        /// </param>
        /// <param name="significantDigitsAfterRadix">Number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format, Array.Empty<object>());
        }


        /// <summary>Obsolete. Use "string.Format()" instead.</summary>
        /// <param name="provider">Format to use for localization.</param>
        /// <param name="format">
        ///     Format string using following placeholders: {0} for value, {1} for unit abbreviation.
        /// </param>
        /// <param name="args">Arguments for string format. Value at index 0 is the value, 1 is the abbreviation.</param>
        /// <returns>Unit abbreviation string.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);
            var arguments = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, arguments);
        }
        
        /// <summary>
        ///     Get string representation of value and unit. Using current culture language formatting.
        /// </summary>
        /// <param name="format">
        ///     String format for value and unit as string.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">
        ///     String format for value and unit as string.
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization and number formatting.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }
        

#endregion

#region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(OneWayTravelTime)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(OneWayTravelTime)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(OneWayTravelTime)} to {nameof(DateTime)} is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if(conversionType == typeof(OneWayTravelTime))
                return this;
            else if(conversionType == typeof(OneWayTravelTimeUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(OneWayTravelTime)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
