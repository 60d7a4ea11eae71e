using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     A depth or elevation, stored as a value together with its <see cref="DepthAndElevationUnit" />.
    /// </summary>
    public struct DepthAndElevation : IQuantity<DepthAndElevationUnit>, IFormattable, IEquatable<DepthAndElevation>, IComparable, IComparable<DepthAndElevation>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with -OR- <see cref="BaseUnit" /> if default ctor was used: new DepthAndElevation().
        /// </summary>
        private readonly DepthAndElevationUnit? _unit;

        /// <summary>
        /// Statements run in order. BaseUnit must be assigned before MaxValue, MinValue and Zero
        /// are built from it. Zero and BaseDimensions must exist before Info is built, because Info
        /// captures them.
        /// </summary>
        static DepthAndElevation()
        {
            BaseUnit = DepthAndElevationUnit.Meter;
            MaxValue = new DepthAndElevation(double.MaxValue, BaseUnit);
            MinValue = new DepthAndElevation(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is left out, so Units only lists the units a value can actually be
            // constructed with. The constructor rejects Undefined.
            Units = Enum.GetValues(typeof(DepthAndElevationUnit)).Cast<DepthAndElevationUnit>().Except(new DepthAndElevationUnit[]{ DepthAndElevationUnit.Undefined }).ToArray();
            Zero = new DepthAndElevation(0, BaseUnit);
            // The dimension is length to the power one, with every other base dimension zero. This
            // is the same as a plain length.
            BaseDimensions = new BaseDimensions(1, 0, 0, 0, 0, 0, 0);
            // Every unit is registered with BaseUnits.Undefined. As a result, GetUnitInfosFor may
            // find no unit for a given UnitSystem, and the UnitSystem constructor, As(UnitSystem)
            // and ToUnit(UnitSystem) then throw ArgumentException.
            Info = new QuantityInfo<DepthAndElevationUnit>(typeof(DepthAndElevation).Name,
                new UnitInfo<DepthAndElevationUnit>[] { new UnitInfo<DepthAndElevationUnit>(DepthAndElevationUnit.BritishFootSearsOne9TwoTwo, UnitsNet.BaseUnits.Undefined),
                new UnitInfo<DepthAndElevationUnit>(DepthAndElevationUnit.Centimeter, UnitsNet.BaseUnits.Undefined),
                new UnitInfo<DepthAndElevationUnit>(DepthAndElevationUnit.Foot, UnitsNet.BaseUnits.Undefined),
                new UnitInfo<DepthAndElevationUnit>(DepthAndElevationUnit.Inch, UnitsNet.BaseUnits.Undefined),
                new UnitInfo<DepthAndElevationUnit>(DepthAndElevationUnit.Meter, UnitsNet.BaseUnits.Undefined),
                new UnitInfo<DepthAndElevationUnit>(DepthAndElevationUnit.UsSurveyFoot, UnitsNet.BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates an instance of <see cref="DepthAndElevation" /> with value
        /// as described by the specified unit system.
        /// </summary>
        public DepthAndElevation(double value, DepthAndElevationUnit unit)
        {
            // Undefined is rejected here because the conversion switches have no case for it.
            // Letting it through would only fail later, at conversion time.
            if(unit == DepthAndElevationUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // The Guard call rejects NaN and infinities. Arithmetic whose result overflows to
            // infinity therefore throws when the new value is constructed, instead of producing an
            // infinite quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }


        /// <summary>
        /// Creates an instance of <see cref="DepthAndElevation" /> with given value
        /// in the first unit that matches the base units of the given <see cref="UnitSystem"/>.
        /// </summary>
        public DepthAndElevation(double value, UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // Picks the first unit whose base units match the UnitSystem. If nothing matches, the
            // null-coalescing throw below runs.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unitInfo?.Value ??
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Information about the quantity type, such as unit values and names.
        /// </summary>
        public static QuantityInfo<DepthAndElevationUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     Basic unit of length. See <see cref="DepthAndElevationUnit"/> for supported units.
        /// </summary>
        public static DepthAndElevationUnit BaseUnit { get; }

        /// <summary>
        /// Represents the largest possible value of <see cref="DepthAndElevation"/>
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static DepthAndElevation MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of <see cref="DepthAndElevation"/>
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static DepthAndElevation MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the Depth quantity.
        /// </summary>
        public static DepthAndElevationUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit <see cref="BaseUnit"/>.
        /// </summary>
        public static DepthAndElevation Zero { get; }

        /// <summary>
        ///   The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// The nullable _unit falls back to BaseUnit through Unit, so a default(DepthAndElevation)
        /// reports metres with value 0.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        public DepthAndElevationUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     Information about the quantity type of this quantity instance.
        /// </summary>
        public QuantityInfo<DepthAndElevationUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

		/// <summary>
		///     The <see cref="QuantityType" /> of this quantity instance.
		/// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity instance.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get Depth in BritishFootSearsOne9TwoTwos.
        /// </summary>
        public double BritishFootSearsOne9TwoTwos => As(DepthAndElevationUnit.BritishFootSearsOne9TwoTwo);

        /// <summary>
        ///     Get Depth in Centimeters.
        /// </summary>
        public double Centimeters => As(DepthAndElevationUnit.Centimeter);

        /// <summary>
        ///     Get Depth in Feet.
        /// </summary>
        public double Feet => As(DepthAndElevationUnit.Foot);

        /// <summary>
        ///     Get Depth in Inches.
        /// </summary>
        public double Inches => As(DepthAndElevationUnit.Inch);

        /// <summary>
        ///     Get Depth in Meters.
        /// </summary>
        public double Meters => As(DepthAndElevationUnit.Meter);

        /// <summary>
        ///     Get Depth in UsSurveyFeet.
        /// </summary>
        public double UsSurveyFeet => As(DepthAndElevationUnit.UsSurveyFoot);

        #endregion

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(DepthAndElevationUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(DepthAndElevationUnit unit, [CanBeNull] IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Static Factory Methods

        /// <summary>
        ///     Get Depth from BritishFootSearsOne9TwoTwos.
        /// </summary>
        public static DepthAndElevation FromBritishFootSearsOne9TwoTwos(QuantityValue britishfootsearsone9twotwos)
        {
            return new DepthAndElevation((double)britishfootsearsone9twotwos, DepthAndElevationUnit.BritishFootSearsOne9TwoTwo);
        }
        /// <summary>
        ///     Get Depth from Centimeters.
        /// </summary>
        public static DepthAndElevation FromCentimeters(QuantityValue centimeters)
        {
            return new DepthAndElevation((double)centimeters, DepthAndElevationUnit.Centimeter);
        }
        /// <summary>
        ///     Get Depth from Feet.
        /// </summary>
        public static DepthAndElevation FromFeet(QuantityValue feet)
        {
            return new DepthAndElevation((double)feet, DepthAndElevationUnit.Foot);
        }
        /// <summary>
        ///     Get Depth from Inches.
        /// </summary>
        public static DepthAndElevation FromInches(QuantityValue inches)
        {
            return new DepthAndElevation((double)inches, DepthAndElevationUnit.Inch);
        }
        /// <summary>
        ///     Get Depth from Meters.
        /// </summary>
        public static DepthAndElevation FromMeters(QuantityValue meters)
        {
            return new DepthAndElevation((double)meters, DepthAndElevationUnit.Meter);
        }
        /// <summary>
        ///     Get Depth from UsSurveyFeet.
        /// </summary>
        public static DepthAndElevation FromUsSurveyFeet(QuantityValue ussurveyfeet)
        {
            return new DepthAndElevation((double)ussurveyfeet, DepthAndElevationUnit.UsSurveyFoot);
        }
        #endregion
        #region Static Conversion Methods

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="DepthAndElevationUnit" /> to <see cref="DepthAndElevation" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns><see cref="DepthAndElevation" /> unit value.</returns>
        public static DepthAndElevation From(QuantityValue value, DepthAndElevationUnit fromUnit)
        {
            return new DepthAndElevation((double)value, fromUnit);
        }

        #endregion

        #region Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;", such as "5.5 m" or "5.5 m 50 cm".
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <returns></returns>
        public static DepthAndElevation Parse(string str)
        {
            return Parse(str, null);
        }
        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;", such as "5.5 m" or "5.5 m 50 cm".
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns></returns>
        public static DepthAndElevation Parse(string str, [CanBeNull] IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<DepthAndElevation, DepthAndElevationUnit>(
                str,
                provider,
                From);
        }
        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;", such as "5.5 m" or "5.5 m 50 cm".
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(
            [CanBeNull] string str,
            out DepthAndElevation result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;", such as "5.5 m" or "5.5 m 50 cm".
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(
            [CanBeNull] string str,
            [CanBeNull] IFormatProvider provider,
            out DepthAndElevation result)
        {
            return QuantityParser.Default.TryParse<DepthAndElevation, DepthAndElevationUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        public static DepthAndElevationUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
       public static DepthAndElevationUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider)
        {
            return UnitParser.Default.Parse<DepthAndElevationUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out DepthAndElevationUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, [CanBeNull] IFormatProvider provider, out DepthAndElevationUnit unit)
        {
            return UnitParser.Default.TryParse<DepthAndElevationUnit>(str, provider, out unit);
        }
        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static DepthAndElevation operator -(DepthAndElevation right)
        {
            return new DepthAndElevation(-right.Value, right.Unit);
        }
        /// <summary>Get <see cref="DepthAndElevation"/> from adding two <see cref="DepthAndElevation"/>.</summary>
        public static DepthAndElevation operator +(DepthAndElevation left, DepthAndElevation right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. For example, 1 m + 50 cm gives 1.5 m, while 50 cm + 1 m gives 150 cm.
            return new DepthAndElevation(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="DepthAndElevation"/> from subtracting two <see cref="DepthAndElevation"/>.</summary>
        public static DepthAndElevation operator -(DepthAndElevation left, DepthAndElevation right)
        {
            // Like addition, the result is expressed in the left operand's unit.
            return new DepthAndElevation(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }
        /// <summary>Get <see cref="DepthAndElevation"/> from multiplying value and <see cref="DepthAndElevation"/>.</summary>
        public static DepthAndElevation operator *(double left, DepthAndElevation right)
        {
            return new DepthAndElevation(left * right.Value, right.Unit);
        }
        /// <summary>Get <see cref="DepthAndElevation"/> from multiplying value and <see cref="DepthAndElevation"/>.</summary>
        public static DepthAndElevation operator *(DepthAndElevation left, double right)
        {
            return new DepthAndElevation(left.Value * right, left.Unit);
        }
        /// <summary>Get <see cref="DepthAndElevation"/> from dividing <see cref="DepthAndElevation"/> by value.</summary>
        public static DepthAndElevation operator /(DepthAndElevation left, double right)
        {
            // Dividing by zero gives an infinity or NaN, which the constructor's Guard call
            // rejects. So a zero divisor ends in an exception rather than a stored infinite value.
            return new DepthAndElevation(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="DepthAndElevation"/> by <see cref="DepthAndElevation"/>.</summary>
        public static double operator /(DepthAndElevation left, DepthAndElevation right)
        {
            // Both sides are converted to metres first, so the ratio does not depend on the units.
            // For example, 1 m / 50 cm = 2. A right operand of zero metres yields an infinity or
            // NaN here, because a plain double is not guarded.
            return left.Meters / right.Meters;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(DepthAndElevation left, DepthAndElevation right)
        {
            // Compares in the left operand's unit. The right value may pick up rounding from
            // conversion, so values that are equal after conversion can compare either way at the
            // last digit.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(DepthAndElevation left, DepthAndElevation right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(DepthAndElevation left, DepthAndElevation right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(DepthAndElevation left, DepthAndElevation right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(DepthAndElevation left, DepthAndElevation right)
        {
            // This is exact floating-point equality after conversion. Values in different units
            // may not compare equal because of rounding. Use the tolerance overload for
            // those cases.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(DepthAndElevation left, DepthAndElevation right)
        {
            return !(left == right);
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Compares this instance to another object, which must be a <see cref="DepthAndElevation"/>.</summary>
        /// <param name="obj">The object to compare to.</param>
        public int CompareTo(object obj)
        {
            // A null argument is an error here rather than sorting first, and a
            // non-DepthAndElevation argument also throws.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is DepthAndElevation depthandelevation)) throw new ArgumentException("Expected type DepthAndElevation.", nameof(obj));
            return CompareTo(depthandelevation);
        }

        /// <summary>Compares this instance to another <see cref="DepthAndElevation"/>.</summary>
        /// <param name="other">The object to compare to.</param>
        public int CompareTo(DepthAndElevation other)
        {
            // The result comes from double.CompareTo in this instance's unit, so it shares the
            // last-digit rounding caveat of the operators.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Returns true if <paramref name="obj"/> is a DepthAndElevation with exactly the same value in this unit.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(!(obj is DepthAndElevation objDepthAndElevation))
		        return false;

            return this.Equals(objDepthAndElevation);
        }

        /// <summary>
        ///     Returns true if <paramref name="other"/> has exactly the same value in the base unit.
        /// </summary>
        public bool Equals(DepthAndElevation other)
        {
            // Converts both values to the base unit, so the comparison is symmetric across
            // units.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     Compare equality to another DepthAndElevation within the given absolute or relative tolerance.
        ///     <para>
        ///     <paramref name="tolerance"/> is the maximum allowed absolute difference or relative difference between two values where:
        ///     <list type="definition">
        ///         <item>
        ///             <term>Relative</term>
        ///             <description>if <paramref name="comparisonType"/> is <see cref="ComparisonType.Relative"/> and <paramref name="tolerance"/> is 0.1 (10%), then the two values will be considered equal if they are within 10% of each other.</description>
        ///         </item>
        ///         <item>
        ///             <term>Absolute</term>
        ///             <description>if <paramref name="comparisonType"/> is <see cref="ComparisonType.Absolute"/> and <paramref name="tolerance"/> is 0.1, then the two values will be considered equal if their absolute difference is less or equal to 0.1.</description>
        ///         </item>
        ///     </list>
        ///     </para>
        /// </summary>
        public bool Equals(DepthAndElevation other, double tolerance, ComparisonType comparisonType)
		{
            // A negative tolerance would make every comparison fail, so it is rejected up front.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

			double thisValue = (double)this.Value;
			double otherValueInThisUnits = other.As(this.Unit);

			return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode() {
            // The hash combines the name and the value in the base unit, so values that Equals
            // reports as equal, such as 100 cm and 1 m, get the same hash even in different units.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(DepthAndElevationUnit unit)
        {
            // Returns the stored value directly when no conversion is needed. For example, the
            // Meters property of a metre value returns the value exactly.
            if (this.Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this DepthAndElevation to the first unit that matches the base units of <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>The value in the unit of the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault() ??
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unit.Value);
        }

        double IQuantity.As(Enum unit)
        {
            // Only this quantity's own unit enum is accepted. Any other enum throws
            // ArgumentException instead of failing inside the conversion switch.
            if (!(unit is DepthAndElevationUnit unitAsDepthAndElevationUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(DepthAndElevationUnit)} is supported.", nameof(unit));

            return As(unitAsDepthAndElevationUnit);
        }

        /// <summary>
        ///     Converts this DepthAndElevation to another DepthAndElevation with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A DepthAndElevation with the specified unit.</returns>
        public DepthAndElevation ToUnit(DepthAndElevationUnit unit)
        {
            // The result takes the target unit, so a later As of that same unit returns the
            // converted value exactly.
            var convertedValue = GetValueAs(unit);
            return new DepthAndElevation(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is DepthAndElevationUnit unitAsDepthAndElevationUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(DepthAndElevationUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsDepthAndElevationUnit);
        }

        /// <summary>
        ///     Converts this DepthAndElevation to another DepthAndElevation with the specified unit system.
        /// </summary>
        /// <param name="unitSystem">The unit system to create.</param>
        /// <returns>A DepthAndElevation with the specified unit system.</returns>
        public DepthAndElevation ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault() ??
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unit.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
        IQuantity<DepthAndElevationUnit> IQuantity<DepthAndElevationUnit>.ToUnit(DepthAndElevationUnit unit) => ToUnit(unit);
        IQuantity<DepthAndElevationUnit> IQuantity<DepthAndElevationUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        /// Every conversion passes through metres: from the stored unit to metres here, then from
        /// metres to the target unit in GetValueAs. Adding a unit to DepthAndElevationUnit
        /// therefore needs a case in both switches, or conversions to or from that unit reach the
        /// default branch and throw NotImplementedException.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                // The foot factor is applied as twelve inches divided by inches per metre, not as
                // a single metres-per-foot constant. For example 1 unit gives 12.0 / 39.370147 ≈
                // 0.3047997 m. GetValueAs must use the exact inverse, (m / 12.0) * 39.370147, so a
                // round trip returns the starting value up to floating-point rounding.
                case DepthAndElevationUnit.BritishFootSearsOne9TwoTwo: return (_value*12.0)/39.370147;
                case DepthAndElevationUnit.Centimeter: return (_value) * 0.01d;
                case DepthAndElevationUnit.Foot: return (_value) * 0.3048d;
                case DepthAndElevationUnit.Inch: return (_value) * 0.0254d;
                case DepthAndElevationUnit.Meter: return _value;
                // Built the same way as the case above, with 39.37 inches per metre: 1
                // UsSurveyFoot = 12.0 / 39.37 ≈ 0.3048006 m. That is slightly longer than the
                // 0.3048 m Foot, so the two foot units must not be treated as interchangeable.
                case DepthAndElevationUnit.UsSurveyFoot: return (_value*12.0)/39.37;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Produces the same length expressed in metres. The value still goes through the
        /// constructor's Guard check.
        /// </summary>
        internal DepthAndElevation ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new DepthAndElevation(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Returns the value unchanged when the units already match. This skips the round trip
        /// through metres and the small rounding error it would add. Equals, CompareTo and the
        /// relational operators all rely on this, so two values in the same unit compare
        /// bit-for-bit.
        /// </summary>
        private double GetValueAs(DepthAndElevationUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                // The inverse of the British Sears foot case in GetValueInBaseUnit. The multiply
                // and divide are swapped and the constants are the same, so 0.3047997 m converts
                // back to about 1.0 of this unit.
                case DepthAndElevationUnit.BritishFootSearsOne9TwoTwo: return (baseUnitValue/12.0)*39.370147;
                case DepthAndElevationUnit.Centimeter: return (baseUnitValue) / 0.01d;
                case DepthAndElevationUnit.Foot: return (baseUnitValue) / 0.3048d;
                case DepthAndElevationUnit.Inch: return (baseUnitValue) / 0.0254d;
                case DepthAndElevationUnit.Meter: return baseUnitValue;
                // The inverse of the US survey foot case: 1 m gives (1 / 12.0) * 39.37 ≈ 3.2808333
                // of this unit, compared with 3.2808399 Foot.
                case DepthAndElevationUnit.UsSurveyFoot: return (baseUnitValue/12.0)*39.37;
                default:
                    // The message names the source Unit even though this switch fails on the
                    // target unit.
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
            // "g" is the general format, which writes the value followed by the unit abbreviation.
            // It uses CurrentUICulture, through the string overload below.
            return ToString("g");
        }
        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }
        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }
        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="format">String format: <see cref="QuantityFormatter" /></param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arg0 and arg1.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // Falls back to the UI culture, not the current culture, to match the other ToString
            // overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and the unit abbreviation become arg0 and arg1, followed by any
            // caller-supplied args. Placeholders in the format string have to be numbered to fit
            // that order.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }
        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format: <see cref="QuantityFormatter" /></param>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }
        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format: <see cref="QuantityFormatter" /></param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(DepthAndElevation)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Integral conversions round the raw value in its own unit, without converting to
            // metres, and throw OverflowException when it is out of range. For example, 300 cm
            // overflows a byte even though it is 3 m.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(DepthAndElevation)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(DepthAndElevation)} to DateTime is not supported.");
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
            return ToString(provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only these metadata types are supported. For numeric targets, callers use the
            // dedicated To* members instead.
            if(conversionType == typeof(DepthAndElevation))
			{
				return this;
			}
            else if(conversionType == typeof(DepthAndElevationUnit))
            {
                return Unit;
            }
            else if(conversionType == typeof(QuantityType))
            {
                return QuantityType;
            }
            else if(conversionType == typeof(QuantityInfo))
            {
                return Info;
            }
            else if(conversionType == typeof(BaseDimensions))
            {
                return BaseDimensions;
            }
            throw new InvalidCastException($"Converting {typeof(DepthAndElevation)} to {conversionType} is not supported.");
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
