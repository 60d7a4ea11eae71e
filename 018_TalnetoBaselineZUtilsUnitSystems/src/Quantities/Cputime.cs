using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <inheritdoc cref="IQuantity{CputimeUnit}" />
    /// <summary>
    ///     CPU time is the amount of time for which a central processing unit (CPU) was used for processing instructions of a
    ///     computer program or operating system, as opposed to, for example, waiting for input/output (I/O) operations.
    /// </summary>
    public struct Cputime : IQuantity<CputimeUnit>, IEquatable<Cputime>, IComparable, IComparable<Cputime>, IConvertible, IFormattable
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        private readonly double _value;
        private readonly CputimeUnit? _unit;

        static Cputime()
        {
            BaseUnit = CputimeUnit.Second;
            // These bounds are stored in seconds. Converting MaxValue to milliseconds overflows to
            // infinity, and ToUnit then throws in the constructor.
            MaxValue = new Cputime(double.MaxValue, BaseUnit);
            MinValue = new Cputime(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is dropped so that Units lists only the four usable units. The constructor
            // refuses Undefined anyway.
            Units = Enum.GetValues(typeof(CputimeUnit)).Cast<CputimeUnit>().Except(new CputimeUnit[]{ CputimeUnit.Undefined }).ToArray();
            Zero = new Cputime(0, BaseUnit);
            // A single time dimension, in the third position, the same as ordinary duration. The
            // dimension alone does not tell this type apart from other time quantities.
            BaseDimensions = new BaseDimensions(0, 0, 1, 0, 0, 0, 0);
            // Every unit carries BaseUnits.Undefined. So GetUnitInfosFor finds no unit for a
            // concrete UnitSystem, and the UnitSystem overloads then throw ArgumentException.
            Info = new QuantityInfo<CputimeUnit>("Cputime",
                new UnitInfo<CputimeUnit>[]{
                    new UnitInfo<CputimeUnit>(CputimeUnit.Hour, BaseUnits.Undefined),
                    new UnitInfo<CputimeUnit>(CputimeUnit.Millisecond, BaseUnits.Undefined),
                    new UnitInfo<CputimeUnit>(CputimeUnit.Minute, BaseUnits.Undefined),
                    new UnitInfo<CputimeUnit>(CputimeUnit.Second, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value in the specified unit.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public Cputime(double value, CputimeUnit unit)
        {
            // Refused because GetValueInBaseUnit has no case for Undefined. Without this check, a
            // bad value would only fail later, at the first conversion.
            if(unit == CputimeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard rejects NaN and infinity. Every arithmetic result goes through this
            // constructor, so overflow surfaces here.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the first unit found for the given unit system.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <param name="unitSystem">Lookup the unit to use for this quantity in this unit system.</param>
        public Cputime(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The unit is taken from the first match, and the value is checked before the
            // missing-unit error is thrown. So a NaN value reports on value even when no unit
            // matches.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Information about the quantity type, such as its name and units.
        /// </summary>
        public static QuantityInfo<CputimeUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of Cputime, which is Second. All conversions go via this value.
        /// </summary>
        public static CputimeUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of Cputime
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Cputime MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of Cputime
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Cputime MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the Cputime quantity.
        /// </summary>
        public static CputimeUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Second.
        /// </summary>
        public static Cputime Zero { get; }

        /// <inheritdoc />
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <inheritdoc />
        public CputimeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc cref="QuantityInfo" />
        public QuantityInfo<CputimeUnit> QuantityInfo => Info;

        /// <inheritdoc cref="QuantityInfo" />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc cref="Type" />
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc cref="BaseDimensions" />
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Get Cputime in Hours.
        /// </summary>
        public double Hours => As(CputimeUnit.Hour);

        /// <summary>
        ///     Get Cputime in Milliseconds.
        /// </summary>
        public double Milliseconds => As(CputimeUnit.Millisecond);

        /// <summary>
        ///     Get Cputime in Minutes.
        /// </summary>
        public double Minutes => As(CputimeUnit.Minute);

        /// <summary>
        ///     Get Cputime in Seconds.
        /// </summary>
        public double Seconds => As(CputimeUnit.Second);

        /// <summary>
        ///     Gets the abbreviation for the given unit, such as "cm" for `CentimeterAbbreviation`.
        /// </summary>
        /// <param name="unit">The unit to get the abbreviation for.</param>
        /// <returns>The unit abbreviation.</returns>
        public static string GetAbbreviation(CputimeUnit unit) => GetAbbreviation(unit, null);

        /// <summary>
        ///     Gets the abbreviation for the given unit, such as "cm" for `CentimeterAbbreviation`.
        /// </summary>
        /// <param name="unit">The unit to get the abbreviation for.</param>
        /// <param name="provider">The format to use.</param>
        /// <returns>The unit abbreviation.</returns>
        public static string GetAbbreviation(CputimeUnit unit, IFormatProvider provider) => UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        #region Static Factory Methods

        /// <summary>
        ///     Get Cputime from Hours.
        /// </summary>
        public static Cputime FromHours(QuantityValue hours)
        {
            // The QuantityValue is cast to double here, before the constructor's NaN and infinity
            // check.
            double value = (double) hours;
            return new Cputime(value, CputimeUnit.Hour);
        }

        /// <summary>
        ///     Get Cputime from Milliseconds.
        /// </summary>
        public static Cputime FromMilliseconds(QuantityValue milliseconds)
        {
            double value = (double) milliseconds;
            return new Cputime(value, CputimeUnit.Millisecond);
        }

        /// <summary>
        ///     Get Cputime from Minutes.
        /// </summary>
        public static Cputime FromMinutes(QuantityValue minutes)
        {
            double value = (double) minutes;
            return new Cputime(value, CputimeUnit.Minute);
        }

        /// <summary>
        ///     Get Cputime from Seconds.
        /// </summary>
        public static Cputime FromSeconds(QuantityValue seconds)
        {
            double value = (double) seconds;
            return new Cputime(value, CputimeUnit.Second);
        }

        /// <summary>
        ///     Get Cputime unit value.
        /// </summary>
        public static Cputime From(QuantityValue value, CputimeUnit fromUnit)
        {
            // Used as the factory by the Parse and TryParse overloads, so parsed values get the
            // same Undefined and NaN checks.
            return new Cputime((double)value, fromUnit);
        }

        #endregion
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>The parsed quantity.</returns>
        public static Cputime Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/>. </param>
        /// <returns>The parsed quantity.</returns>
        public static Cputime Parse(string str, IFormatProvider provider)
        {
            // A null provider is passed through to the parser unchanged. The culture chosen then
            // is up to UnitsNet.
            return QuantityParser.Default.Parse<Cputime, CputimeUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out Cputime result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/>. </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out Cputime result)
        {
            return QuantityParser.Default.TryParse<Cputime, CputimeUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>The parsed unit.</returns>
        public static CputimeUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/>. </param>
        /// <returns>The parsed unit.</returns>
        public static CputimeUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<CputimeUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out CputimeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/>. </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out CputimeUnit unit)
        {
            return UnitParser.Default.TryParse<CputimeUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static Cputime operator -(Cputime right)
        {
            // Keeps the unit, so negating 5 min gives -5 min.
            return new Cputime(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Cputime"/> from adding two <see cref="Cputime"/>.</summary>
        public static Cputime operator +(Cputime left, Cputime right)
        {
            // The result keeps the left operand's unit. For example, 1 h + 30 min gives 1.5 h, not
            // 90 min.
            return new Cputime(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Cputime"/> from subtracting two <see cref="Cputime"/>.</summary>
        public static Cputime operator -(Cputime left, Cputime right)
        {
            // As with addition, the result is in the left unit. For example, 1 min - 30 s gives
            // 0.5 min.
            return new Cputime(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Cputime"/> from multiplying value and <see cref="Cputime"/>.</summary>
        public static Cputime operator *(double left, Cputime right)
        {
            return new Cputime(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Cputime"/> from multiplying value and <see cref="Cputime"/>.</summary>
        public static Cputime operator *(Cputime left, double right)
        {
            return new Cputime(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Cputime"/> from dividing by value.</summary>
        public static Cputime operator /(Cputime left, double right)
        {
            // A zero divisor yields infinity or NaN, and the constructor's Guard rejects that with
            // an ArgumentException. The same happens when multiplication overflows to infinity.
            return new Cputime(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="Cputime"/> by <see cref="Cputime"/>.</summary>
        public static double operator /(Cputime left, Cputime right)
        {
            // Both sides go to seconds, so the ratio does not depend on either unit. For example,
            // 1 h / 30 min gives 3600/1800 = 2. A zero divisor gives infinity or NaN as a plain
            // double, with no exception.
            return left.Seconds / right.Seconds;
        }

        #endregion

        #region Logical Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(Cputime left, Cputime right)
        {
            // The right operand is converted into the left's unit before comparing. The comparison
            // operators agree with CompareTo, but they can disagree with == at rounding edges,
            // because == also converts into the left's unit yet compares exactly.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(Cputime left, Cputime right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(Cputime left, Cputime right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(Cputime left, Cputime right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(Cputime left, Cputime right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(Cputime left, Cputime right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is Cputime objCputime))
                throw new ArgumentException("Expected type Cputime.", nameof(obj));

            return CompareTo(objCputime);
        }

        /// <inheritdoc />
        public int CompareTo(Cputime other)
        {
            // The other value is converted into this instance's unit, so the sign of the result
            // follows this unit's rounding. double.CompareTo orders NaN first, but the constructor
            // rejects NaN, so stored values never hold it.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if(obj is null || !(obj is Cputime objCputime))
                return false;

            return Equals(objCputime);
        }
        
        /// <inheritdoc />
        public bool Equals(Cputime other)
        {
            // Converts both values to the base unit and compares the doubles exactly. After rounding,
            // 1 min and 60000 ms can still differ there, since they go through 60 s and 1e-3 factors.
            // Use the tolerance overload for computed values.
            return  GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        /// <para>Compare equality to another Cputime within the given absolute or relative tolerance.</para>
        /// <para>
        /// Note that it is advised against specifying zero difference, due to the nature
        /// of floating point operations and using System.Double internally.
        /// </para>
        /// </summary>
        /// <param name="other">The other Cputime to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the absolute difference between the two values is not greater than the specified relative or absolute tolerance.</returns>
        public bool Equals(Cputime other, double tolerance, ComparisonType comparisonType)
        {
            // NaN passes this check, since NaN < 0 is false.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            // Goes through As, which converts directly when the units match, so no base-unit
            // rounding applies then.
            double otherValueInThisUnits = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash mixes the name and the value in the base unit, so 1 min and 60 s, which
            // compare equal through Equals, hash alike.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }
        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        /// <exception cref="NotImplementedException">
        ///     The conversion could not be performed, or is not implemented.
        /// </exception>
        public double As(CputimeUnit unit)
        {
            // Returns the stored value untouched when the unit matches, so no conversion rounding
            // is added.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }
        
        /// <summary>
        /// Convert to the best unit for the given unit system.
        /// </summary>
        /// <returns>Value converted to the best unit.</returns>
        /// <exception cref="ArgumentNullException">The specified unit system is null.</exception>
        /// <exception cref="ArgumentException">There are no units in the specified unit system.</exception>
        public double As(UnitsNet.UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));
        
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // Like the UnitSystem constructor, this throws ArgumentException for any system whose
            // base units match none of the units declared in Info.
            return firstUnitInfo != null ? As(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // A null unit fails this type test. The message then calls GetType on null, which
            // throws NullReferenceException in place of the ArgumentException.
            if (!(unit is CputimeUnit unitAsCputimeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(CputimeUnit)} is supported.", nameof(unit));
            return As(unitAsCputimeUnit);
        }
        
        /// <summary>
        ///     Converts this Cputime to another Cputime with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Cputime with the specified unit.</returns>
        public Cputime ToUnit(CputimeUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            // The converted value is checked again by the constructor. So a conversion that
            // overflows, such as a very large value to milliseconds, throws here.
            return new Cputime(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is CputimeUnit unitAsCputimeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(CputimeUnit)} is supported.", nameof(unit));
            return ToUnit(unitAsCputimeUnit);
        }

        /// <summary>
        ///     Converts this <see cref="Cputime"/> to the best unit for the given unit system.
        /// </summary>
        /// <returns>A <see cref="Cputime"/> with the best unit.</returns>
        /// <exception cref="ArgumentNullException">The specified unit system is null.</exception>
        /// <exception cref="ArgumentException">There are no units in the specified unit system.</exception>
        public Cputime ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));
        
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null ? ToUnit(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc />
        IQuantity<CputimeUnit> IQuantity<CputimeUnit>.ToUnit(CputimeUnit unit) => ToUnit(unit);

        /// <inheritdoc />
        IQuantity<CputimeUnit> IQuantity<CputimeUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case CputimeUnit.Hour: return _value*3600;
                // Milliseconds to seconds multiplies by 1e-3 and divides by 1e0, so 1500 ms gives
                // 1.5 s. The division by 1e0 leaves the value unchanged.
                case CputimeUnit.Millisecond: return (_value*1e-3) / 1e0;
                case CputimeUnit.Minute: return _value*60;
                case CputimeUnit.Second: return _value;
                // Reached for CputimeUnit.Undefined or any enum value with no case here. A unit
                // added to the enum needs a case in this switch and in GetValueAs, or every
                // conversion from it throws.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result holds the value in seconds.
        /// </summary>
        internal Cputime ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Cputime(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Skips the base-unit round trip when the units already match, so a same-unit read returns
        /// the stored value exactly. Otherwise the value goes to seconds first and then out to the
        /// target unit. For example, 2 h becomes 7200 s, then 7200/60 = 120 min.
        /// </summary>
        private double GetValueAs(CputimeUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case CputimeUnit.Hour: return baseUnitValue/3600;
                // Seconds to milliseconds divides by 1e-3, so 1.5 s gives 1500 ms. Dividing by
                // 1e-3 can differ from multiplying by 1000 in the last bit of a double.
                case CputimeUnit.Millisecond: return baseUnitValue/1e-3 * 1e0;
                case CputimeUnit.Minute: return baseUnitValue/60;
                case CputimeUnit.Second: return baseUnitValue;
                // Reached for any target unit with no case above, including Undefined. The message
                // names the unit of this instance and the requested unit.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        /// <inheritdoc cref="ToString(IFormatProvider,string,object[])" />
        public override string ToString() => ToString("g");

        /// <inheritdoc cref="ToString(IFormatProvider,string,object[])" />
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [Obsolete(
            "This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit formatter.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">
        ///     String with custom format for unit symbols.
        ///     Defaults to short unit symbol representation.
        /// </param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <exception cref="ArgumentNullException">
        ///     If <paramref name="format" /> is null.
        /// </exception>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            // Only this overload falls back to CurrentUICulture for a null provider. The parse
            // methods pass null on.
            if (provider == null) provider = CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and unit abbreviation become format arguments 0 and 1, followed by the
            // caller's args.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc cref="ToString(string,IFormatProvider)" />
        public string ToString(string format) => ToString(format, CultureInfo.CurrentUICulture);

        /// <summary>
        /// Returns the string representation of this instance using current culture for formatting.
        /// </summary>
        /// <param name="format">
        /// <para>The format used to create the representation.</para>
        /// <para>
        ///         The specifier "g" will use the abbreviated symbol for the unit (e.g. km), followed by the value. Example: 5.21013 km.
        /// </para>
        /// <para>
        ///         Other format specifiers include:
        /// </para>
        /// <para>
        ///         The specifier "s" for a short culture invariant symbol, followed by the value. Example: 5.21 km.
        ///     </para>
        /// </param>
        /// <returns>The string representation of this instance with the unit represented using current culture for formatting.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return UnitsNet.QuantityFormatter.Format(this, format, provider);
        }

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Cputime)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The integer conversions round the stored value in its current unit; for example, 90
            // s gives 90, not 1 for minutes. Convert throws OverflowException when the value is
            // out of range for the target type.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Cputime)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Cputime)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(Cputime))
                return this;
            else if (conversionType == typeof(CputimeUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(Cputime)} to {conversionType} is not supported.");
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

    }
}
