// ReSharper disable once RedundantUsingDirective
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using JetBrains.Annotations;
using UnitsNet.Units;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

#pragma warning disable CS1587, CS1591
#pragma warning disable CA2225 // Operator overloads have named alternates

// ReSharper disable once CheckNamespace

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities

{
    // ReSharper disable once RedundantNameQualifier
 
    /// <summary>
    ///     Stress Ratio. 
    /// </summary>
 
    public struct StressRatio : IQuantity<StressRatioUnit>,
        IQuantity, IFormattable, IEquatable<StressRatio>, IComparable, IComparable<StressRatio>, IConvertible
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
 
        private readonly StressRatioUnit? _unit;

        /// <summary>
        /// Zero must be assigned before Info is built, because Info takes Zero. BaseUnit must be
        /// set before MaxValue, MinValue and Zero, which are all built in it.
        /// </summary>
        static StressRatio()
        {
            BaseDimensions = BaseDimensions.Dimensionless;
            BaseUnit = StressRatioUnit.One;
            MaxValue = new StressRatio(double.MaxValue, BaseUnit);
            MinValue = new StressRatio(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            Zero = new StressRatio(0, BaseUnit);
            Info = new QuantityInfo<StressRatioUnit>(nameof(StressRatio),
                new UnitInfo<StressRatioUnit>[]
                {
                    new UnitInfo<StressRatioUnit>(StressRatioUnit.MegapascalPerMegapascal, BaseUnits.Undefined),
                    new UnitInfo<StressRatioUnit>(StressRatioUnit.One, BaseUnits.Undefined),
                    new UnitInfo<StressRatioUnit>(StressRatioUnit.PascalPerPascal, BaseUnits.Undefined),
                    new UnitInfo<StressRatioUnit>(StressRatioUnit.Percent, BaseUnits.Undefined),
                    new UnitInfo<StressRatioUnit>(StressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch, BaseUnits.Undefined)
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value and unit.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
 
        public StressRatio(double value, StressRatioUnit unit)
        {
            // A default(StressRatio) skips this constructor, so _unit stays null and Unit falls
            // back to BaseUnit. Only explicitly constructed instances can reject Undefined.
            if(unit == StressRatioUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard throws for NaN and infinity, so every arithmetic result that overflows or
            // divides by zero fails here instead of producing a non-finite quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the first unit matching the base units of the given <see cref="UnitSystem"/>.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to pick the unit from.</param>
 
        public StressRatio(double value, [NotNull] UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The value is validated before the unit lookup, so an invalid number is reported even
            // when the unit system would also have failed.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // FirstOrDefault returns null when no unit matches. This throws rather than leaving
            // _unit null and silently falling back to BaseUnit.
            if(firstUnitInfo == null) throw new ArgumentException($"No units were found for the given {nameof(UnitSystem)}.", nameof(unitSystem));
            _unit = firstUnitInfo.Value;
        }

        #region Static Properties

        /// <inheritdoc cref="IQuantity.Info"/>
 
        public static QuantityInfo<StressRatioUnit> Info { get; }

        /// <inheritdoc cref="IQuantity.BaseDimensions" />.
 
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The default <see cref="StressRatioUnit" /> unit for measurements of type StressRatio,
        ///     which is <see cref="StressRatioUnit.One"/>.
        /// </summary>
 
        public static StressRatioUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of StressRatio
        /// </summary>
        /// <remarks>
        ///     This property can't be <c>null</c> and is not nullable as long as we target net45-compatible frameworks.
        ///     See the discussion at https://github.com/angularsen/UnitsNet/issues/848.
        /// </remarks>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static StressRatio MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of StressRatio
        /// </summary>
        /// <remarks>
        ///     This property can't be <c>null</c> and is not nullable as long as we target net45-compatible frameworks.
        ///     See the discussion at https://github.com/angularsen/UnitsNet/issues/848.
        /// </remarks>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static StressRatio MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
 
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the StressRatio quantity.
        /// </summary>
        public static StressRatioUnit[] Units { get; } = Enum.GetValues(typeof(StressRatioUnit)).Cast<StressRatioUnit>().Except(new StressRatioUnit[]{ StressRatioUnit.Undefined }).ToArray();

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit .
        /// </summary>
 
        public static StressRatio Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;
        
        /// <summary>
        /// Goes through Unit, so the untyped view reports the same BaseUnit fallback for a
        /// default-constructed value.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit representation this quantity was constructed with. If you didn't specify a specific unit and used a
        ///     default constructor, this will represent the default unit, which is <see cref="BaseUnit" />.
        /// </summary>
 
        public StressRatioUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
 
        public QuantityInfo<StressRatioUnit> QuantityInfo => Info;

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
 
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc cref="IQuantity.BaseDimensions" />.
 
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get StressRatio in MegapascalsPerMegapascal.
        /// </summary>
        public double MegapascalsPerMegapascal => As(StressRatioUnit.MegapascalPerMegapascal);

        /// <summary>
        ///     Get StressRatio in Ones.
        /// </summary>
        public double Ones => As(StressRatioUnit.One);

        /// <summary>
        ///     Get StressRatio in PascalsPerPascal.
        /// </summary>
        public double PascalsPerPascal => As(StressRatioUnit.PascalPerPascal);

        /// <summary>
        ///     Get StressRatio in Percents.
        /// </summary>
        public double Percents => As(StressRatioUnit.Percent);

        /// <summary>
        ///     Get StressRatio in PoundForcesPerSquareInchPerPoundForcePerPoundForce.
        /// </summary>
        public double PoundForcesPerSquareInchPerPoundForcePerPoundForce => As(StressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get the default abbreviation of the given unit.
        /// </summary>
 
        public static string GetAbbreviation(StressRatioUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get the default abbreviation of the given unit for the given format provider.
        /// </summary>
 
        public static string GetAbbreviation(StressRatioUnit unit, [CanBeNull] IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Factory Methods

        /// <summary>
        ///     Get StressRatio from MegapascalsPerMegapascal.
        /// </summary>
        public static StressRatio FromMegapascalsPerMegapascal(QuantityValue megapascalspermegapascal)
        {
            return new StressRatio((double)megapascalspermegapascal, StressRatioUnit.MegapascalPerMegapascal);
        }

        /// <summary>
        ///     Get StressRatio from Ones.
        /// </summary>
        public static StressRatio FromOnes(QuantityValue ones)
        {
            return new StressRatio((double)ones, StressRatioUnit.One);
        }

        /// <summary>
        ///     Get StressRatio from PascalsPerPascal.
        /// </summary>
        public static StressRatio FromPascalsPerPascal(QuantityValue pascalsperpascal)
        {
            return new StressRatio((double)pascalsperpascal, StressRatioUnit.PascalPerPascal);
        }

        /// <summary>
        ///     Get StressRatio from Percents.
        /// </summary>
        public static StressRatio FromPercents(QuantityValue percents)
        {
            return new StressRatio((double)percents, StressRatioUnit.Percent);
        }

        /// <summary>
        ///     Get StressRatio from PoundForcesPerSquareInchPerPoundForcePerPoundForce.
        /// </summary>
        public static StressRatio FromPoundForcesPerSquareInchPerPoundForcePerPoundForce(QuantityValue poundforcespersquareinchperpoundforceperpoundforce)
        {
            return new StressRatio((double)poundforcespersquareinchperpoundforceperpoundforce, StressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="StressRatioUnit" /> to <see cref="StressRatio" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>StressRatio unit value.</returns>
        public static StressRatio From(QuantityValue value, StressRatioUnit fromUnit)
        {
            return new StressRatio((double)value, fromUnit);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unitAbbreviation&gt;" to fail
        ///     its quantity type, e.g. Parse("5.5 m/s") and return a new Length instance.
        /// </summary>
        /// <param name="str">
        ///     String like "&lt;quantity&gt; &lt;unitAbbreviation&gt;", e.g. "5.5 m/s" or with
        ///     two quantities "1' 2\"" where both quantity values must be of the same unit.
        /// </param>
        /// <exception cref="ArgumentNullException">Value is null or an empty string.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format</exception>
        /// <exception cref="UnitsNetException">If anything unexpected failed trying to parse the quantity string.</exception>
        public static StressRatio Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unitAbbreviation&gt;" to fail
        ///     its quantity type, e.g. Parse("5.5 m/s") and return a new Length instance.
        /// </summary>
        /// <param name="str">
        ///     String like "&lt;quantity&gt; &lt;unitAbbreviation&gt;", e.g. "5.5 m/s" or with
        ///     two quantities "1' 2\"" where both quantity values must be of the same unit.
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if
        ///     null.
        /// </param>
        /// <exception cref="ArgumentNullException">Value is null or an empty string.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format</exception>
        /// <exception cref="UnitsNetException">If anything unexpected failed trying to parse the quantity string.</exception>
        public static StressRatio Parse(string str, [CanBeNull] IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<StressRatio, StressRatioUnit>(
                                     str,
                                     provider,
                                     From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unitAbbreviation&gt;" to
        ///     fail its quantity type, e.g. Parse("5.5 m/s") and return a new Length instance.
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        /// <param name="str">
        ///     String like "&lt;quantity&gt; &lt;unitAbbreviation&gt;", e.g. "5.5 m/s" or with
        ///     two quantities "1' 2\"" where both quantity values must be of the same unit.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse([CanBeNull] string str, out StressRatio result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unitAbbreviation&gt;" to
        ///     fail
        ///     its quantity type, e.g. Parse("5.5 m/s") and return a new Length instance.
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        /// <param name="str">
        ///     String like "&lt;quantity&gt; &lt;unitAbbreviation&gt;", e.g. "5.5 m/s" or with
        ///     two quantities "1' 2\"" where both quantity values must be of the same unit.
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if
        ///     null.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse([CanBeNull] string str, [CanBeNull] IFormatProvider provider, out StressRatio result)
        {
            return QuantityParser.Default.TryParse<StressRatio, StressRatioUnit>(
                                     str,
                                     provider,
                                     From,
                                     out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String like "m" or "meter".</param>
        /// <exception cref="ArgumentNullException">Value is null or an empty string.</exception>
        /// <exception cref="UnitsNetException">If anything unexpected failed trying to parse the unit string.</exception>
        public static StressRatioUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String like "m" or "meter".</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.</param>
        /// <exception cref="ArgumentNullException">Value is null or an empty string.</exception>
        /// <exception cref="UnitsNetException">If anything unexpected failed trying to parse the unit string.</exception>
        public static StressRatioUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<StressRatioUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String like "m" or "meter".</param>
        /// <param name="unit">Resulting unit if successful, otherwise default.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out StressRatioUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String like "m" or "meter".</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="unit">Resulting unit if successful, otherwise default.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out StressRatioUnit unit)
        {
            return UnitParser.Default.TryParse<StressRatioUnit>(str, provider, out unit);
        }

        #endregion

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
 
        public static StressRatio operator -(StressRatio right)
        {
            return new StressRatio(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="StressRatio" /> from adding two <see cref="StressRatio" />.</summary>
 
        public static StressRatio operator +(StressRatio left, StressRatio right)
        {
            // The result keeps the left operand's unit. For example, 50 % + 0.2 One gives 50 + 20
            // = 70 %, and swapping the operands gives 0.7 One.
            return new StressRatio(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="StressRatio" /> from subtracting two <see cref="StressRatio" />.</summary>
 
        public static StressRatio operator -(StressRatio left, StressRatio right)
        {
            // Same unit rule as addition. For example, 50 % − 0.2 One gives 30 %.
            return new StressRatio(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="StressRatio" /> from multiplying value and <see cref="StressRatio" />.</summary>
 
        public static StressRatio operator *(double left, StressRatio right)
        {
            // Only the stored number is scaled and the unit is kept. For example, 2 × 30 % gives
            // 60 %.
            return new StressRatio(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="StressRatio" /> from multiplying value and <see cref="StressRatio" />.</summary>
 
        public static StressRatio operator *(StressRatio left, double right)
        {
            return new StressRatio(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="StressRatio" /> from dividing <see cref="StressRatio" /> by value.</summary>
 
        public static StressRatio operator /(StressRatio left, double right)
        {
            // Dividing by 0 gives infinity or NaN, which the constructor rejects with an
            // exception.
            return new StressRatio(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="StressRatio" /> by <see cref="StressRatio" />.</summary>
 
        public static Double operator /(StressRatio left, StressRatio right)
        {
            // Both operands are reduced to One, so the result is unitless. For example, 50 % /
            // 0.25 One gives 0.5 / 0.25 = 2.
            return left.Ones / right.Ones;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>
        /// Each comparison converts right into left's unit and then compares the raw doubles.
        /// </summary>
        public static Boolean operator <=(StressRatio left, StressRatio right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static Boolean operator >=(StressRatio left, StressRatio right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static Boolean operator <(StressRatio left, StressRatio right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static Boolean operator >(StressRatio left, StressRatio right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>
        /// This is exact double equality after unit conversion, so a value that has been through a
        /// unit round trip can miss. Use the tolerance overload of Equals for computed values.
        /// </summary>
        public static Boolean operator ==(StressRatio left, StressRatio right)
        {
            return left.Equals(right);
        }

        public static Boolean operator !=(StressRatio left, StressRatio right)
        {
            return !(left == right);
        }

        /// <inheritdoc cref="IComparable.CompareTo(object)"/>
        public int CompareTo(object obj)
        {
            // A null argument throws here instead of sorting first, and a different type also
            // throws.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is StressRatio objStressRatio))
                throw new ArgumentException($"Expected type {nameof(StressRatio)}.", nameof(obj));

            return CompareTo(objStressRatio);
        }

        /// <inheritdoc cref="IComparable{T}.CompareTo(T)"/>
        public int CompareTo(StressRatio other)
        {
            // Converts into this instance's unit, so a.CompareTo(b) and b.CompareTo(a) may use
            // different units.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        #endregion

        #region Equality / IEquatable

        public override Boolean Equals(object obj)
        {
            // A null object, including a boxed null, is never equal.
            if(ReferenceEquals(null, obj)) return false;

            return obj is StressRatio objStressRatio && Equals(objStressRatio);
        }

        /// <inheritdoc cref="IEquatable{T}.Equals(T)"/>
        public Boolean Equals(StressRatio other)
        {
            // Converts both values to the base unit, then compares exactly. For example, 0.5 One
            // equals 50 % only if 50 * 1e-2 yields exactly 0.5.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     Compare equality to another StressRatio within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other StressRatio to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">Differences between the compared values: - <see cref="ComparisonType.Relative"/>: the difference between the two values is not more than the given relative error - <see cref="ComparisonType.Absolute"/>: the difference between the two values is not more than the given value</param>
        /// <returns>True if the comparison is true, false otherwise.</returns>
        public bool Equals(StressRatio other, double tolerance, ComparisonType comparisonType)
        {
            // Negative tolerance is rejected before any conversion. Zero tolerance means exact
            // equality.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double value = (double)Value;
            // Other is expressed in this instance's unit, so an absolute tolerance is read in that
            // unit. For example, 0.5 means half a percent when this is in Percent.
            double otherValueInSameUnit = other.As(Unit);
            return UnitsNet.Comparison.Equals(value, otherValueInSameUnit, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash is built from the value converted to the base unit.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(StressRatioUnit unit)
        {
            // When the units match, the stored value is returned as is, with no conversion through
            // the base unit.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the first unit matching the base units of <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the matching unit.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Picks the first unit whose base units match the system. The order is the order of
            // the UnitInfo array in the static constructor.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null) throw new ArgumentException($"No units were found for the given {nameof(UnitSystem)}.", nameof(unitSystem));
            return As(firstUnitInfo.Value);
        }

        /// <summary>
        ///     Converts this StressRatio to another StressRatio with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A StressRatio with the specified unit.</returns>
        public StressRatio ToUnit(StressRatioUnit unit)
        {
            // The converted value goes back through the constructor, so it is validated again.
            var convertedValue = GetValueAs(unit);
            return new StressRatio(convertedValue, unit);
        }

        /// <summary>
        ///     Converts this StressRatio to the first unit matching the base units of <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A StressRatio with the matching unit.</returns>
        public StressRatio ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null) throw new ArgumentException($"No units were found for the given {nameof(UnitSystem)}.", nameof(unitSystem));
            return ToUnit(firstUnitInfo.Value);
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Every unit except Percent has a factor of 1 to the base unit One. Percent scales by
            // 1e-2, so 25 % gives 0.25.
            switch(Unit)
            {
                case StressRatioUnit.MegapascalPerMegapascal: return _value*1;
                case StressRatioUnit.One: return _value*1;
                case StressRatioUnit.PascalPerPascal: return _value*1;
                case StressRatioUnit.Percent: return _value*1e-2d;
                case StressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch: return _value*1;
                default:
                    // Reached only for enum values absent from this switch. Undefined cannot reach
                    // it through the constructors.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Always produces a value in One, for example 25 % becomes 0.25 One.
        /// </summary>
        internal StressRatio ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new StressRatio(baseUnitValue, BaseUnit);
        }

 
        /// <summary>
        /// A two-step conversion: source unit to One, then One to the target. For example, 0.25 One
        /// to Percent gives 0.25 / 1e-2 = 25.
        /// </summary>
        private double GetValueAs(StressRatioUnit unit)
        {
            // With the same unit the stored value is returned without rounding from the two-step
            // path.
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            // Each divisor must be the same factor used in GetValueInBaseUnit, or round trips
            // drift.
            switch(unit)
            {
                case StressRatioUnit.MegapascalPerMegapascal: return baseUnitValue/1;
                case StressRatioUnit.One: return baseUnitValue/1;
                case StressRatioUnit.PascalPerPascal: return baseUnitValue/1;
                case StressRatioUnit.Percent: return baseUnitValue/1e-2d;
                case StressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch: return baseUnitValue/1;
                default:
                    // Reached only for a target enum value absent from this switch.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString() => ToString("g");

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider) => ToString("g", provider);

        /// <summary>
        /// Obsolete. Please use ToString("s2") or ToString("s2", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns></returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format string is derived from the value's magnitude and the requested digit
            // count.
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            return ToString(provider, format);
        }

        /// <summary>
        /// Obsolete. Please use string.Format().
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="format"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            // Both nulls are checked before the provider fallback, so the exception names the
            // right argument.
            if(format == null)
                throw new ArgumentNullException(nameof(format));
            if(args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider means the current UI culture here, not the current culture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // Builds the placeholder arguments from unit, value and the extra args, which
            // string.Format then fills in.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current UI culture.
        /// </summary>
        /// <param name="format">
        ///     String format to use for each individual unit, e.g. SingleUnitFormat = \"{0:0.##}
        ///     {1}\"
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format) => ToString(format, CultureInfo.CurrentUICulture);
        
        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">
        ///     String format to use for each individual unit, e.g. SingleUnitFormat = \"{0:0.##}
        ///     {1}\"
        /// </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            // All public ToString overloads end here. The format letters such as "g" or "s2" are
            // interpreted by the UnitsNet formatter.
            return UnitsNet.QuantityFormatter.Format<StressRatioUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        /// <summary>
        /// Object is reported because the quantity is not a primitive numeric type.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <summary>
        /// Bool, char and DateTime conversions always throw InvalidCastException.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(StressRatio)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // All numeric IConvertible conversions use the stored number in its own unit, without
            // converting to One. For example, 50 % gives 50, not 0.5. Integer targets round to the
            // nearest value, with ties to even, and throw OverflowException when out of range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(StressRatio)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(StressRatio)} to DateTime is not supported.");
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
            // Formats with "g" and the given provider, so the value and unit abbreviation are both
            // included.
            return ToString("g",provider);
        }

        /// <summary>
        /// Only the quantity itself and its metadata types are supported. Every other target type
        /// throws.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if(conversionType == typeof(StressRatio))
                return this;
            else if(conversionType == typeof(StressRatioUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(StressRatio)} to {conversionType} is not supported.");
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

        /// <summary>
        /// Accepts only StressRatioUnit. An enum of any other unit type throws ArgumentException.
        /// </summary>
        double IQuantity.As(Enum unit) => !(unit is StressRatioUnit unitAsStressRatioUnit) ? throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(StressRatioUnit)} is supported.", nameof(unit)) : As(unitAsStressRatioUnit);

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            return !(unit is StressRatioUnit unitAsStressRatioUnit) ? throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(StressRatioUnit)} is supported.", nameof(unit)) : (IQuantity)ToUnit(unitAsStressRatioUnit);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Same first-match rule as the public ToUnit(UnitSystem).
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null) throw new ArgumentException($"No units were found for the given {nameof(UnitSystem)}.", nameof(unitSystem));
            return (IQuantity)ToUnit(firstUnitInfo.Value);
        }

        IQuantity<StressRatioUnit> IQuantity<StressRatioUnit>.ToUnit(StressRatioUnit unit)
        {
            return (IQuantity<StressRatioUnit>)ToUnit(unit);
        }

        IQuantity<StressRatioUnit> IQuantity<StressRatioUnit>.ToUnit(UnitSystem unitSystem)
        {
            // Delegates to the untyped overload so the unit system lookup lives in one place. The
            // cast cannot fail because the result is always a StressRatio.
            return (IQuantity<StressRatioUnit>)((IQuantity)this).ToUnit(unitSystem);
        }
    } // StressRatio
} // Talneto.BaselineZ.Utils.UnitSystems.Quantities
