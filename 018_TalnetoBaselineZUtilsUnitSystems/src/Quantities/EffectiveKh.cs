using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;

using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <inheritdoc />
    /// <summary>
    ///     Permeability-thickness product (kh) of a formation.
    /// </summary>
    public struct EffectiveKh : IQuantity<EffectiveKhUnit>, IEquatable<EffectiveKh>, IComparable, IComparable<EffectiveKh>, IConvertible, IFormattable
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly EffectiveKhUnit? _unit;

        /// <summary>
        /// The order of these steps matters. Zero and BaseDimensions must be assigned before Info
        /// is built, because Info takes both of them. BaseUnit must be assigned before MaxValue,
        /// MinValue and Zero, which are created in it.
        /// </summary>
        static EffectiveKh()
        {
            BaseUnit = EffectiveKhUnit.CubicMeter;
            MaxValue = new EffectiveKh(double.MaxValue, BaseUnit);
            MinValue = new EffectiveKh(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is only a marker for "no unit" and cannot be used to construct a quantity,
            // so it is left out of the list of units.
            Units = Enum.GetValues(typeof(EffectiveKhUnit)).Cast<EffectiveKhUnit>().Except(new[] { EffectiveKhUnit.Undefined }).ToArray();
            Zero = new EffectiveKh(0, BaseUnit);
            // The dimension is length cubed, matching the cubic-meter base unit: area
            // (permeability) multiplied by length (thickness).
            BaseDimensions = new BaseDimensions(3, 0, 0, 0, 0, 0, 0);
            Info = new QuantityInfo<EffectiveKhUnit>("EffectiveKh",
                new[] {
                new UnitInfo<EffectiveKhUnit>(EffectiveKhUnit.CubicMeter, BaseUnits.Undefined),
new UnitInfo<EffectiveKhUnit>(EffectiveKhUnit.MillidarcyCentimeter, BaseUnits.Undefined),
new UnitInfo<EffectiveKhUnit>(EffectiveKhUnit.MillidarcyFoot, BaseUnits.Undefined),
new UnitInfo<EffectiveKhUnit>(EffectiveKhUnit.MillidarcyMeter, BaseUnits.Undefined),
new UnitInfo<EffectiveKhUnit>(EffectiveKhUnit.SquareMicrometerMeter, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        public EffectiveKh(double value, EffectiveKhUnit unit)
        {
            // Undefined is rejected here. This lets Unit treat a missing unit as the base unit,
            // since only default(EffectiveKh) can have no unit.
            if(unit == EffectiveKhUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Every instance, including the results of arithmetic and ToUnit, passes through this
            // check on the value.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <inheritdoc cref="EffectiveKh(double, EffectiveKhUnit)"/>
        public EffectiveKh(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The first unit whose base units match the system is used. The result depends on the
            // order of the units in Info, and since every unit here is declared with
            // BaseUnits.Undefined, a match depends on what the system asks for.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is not converted. It is taken to be already in the unit that was found.
            _unit = firstUnitInfo != null ? firstUnitInfo.Value
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Information about the quantity type, such as unit values and names.
        /// </summary>
        public static QuantityInfo<EffectiveKhUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The default <see cref="BaseUnit" /> for <see cref="EffectiveKh" />. All conversions go via this unit.
        /// </summary>
        public static EffectiveKhUnit BaseUnit { get; }

        /// <inheritdoc />
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static EffectiveKh MaxValue { get; }

        /// <inheritdoc />
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static EffectiveKh MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the <see cref="EffectiveKh" />.
        /// </summary>
        public static EffectiveKhUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit.
        /// </summary>
        public static EffectiveKh Zero { get; }

        #region Properties

        /// <summary>
        ///     The numeric value of this quantity
        /// </summary>
        public double Value => _value;

        /// <inheritdoc />
        Enum IQuantity.Unit => Unit;
        /// <inheritdoc />
        public EffectiveKhUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<EffectiveKhUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity instance.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity instance.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get <see cref="EffectiveKh" /> in <see cref="CubicMeters" />.
        /// </summary>
        public double CubicMeters => As(EffectiveKhUnit.CubicMeter);

        /// <summary>
        ///     Get <see cref="EffectiveKh" /> in <see cref="MillidarcyCentimeters" />.
        /// </summary>
        public double MillidarcyCentimeters => As(EffectiveKhUnit.MillidarcyCentimeter);

        /// <summary>
        ///     Get <see cref="EffectiveKh" /> in <see cref="MillidarcyFeet" />.
        /// </summary>
        public double MillidarcyFeet => As(EffectiveKhUnit.MillidarcyFoot);

        /// <summary>
        ///     Get <see cref="EffectiveKh" /> in <see cref="MillidarcyMeters" />.
        /// </summary>
        public double MillidarcyMeters => As(EffectiveKhUnit.MillidarcyMeter);

        /// <summary>
        ///     Get <see cref="EffectiveKh" /> in <see cref="SquareMicrometerMeters" />.
        /// </summary>
        public double SquareMicrometerMeters => As(EffectiveKhUnit.SquareMicrometerMeter);

        #endregion

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(EffectiveKhUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(EffectiveKhUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Static Factory Methods

        /// <summary>
        ///     Get <see cref="EffectiveKh" /> from <see cref="CubicMeters" />.
        /// </summary>
        public static EffectiveKh FromCubicMeters(QuantityValue cubicmeters)
        {
            // QuantityValue is reduced to double here, so any precision beyond what a double can
            // hold is lost before the constructor's check runs.
            double value = (double) cubicmeters;
            return new EffectiveKh(value, EffectiveKhUnit.CubicMeter);
        }
        /// <summary>
        ///     Get <see cref="EffectiveKh" /> from <see cref="MillidarcyCentimeters" />.
        /// </summary>
        public static EffectiveKh FromMillidarcyCentimeters(QuantityValue millidarcycentimeters)
        {
            double value = (double) millidarcycentimeters;
            return new EffectiveKh(value, EffectiveKhUnit.MillidarcyCentimeter);
        }
        /// <summary>
        ///     Get <see cref="EffectiveKh" /> from <see cref="MillidarcyFeet" />.
        /// </summary>
        public static EffectiveKh FromMillidarcyFeet(QuantityValue millidarcyfeet)
        {
            double value = (double) millidarcyfeet;
            return new EffectiveKh(value, EffectiveKhUnit.MillidarcyFoot);
        }
        /// <summary>
        ///     Get <see cref="EffectiveKh" /> from <see cref="MillidarcyMeters" />.
        /// </summary>
        public static EffectiveKh FromMillidarcyMeters(QuantityValue millidarcymeters)
        {
            double value = (double) millidarcymeters;
            return new EffectiveKh(value, EffectiveKhUnit.MillidarcyMeter);
        }
        /// <summary>
        ///     Get <see cref="EffectiveKh" /> from <see cref="SquareMicrometerMeters" />.
        /// </summary>
        public static EffectiveKh FromSquareMicrometerMeters(QuantityValue squaremicrometermeters)
        {
            double value = (double) squaremicrometermeters;
            return new EffectiveKh(value, EffectiveKhUnit.SquareMicrometerMeter);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="EffectiveKhUnit" /> to <see cref="EffectiveKh" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>EffectiveKh unit value.</returns>
        public static EffectiveKh From(QuantityValue value, EffectiveKhUnit fromUnit)
        {
            // Parse and TryParse use this method as their factory, so parsed values are validated
            // the same way as constructed ones.
            return new EffectiveKh((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     Examples: <example>5.5 cu m</example>, <example>1ft²</example>
        /// </param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     <para>'str' cannot be empty or consist only of whitespace.</para>
        ///     <para>-or-</para>
        ///     <para>No unit was found in the string '{str}'.</para>
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
        /// <exception cref="UnitsNetException">
        ///     Error parsing string.
        /// </exception>
        public static EffectiveKh Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        /// Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
        /// </summary>
        ///
        /// <param name="str">
        ///     Examples: <example>5.5 cu m</example>, <example>1ft²</example>
        /// </param>
		/// <param name="provider">The specified culture-specific format information, or null to use the current culture. </param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     <para>'str' cannot be empty or consist only of whitespace.</para>
        ///     <para>-or-</para>
        ///     <para>No unit was found in the string '{str}'.</para>
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
        /// <exception cref="UnitsNetException">
        ///     Format for units is not supported.
        ///     -or- Failure to parse number.
        ///     -or- Failure to parse unit.
        /// </exception>
        public static EffectiveKh Parse(string str, IFormatProvider provider)
        {
            // The number and the unit abbreviation are both read using the provider. A null
            // provider means the current culture.
            return QuantityParser.Default.Parse<EffectiveKh, EffectiveKhUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out EffectiveKh result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out EffectiveKh result)
        {
            // This returns false instead of throwing on input that cannot be parsed. In that case
            // result is default(EffectiveKh), which is zero in cubic meters.
            return QuantityParser.Default.TryParse<EffectiveKh, EffectiveKhUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        /// /// <exception cref="ArgumentException">
        ///     <para>'str' cannot be empty or consist only of whitespace.</para>
        ///     <para>-or-</para>
        ///     <para>No unit was found in the string '{str}'.</para>
        /// </exception>
        public static EffectiveKhUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        /// /// <exception cref="ArgumentException">
        ///     <para>'str' cannot be empty or consist only of whitespace.</para>
        ///     <para>-or-</para>
        ///     <para>No unit was found in the string '{str}'.</para>
        /// </exception>
        public static EffectiveKhUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Only the unit abbreviation is matched here. An abbreviation that more than one unit
            // shares throws AmbiguousUnitParseException.
            return UnitParser.Default.Parse<EffectiveKhUnit>(
                str,
                provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out EffectiveKhUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out EffectiveKhUnit unit)
        {
            return UnitParser.Default.TryParse<EffectiveKhUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static EffectiveKh operator -(EffectiveKh right)
        {
            return new EffectiveKh(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="EffectiveKh" /> from adding two <see cref="EffectiveKh" />.</summary>
        public static EffectiveKh operator +(EffectiveKh left, EffectiveKh right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. For example, 10 mD·ft + 1 mD·m gives about 13.2808 mD·ft. Swapping the operands
            // gives 4.048 mD·m, which is the same quantity in a different unit.
            return new EffectiveKh(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="EffectiveKh" /> from subtracting two <see cref="EffectiveKh" />.</summary>
        public static EffectiveKh operator -(EffectiveKh left, EffectiveKh right)
        {
            // The unit rule is the same as for addition: the result is in the left operand's unit.
            return new EffectiveKh(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="EffectiveKh" /> from multiplying value and <see cref="EffectiveKh" />.</summary>
        public static EffectiveKh operator *(double left, EffectiveKh right)
        {
            return new EffectiveKh(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="EffectiveKh" /> from multiplying value and <see cref="EffectiveKh" />.</summary>
        public static EffectiveKh operator *(EffectiveKh left, double right)
        {
            return new EffectiveKh(left.Value * right, left.Unit);
        }


        /// <summary>Get <see cref="EffectiveKh" /> from dividing <see cref="EffectiveKh" /> by value.</summary>
        public static EffectiveKh operator /(EffectiveKh left, double right)
        {
            // The result goes through the constructor, so it meets the same value check as any new
            // instance, and that includes division by zero.
            return new EffectiveKh(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="EffectiveKh" /> by <see cref="EffectiveKh" />.</summary>
        public static double operator /(EffectiveKh left, EffectiveKh right)
        {
            // Both sides are taken in cubic meters, so the ratio does not depend on the units
            // either side was stored in. For example, 1 mD·m / 1 mD·ft is about 3.2808.
            return left.CubicMeters / right.CubicMeters;
        }
        #endregion

        #region Equality / IComparable

        /// <summary> Returns true if less or equal to.</summary>
        public static bool operator <=(EffectiveKh left, EffectiveKh right)
        {
            // Comparisons convert the right operand into the left operand's unit. Values in
            // different units can therefore compare as equal or ordered only within double
            // rounding.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary> Returns true if greater than or equal to.</summary>
        public static bool operator >=(EffectiveKh left, EffectiveKh right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary> Returns true if less than.</summary>
        public static bool operator <(EffectiveKh left, EffectiveKh right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary> Returns true if greater than.</summary>
        public static bool operator >(EffectiveKh left, EffectiveKh right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary> Returns true if exactly equal.</summary>
        public static bool operator ==(EffectiveKh left, EffectiveKh right)
        {
            return left.Equals(right);
        }

        /// <summary> Returns true if not exactly equal.</summary>
        public static bool operator !=(EffectiveKh left, EffectiveKh right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws here instead of sorting first. Any other type is rejected
            // with ArgumentException.
            if(obj == null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is EffectiveKh objEffectiveKh)) throw new ArgumentException($"Expected type {nameof(EffectiveKh)}.", nameof(obj));

            return CompareTo(objEffectiveKh);
        }

        /// <inheritdoc />
        public int CompareTo(EffectiveKh other)
        {
            // The result is ordered by the value in this instance's unit. Because of that,
            // a.CompareTo(b) and b.CompareTo(a) may each work in a different unit.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Returns true if value is equal to value within the specified absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other value to test equality for.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the values are equal to each other within the specified tolerance; otherwise false.</returns>
        public bool Equals(EffectiveKh other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            // The other value is converted into this unit before the tolerance is applied. An
            // absolute tolerance is therefore read in this instance's unit.
            double otherValueInThisUnits = other.As(this.Unit);

            // When the comparison is relative, the tolerance is a fraction of thisValue. For
            // example, 0.01 allows a 1% difference.
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        /// <param name="obj"></param>
        public override bool Equals(object obj)
        {
            // A null argument or a different type gives false and does not throw, unlike
            // CompareTo(object).
            if(obj is null || !(obj is EffectiveKh otherQuantity)) return false;

            return Equals(otherQuantity);
        }

        /// <inheritdoc />
        /// <param name="other"></param>
        public bool Equals(EffectiveKh other)
        {
            // This is exact double equality after unit conversion. Two quantities that are equal
            // on paper but stored in different units can differ in the last bits and compare as
            // unequal. Use the tolerance overload for such cases.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash is built from the value converted to the base unit, so quantities stored in
            // different units can share a hash.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value in new unit if successful, otherwise throws <see cref="NotImplementedException" />.</returns>
        public double As(EffectiveKhUnit unit)
        {
            // When the unit already matches, the stored value is returned as it is, with no
            // conversion through the base unit.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <inheritdoc cref="As(EffectiveKhUnit)"/>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The system is chosen the same way as in the UnitSystem constructor: the first
            // matching unit in Info is used.
            return firstUnitInfo != null ? As(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // Only EffectiveKhUnit is accepted. Other enum types throw instead of being mapped by
            // name.
            if(!(unit is EffectiveKhUnit unitAsEffectiveKhUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(EffectiveKhUnit)} is supported.", nameof(unit));

            return As(unitAsEffectiveKhUnit);
        }

        #endregion

        #region ToUnit Methods

        /// <summary>
        ///     Converts this EffectiveKh to another EffectiveKh with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A EffectiveKh with the specified unit.</returns>
        public EffectiveKh ToUnit(EffectiveKhUnit unit)
        {
            // The value is converted first and then revalidated by the constructor in the new
            // unit.
            var convertedValue = GetValueAs(unit);
            return new EffectiveKh(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is EffectiveKhUnit unitAsEffectiveKhUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(EffectiveKhUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsEffectiveKhUnit);
        }

        /// <inheritdoc />
        public EffectiveKh ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null ? ToUnit(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc />
        IQuantity<EffectiveKhUnit> IQuantity<EffectiveKhUnit>.ToUnit(EffectiveKhUnit unit) => ToUnit(unit);

        /// <inheritdoc />
        IQuantity<EffectiveKhUnit> IQuantity<EffectiveKhUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        #endregion

        #region Implementation of IQuantity

        /// <summary>
        ///     Convert to base unit representation.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            // Every supported unit must have a case here and a matching case in GetValueAs. A unit
            // added to the enum without both cases compiles, but it throws NotImplementedException
            // at run time.
            switch(Unit)
            {
                case EffectiveKhUnit.CubicMeter: return _value;
                // Each factor is the size of one unit in cubic meters. A millidarcy-centimeter is
                // one hundredth of a millidarcy-meter, so its factor is 9.869...e-16 divided by
                // 100.
                case EffectiveKhUnit.MillidarcyCentimeter: return (_value) * 9.86923266716013e-18d;
                // 1 mD·ft is 3.00814211695041e-16 m³, so 10 mD·ft is about 3.008e-15 m³.
                case EffectiveKhUnit.MillidarcyFoot: return (_value) * 3.00814211695041e-16d;
                case EffectiveKhUnit.MillidarcyMeter: return (_value) * 9.86923266716013e-16d;
                // 1 µm²·m is 1e-12 m³, because 1 µm² is 1e-12 m² and it is multiplied by one
                // meter.
                case EffectiveKhUnit.SquareMicrometerMeter: return (_value) * 1e-12d;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result always stores BaseUnit, so code that reads Value after this call gets cubic
        /// meters.
        /// </summary>
        internal EffectiveKh ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new EffectiveKh(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Converts the stored value into any unit by going through cubic meters. The same-unit
        /// shortcut returns the stored double as it is, so no rounding from a multiply and divide
        /// is added.
        /// </summary>
        private double GetValueAs(EffectiveKhUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            // Each divisor must be the same constant used for that unit in GetValueInBaseUnit. If
            // it is not, converting a value there and back no longer gives the value you started
            // with.
            switch(unit)
            {
                case EffectiveKhUnit.CubicMeter: return baseUnitValue;
                case EffectiveKhUnit.MillidarcyCentimeter: return baseUnitValue/9.86923266716013e-18d;
                // For example, 1 mD·m is 9.86923266716013e-16 m³. Dividing that by
                // 3.00814211695041e-16 gives about 3.2808 mD·ft.
                case EffectiveKhUnit.MillidarcyFoot: return baseUnitValue/3.00814211695041e-16d;
                case EffectiveKhUnit.MillidarcyMeter: return baseUnitValue/9.86923266716013e-16d;
                case EffectiveKhUnit.SquareMicrometerMeter: return baseUnitValue/1e-12d;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion


        #region ToString Methods

        /// <inheritdoc />
        public override string ToString()
        {
            return ToString("g");
        }

        /// <inheritdoc />
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc />
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The number of digits after the radix is turned into a numeric format string for the
            // value as it is stored.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            return ToString(provider, format);
        }

        /// <inheritdoc />
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, not the formatting culture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // args are passed to the formatter after the value and the unit abbreviation.
            var formatArgs = UnitFormatter.GetFormatArgs(this.Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc />
        public string ToString(string format)
        {
            // By default, formatting uses the UI culture. "g" gives the value followed by the unit
            // abbreviation.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc />
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<EffectiveKhUnit>(this, format, provider);
        }

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(EffectiveKh)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider) => Convert.ToByte(_value);

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(EffectiveKh)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(EffectiveKh)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider) => Convert.ToDecimal(_value);

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider provider) => Convert.ToDouble(_value);

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider provider) => Convert.ToInt16(_value);

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider provider) => Convert.ToInt32(_value);

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider provider) => Convert.ToInt64(_value);

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider provider) => Convert.ToSByte(_value);

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider provider) => Convert.ToSingle(_value);

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider provider) => ToString("g", provider);

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its metadata types can be produced. Any other target
            // type throws InvalidCastException.
            if (conversionType == typeof(EffectiveKh))
                return this;
            else if (conversionType == typeof(EffectiveKhUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(EffectiveKh)} to {conversionType} is not supported.");
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider provider) => Convert.ToUInt16(_value);

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider provider) => Convert.ToUInt32(_value);

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider provider) => Convert.ToUInt64(_value);

        #endregion
    }
}
