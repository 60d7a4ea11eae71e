using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// The strike of a rock.
    /// </summary>
    public struct Strike : IQuantity<StrikeUnit>, IQuantity, IFormattable, IEquatable<Strike>, IComparable, IComparable<Strike>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// Information about the quantity type, such as unit values and names.
        /// </summary>
        public static QuantityInfo<StrikeUnit> Info { get; }

        /// <summary>
        /// The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } = BaseDimensions.Dimensionless;

        /// <summary>
        /// Base unit of Strike.
        /// </summary>
        public static StrikeUnit BaseUnit => StrikeUnit.Radian;

        /// <summary>
        /// All units of measurement for Strike.
        /// </summary>
        public static StrikeUnit[] Units { get; } = Enum.GetValues(typeof(StrikeUnit)).Cast<StrikeUnit>().Except(new[] {StrikeUnit.Undefined}).ToArray();

        /// <summary>
        /// Represents the largest possible value of Strike
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Strike MaxValue { get; } = new Strike(double.MaxValue, BaseUnit);

        /// <summary>
        /// Represents the smallest possible value of Strike
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Strike MinValue { get; } = new Strike(double.MinValue, BaseUnit);

        /// <summary>
        /// The <see cref="UnitsNet.QuantityType"/> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType => QuantityType.Undefined;

        private readonly double _value;
        /// <summary>
        /// Nullable so that a default(Strike), which never runs a constructor, reads as 0 in the
        /// base unit Radian through GetValueOrDefault instead of as an undefined unit.
        /// </summary>
        private readonly StrikeUnit? _unit;

        static Strike()
        {
            // Static initializers, including Zero further down, run in textual order before this
            // body, so Zero is already built when passed here. The order of the unit array also
            // decides which unit FirstOrDefault picks for a unit system, since both units declare
            // BaseUnits.Undefined.
            Info = new QuantityInfo<StrikeUnit>("Strike", 
                new UnitInfo<StrikeUnit>[]
                {
                    new UnitInfo<StrikeUnit>(StrikeUnit.Degrees,  BaseUnits.Undefined),
                    new UnitInfo<StrikeUnit>(StrikeUnit.Radian,  BaseUnits.Undefined),

                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates an instance of the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public Strike(double value, StrikeUnit unit)
        {
            // Checked before the number guard, so an undefined unit is reported even when the
            // value is also invalid.
            if (unit == StrikeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard rejects NaN and infinities, so every constructed Strike holds a finite number.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates an instance of the quantity with the given numeric value, and unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">The given <seref name="unitSystem"/> is null./></exception>
        /// <exception cref="ArgumentException">
        ///     If no unit in the given <seref name="unitSystem"/> matches the current quantity.
        ///     If value is NaN or Infinity.
        /// </exception>
        public Strike(double value, UnitSystem unitSystem)
        {
            // Null is rejected before any lookup, giving ArgumentNullException rather than a
            // failure on BaseUnits.
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The first unit whose base units match is taken; with both units declaring
            // BaseUnits.Undefined, the array order in the static constructor decides the result.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is validated before the unit lookup result is checked, so an invalid
            // number is reported ahead of a missing unit.
            _unit = units != null ? units.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit Radian.
        /// </summary>
        public static Strike Zero { get; } = new Strike(0, BaseUnit);

        /// <inheritdoc />
        public double Value => _value;

        /// <summary>
        /// Explicit implementation returning the typed unit boxed as Enum, for callers that only
        /// know IQuantity.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc />
        public StrikeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<StrikeUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc />
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc />
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Gets the value of this quantity as a <see cref="double" /> in degree.
        /// </summary>
        public double Degrees => As(StrikeUnit.Degrees);

        /// <summary>
        ///     Gets the value of this quantity as a <see cref="double" /> in radian.
        /// </summary>
        public double Radians => As(StrikeUnit.Radian);

        /// <summary>
        /// Gets an abbreviated string representation of the unit of measurement.
        /// </summary>
        /// <returns>String representation of the unit of measurement (see <see cref="UnitAbbreviationsCache"/>).</returns>
        public static string GetAbbreviation(StrikeUnit unit) => GetAbbreviation(unit, null);

        /// <summary>
        /// Gets an abbreviated string representation of the unit of measurement.
        /// </summary>
        /// <returns>String representation of the unit of measurement (see <see cref="UnitAbbreviationsCache"/>).</returns>
        public static string GetAbbreviation(StrikeUnit unit, IFormatProvider? provider) =>
            UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        #region Static Factory Methods

        /// <summary>
        /// Get Strike from Degrees.
        /// </summary>
        /// <exception cref="ArgumentNullException">If value is null.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static Strike FromDegrees(QuantityValue degrees)
        {
            // The number is kept as given and tagged as Degrees; it is not converted to radians at
            // creation.
            double numberInBaseUnits = (double)degrees;
            return new Strike((double)numberInBaseUnits, StrikeUnit.Degrees);
        }

        /// <summary>
        /// Get Strike from Radians.
        /// </summary>
        /// <exception cref="ArgumentNullException">If value is null.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static Strike FromRadians(QuantityValue radians)
        {
            // Tagged as Radian, the base unit, so later conversions to radians return it
            // unchanged.
            double numberInBaseUnits = (double)radians;
            return new Strike((double)numberInBaseUnits, StrikeUnit.Radian);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="StrikeUnit" /> to <see cref="Strike" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>Strike unit value.</returns>
        public static Strike From(QuantityValue value, StrikeUnit fromUnit)
        {
            // Also used as the factory delegate for the parsers, so parsed values follow the same
            // unit check and number guard as direct construction.
            return new Strike((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <example>
        ///     Length.Parse("5.5 m");
        /// </example>
        public static Strike Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.
        /// </param>
        /// <example>
        ///     Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"));
        /// </example>
        public static Strike Parse(string str, IFormatProvider? provider)
        {
            // The parser splits number and unit abbreviation using the provider's culture, then
            // builds the value through From.
            return QuantityParser.Default.Parse<Strike, StrikeUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <example>
        ///     Length.TryParse("5.5 m", out Length independentUnit);
        /// </example>
        public static bool TryParse(string? str, out Strike result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <example>
        ///     Length.TryParse("5.5 m", CultureInfo.GetCultureInfo("en-US"), out Length independentUnit);
        /// </example>
        public static bool TryParse(string? str, IFormatProvider? provider, out Strike result)
        {
            // Returns false instead of throwing on unparsable input; result is then the default
            // value, which reads as 0 radians.
            return QuantityParser.Default.TryParse<Strike, StrikeUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <example>
        ///     Length.ParseUnit("m");
        /// </example>
        public static StrikeUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.
        /// </param>
        /// <example>
        ///     Length.ParseUnit("m", CultureInfo.GetCultureInfo("en-US"));
        /// </example>
        public static StrikeUnit ParseUnit(string str, IFormatProvider? provider)
        {
            // Resolves an abbreviation alone, with no number, against the registered StrikeUnit
            // abbreviations.
            return UnitParser.Default.Parse<StrikeUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <example>
        ///     Length.TryParseUnit("m", out LengthUnit unit);
        /// </example>
        public static bool TryParseUnit(string? str, out StrikeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <example>
        ///     Length.TryParseUnit("m", CultureInfo.GetCultureInfo("en-US"), out LengthUnit unit);
        /// </example>
        public static bool TryParseUnit(string? str, IFormatProvider? provider, out StrikeUnit unit)
        {
            return UnitParser.Default.TryParse<StrikeUnit>(str, provider, out unit);
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(Strike left, Strike right)
        {
            // The right side is converted into the left unit before the compare, so mixed-unit
            // comparisons work; the same holds for the other relational operators.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater or equal to.</summary>
        public static bool operator >=(Strike left, Strike right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(Strike left, Strike right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(Strike left, Strike right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(Strike left, Strike right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(Strike left, Strike right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object? obj)
        {
            // Unlike Equals(object), a null or foreign type is an error here, not a false result,
            // as the non-generic IComparable contract expects.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is Strike objStrike)) throw new ArgumentException($"Expected type {nameof(Strike)}.", nameof(obj));
            return CompareTo(objStrike);
        }

        /// <inheritdoc />
        public int CompareTo(Strike other)
        {
            // Ordering uses the same conversion into this instance's unit as the relational
            // operators, so the two always agree.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Compare equality to another Strike by their value in the base unit
        /// </summary>
        /// <param name="obj">The other Strike to compare to.</param>
        /// <returns>True if current Strike value is the same as the other Strike value. Otherwise false.</returns>
        public override bool Equals(object? obj)
        {
            // Null or a non-Strike object is simply unequal and never throws.
            if (obj is null || !(obj is Strike objStrike))
                return false;

            return Equals(objStrike);
        }

        /// <summary>
        /// Compare equality to another Strike by their value in the base unit
        /// </summary>
        /// <param name="other">The other Strike to compare to.</param>
        /// <returns>True if current Strike value is the same as the other Strike value. Otherwise false.</returns>
        public bool Equals(Strike other)
        {
            // Both values are first converted to the base unit, then the doubles must
            // match exactly. Because of the rounding above, 180 degrees and the radian value of pi
            // may not compare equal; the tolerance overload exists for that.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     <para>
        ///         Compare equality to another Strike within the given absolute or relative tolerance.
        ///     </para>
        ///     <para>
        ///         Relative tolerance is defined as the maximum allowable absolute difference between <c>A</c> and <c>B</c> as
        ///         a percentage of the bigger value of <c>A</c> and <c>B</c>. For example, to set a tolerance of 5%, pass 0.05.
        ///         To set a tolerance of 10%, pass 0.1.
        ///     </para>
        ///     <para>
        ///         Note that it is advised against specifying zero difference, due to the nature
        ///         of floating point operations and using System.Double.
        ///     </para>
        /// </summary>
        /// <param name="other">The other Strike to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the current Strike value is equal to the other Strike value within the given tolerance, false otherwise.</returns>
        public bool Equals(Strike other, double tolerance, ComparisonType comparisonType)
        {
            // Negative tolerance is rejected before any conversion runs; zero is accepted but, per
            // the remarks above, is rarely useful with doubles.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            var thisValue = (double)this.Value;
            // The other value is expressed in this unit, so an absolute tolerance is read in this
            // instance's unit, for example degrees.
            var otherConvertedValue = other.As(this.Unit);
            return Comparison.Equals(thisValue, otherConvertedValue, tolerance, comparisonType);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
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
        public double As(StrikeUnit unit) => Unit == unit ? Convert.ToDouble(Value) : Convert.ToDouble(GetValueAs(unit));

        /// <summary>
        ///     Convert to the unit of the given unit system.
        /// </summary>
        /// <exception cref="ArgumentNullException">If <paramref name="unitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">If no unit in the given <paramref name="unitSystem"/> matches the current quantity.</exception>
        /// <returns>Value converted to the matching unit.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Same first-match lookup as in the constructor, so As, ToUnit and the constructor
            // pick the same unit for a given unit system.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return units != null ? As(units.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Converts this Strike to another Strike with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Strike with the specified unit.</returns>
        public Strike ToUnit(StrikeUnit unit)
        {
            // The converted number is revalidated by the constructor, so a conversion that
            // overflows to infinity throws.
            var convertedValue = GetValueAs(unit);
            return new Strike(convertedValue, unit);
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // The untyped interface accepts any Enum, so a unit from another quantity type is
            // rejected here rather than being cast.
            if (!(unit is StrikeUnit strikeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(StrikeUnit)} is supported.", nameof(unit));

            return As(strikeUnit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Same type check as IQuantity.As, done before converting.
            if (!(unit is StrikeUnit strikeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(StrikeUnit)} is supported.", nameof(unit));

            return ToUnit(strikeUnit);
        }

        /// <summary>
        ///     Converts this Strike to another Strike with the unit of the given unit system.
        /// </summary>
        /// <exception cref="ArgumentNullException">If <paramref name="unitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">If no unit in the given <paramref name="unitSystem"/> matches the current quantity.</exception>
        /// <returns>A Strike with the specified unit.</returns>
        public Strike ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return units != null ? ToUnit(units.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        /// The typed interface members forward to the public methods, so all conversion paths share
        /// one implementation.
        /// </summary>
        IQuantity<StrikeUnit> IQuantity<StrikeUnit>.ToUnit(StrikeUnit unit) => ToUnit(unit);

        IQuantity<StrikeUnit> IQuantity<StrikeUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static Strike operator -(Strike right)
        {
            // Negation keeps the unit, so -(90 degrees) is -90 degrees.
            return new Strike(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Strike"/> by adding two <see cref="Strike"/>, using <see cref="Unit"/> of left operand.</summary>
        public static Strike operator +(Strike left, Strike right)
        {
            // The result keeps the left operand's unit: 90 degrees + pi/2 radians gives about 180
            // degrees, not pi radians.
            return new Strike(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Strike"/> by subtracting two <see cref="Strike"/>, using <see cref="Unit"/> of left operand.</summary>
        public static Strike operator -(Strike left, Strike right)
        {
            // As with addition, the right side is converted into the left unit, and the result
            // carries the left unit.
            return new Strike(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Strike"/> by multiplying value with a scalar.</summary>
        public static Strike operator *(double left, Strike right)
        {
            // A product that overflows to infinity is likewise rejected by the constructor's
            // number guard.
            return new Strike(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Strike"/> by multiplying value with a scalar.</summary>
        public static Strike operator *(Strike left, double right)
        {
            return new Strike(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Strike"/> by dividing value by a scalar.</summary>
        public static Strike operator /(Strike left, double right)
        {
            // A zero divisor yields infinity or NaN, which the constructor rejects with
            // ArgumentException rather than returning a non-finite Strike.
            return new Strike(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value by dividing <see cref="Strike"/> by <see cref="Strike"/>.</summary>
        public static double operator /(Strike left, Strike right)
        {
            // Both sides go to radians first, so units cancel: 90 degrees / (pi/2 radians) ≈ 1.
            return left.Radians / right.Radians;
        }
        #endregion

        #region Conversion Properties

        /// <summary>
        /// Returns a new instance in radians; a value already in radians is copied rather than
        /// converted, keeping its exact bits.
        /// </summary>
        internal Strike ToBaseUnit()
        {
            var unit = BaseUnit;
            if (Unit == unit)
                return new Strike(Convert.ToDouble(Value), unit);

            var converted = GetValueInBaseUnit();
            return new Strike(Convert.ToDouble(converted), unit);
        }

        double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                // The factor is pi/180, so 180 degrees becomes 180 * 0.0174532925199433 ≈
                // 3.14159265358979 radians. The reverse branch in GetValueAs must divide by the
                // same constant, or a round trip drifts.
                case StrikeUnit.Degrees: return _value * 1.74532925199433E-2;
                case StrikeUnit.Radian: return _value;
                default:
                    // Only Degrees and Radian are handled; a new StrikeUnit member throws here
                    // until it gets a case.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }
        private double GetValueAs(StrikeUnit unit)
        {
            // Same unit returns the stored number untouched, so no multiply-divide round trip can
            // change its last bits.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                // Inverse of the Degrees factor in GetValueInBaseUnit: pi radians /
                // 0.0174532925199433 ≈ 180 degrees. Every conversion passes through radians, so
                // adding a unit needs a case here and one in GetValueInBaseUnit.
                case StrikeUnit.Degrees: return baseUnitValue / 1.74532925199433E-2;
                case StrikeUnit.Radian: return baseUnitValue;
                default:
                    // Reached only for a target unit with no case above; the message names both
                    // the source and the target unit.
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
            // "g" is the general format: the value followed by the default unit abbreviation, in
            // the current UI culture.
            return ToString("g");
        }

        /// <inheritdoc />
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        [Obsolete(
            "This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format string is built from the value and the requested digits, then handed to
            // the format-based overload.
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">String format to use. Default is to output number as-is and returned by <see cref="GetAbbreviation"/>.</param>
        /// <param name="args">
        ///     Arguments for string format. Defaults to number and unit. Pass numeric value and unit string if
        ///     overriding.
        /// </param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object[] args)
        {
            if (format is null) throw new ArgumentNullException(nameof(format));
            if (args is null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture, which affects both the number
            // and the abbreviation.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            // The number and unit abbreviation become arguments {0} and {1}, followed by any
            // caller arguments.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Gets the string representation of this instance in the current UI culture.
        /// </summary>
        /// <param name="format">
        ///     <para>
        ///         A standard or custom numeric format string (see Remarks).
        ///     </para>
        ///     <para>
        ///         Custom format is to use value specifier "{0}" for numeric value and "{1}" for the unit
        ///         abbreviation. eg. <code>length.ToString("{0:0.000} {1}", SomeCulture);</code> See https://msdn.microsoft.com/en-us/library/fbxft59x(v=vs.110).aspx
        ///         for more info on how to format with currency symbol, etc.
        ///     </para>
        ///     <para>
        ///         Standard format is one of the Unit enums: <see cref="UnitsNet.QuantityFormatter.UnitsNet.QuantityFormatter.Prepare{StrikeUnit}(UnitsNet.IQuantity{StrikeUnit}, System.String)"/>.
        ///     </para>
        /// </param>
        /// <returns>String representation of the value.</returns>
        public string ToString(string format) => ToString(format, CultureInfo.CurrentUICulture);

        /// <summary>
        ///     Gets the string representation of this instance using the specified culture-specific format information.
        /// </summary>
        /// <param name="format">
        ///     <para>
        ///         A standard or custom numeric format string (see Remarks).
        ///     </para>
        ///     <para>
        ///         Custom format is to use value specifier "{0}" for numeric value and "{1}" for the unit
        ///         abbreviation. eg. <code>length.ToString("{0:0.000} {1}", SomeCulture);</code> See https://msdn.microsoft.com/en-us/library/fbxft59x(v=vs.110).aspx
        ///         for more info on how to format with currency symbol, etc.
        ///     </para>
        ///     <para>
        ///         Standard format is one of the Unit enums: <see cref="UnitsNet.QuantityFormatter.UnitsNet.QuantityFormatter.Prepare{StrikeUnit}(UnitsNet.IQuantity{StrikeUnit}, System.String)"/>.
        ///     </para>
        /// </param>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information.
        /// </param>
        /// <returns>String representation of the value.</returns>
        public string ToString(string? format, IFormatProvider? provider) => QuantityFormatter.Format(this, format, provider);

        #endregion

        #region IConvertible Methods

        /// <summary>
        /// Object, not Double, because the instance holds a unit as well as a number.
        /// </summary>
        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Strike)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Converts the number in the current unit, not in radians; Convert.ToByte rounds to
            // the nearest integer and throws OverflowException outside 0 to 255. The other integer
            // conversions follow the same rule for their own ranges.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Strike)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Strike)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws OverflowException for doubles beyond the decimal range.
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
            // Delegates to the provider overload, so the result includes the unit abbreviation and
            // not just the number.
            return ToString(provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only Strike itself and its metadata types are supported; any other target type
            // throws InvalidCastException.
            if (conversionType == typeof(Strike))
                return this;
            else if (conversionType == typeof(StrikeUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return Dimensions;
            else
                throw new InvalidCastException($"Converting {typeof(Strike)} to {conversionType} is not supported.");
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
