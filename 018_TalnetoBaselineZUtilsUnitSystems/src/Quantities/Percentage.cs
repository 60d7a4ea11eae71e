using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// A percentage is a dimensionless quantity, expressed as a number out of one hundred.As a ratio it is composed of two numbers that are divided by each other and are therefore not measured in different units. It is also known as index and it can also be expressed as a number between 0 and 1: an increase from 1% to 2% is an increase of one percentage point, but a 100% increase. The % is the percentage sign, and refers to parts per hundred. As a ratio, the percentage is a dimensionless number (pure number) as the “percent” sign is just a replacement for “per 100” and can be omitted. The unit symbol %p is sometimes used to indicate percentage point.
    /// </summary>
    public struct Percentage : IQuantity<PercentageUnit>, IQuantity, IFormattable, IEquatable<Percentage>, IComparable, IComparable<Percentage>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        private readonly double _value;
        /// <summary>
        /// This is nullable so that default(Percentage) can be told apart from an explicit unit;
        /// Unit maps null to BaseUnit.
        /// </summary>
        private readonly PercentageUnit? _unit;

        /// <summary>
        /// The properties set here depend on each other in order: MinValue, MaxValue and Zero need
        /// BaseUnit, and Info needs Zero and BaseDimensions, so they must be assigned before use.
        /// </summary>
        static Percentage()
        {
            BaseDimensions = BaseDimensions.Dimensionless;
            BaseUnit = PercentageUnit.One;
            // Units lists every PercentageUnit member except Undefined, so a new enum member shows
            // up here automatically but still needs conversion cases.
            Units = Enum.GetValues(typeof(PercentageUnit)).Cast<PercentageUnit>().Except(new PercentageUnit[]{ PercentageUnit.Undefined }).ToArray();
            MinValue = new Percentage(double.MinValue, BaseUnit);
            MaxValue = new Percentage(double.MaxValue, BaseUnit);
            // Percentage has no UnitsNet QuantityType member, so Undefined is used here, in Info
            // and in Type.
            QuantityType = QuantityType.Undefined;
            Zero = new Percentage(0, BaseUnit);
            // Both units use BaseUnits.Undefined, so a lookup by a unit system's base units may
            // find no match; the UnitSystem overloads throw in that case.
            Info = new QuantityInfo<PercentageUnit>("Percentage",
                new UnitInfo<PercentageUnit>[]
                {
                    new UnitInfo<PercentageUnit>(PercentageUnit.One, BaseUnits.Undefined),
                    new UnitInfo<PercentageUnit>(PercentageUnit.Percent, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value in the specified unit system.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="unit">The unit representation to create the quantity with.</param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public Percentage(double value, PercentageUnit unit)
        {
            // Undefined is rejected so that every explicitly built instance holds a unit that
            // GetValueInBaseUnit can convert.
            if (unit == PercentageUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            // NaN and infinities are rejected here, so every value built through this constructor
            // is finite.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the specified unit system.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <remarks>
        ///     The quantity will be created with the unit representation for the specified unit system.
        /// </remarks>
        /// <exception cref="ArgumentNullException">The specified <paramref name="unitSystem" /> was null.</exception>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public Percentage(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The first unit whose base units match the unit system is used; if none match, unit
            // is null and the next lines throw.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is checked before the unit lookup result is tested, so a NaN value is
            // reported before a missing unit.
            _unit = unit?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit Ones.
        /// </summary>
        public static Percentage Zero { get; }

        /// <inheritdoc />
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <inheritdoc />
        public PercentageUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo"/> for this quantity. The <see cref="QuantityInfo"/> contains the <see cref="QuantityType"/>,
        ///     the <see cref="BaseDimensions"/>, the unit name, base unit, default unit, and units available for the quantity.
        /// </summary>
        public static QuantityInfo<PercentageUnit> Info { get; }

        /// <summary>
        ///     The <see cref="QuantityInfo"/> for this quantity. The <see cref="QuantityInfo"/> contains the <see cref="QuantityType"/>,
        ///     the <see cref="BaseDimensions"/>, the unit name, base unit, default unit, and units available for the quantity.
        /// </summary>
        public QuantityInfo<PercentageUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The base dimensions of this quantity for m, kg, s, A, K, mol, cd respectively,
        ///     or <see cref="BaseDimensions.Dimensionless"/> if no base dimensions exists for the quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <inheritdoc cref="IQuantity.Dimensions" />
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        /// The <see cref="PercentageUnit" /> representation used internally.
        /// </summary>
        public static PercentageUnit BaseUnit { get; }

        /// <summary>Gets the value of this quantity converted into <see cref="PercentageUnit.One" />.</summary>
        public double Ones => As(PercentageUnit.One);
        /// <summary>Gets the value of this quantity converted into <see cref="PercentageUnit.Percent" />.</summary>
        public double Percents => As(PercentageUnit.Percent);

        /// <summary>
        ///     The <see cref="PercentageUnit" /> representations contained in this quantity.
        /// </summary>
        public static PercentageUnit[] Units { get; }

        /// <summary>
        ///     Gets an array of predefined enum values for this quantity, for example length units if this is
        ///     <see cref="PercentageUnit"/>.
        /// </summary>
        public PercentageUnit[] QuantityUnits => Units;

        /// <summary>The greatest representable value for this quantity.</summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Percentage MaxValue { get; }

        /// <summary>The least representable value for this quantity.</summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Percentage MinValue { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <inheritdoc />
        public QuantityType Type => QuantityType.Undefined;

        // Static factory methods

        #region Static Factory Methods

        /// <summary>
        ///     Creates an instance from the specified <paramref name="ones"/> representing <see cref="Percentage.Ones" />.
        /// </summary>
        public static Percentage FromOnes(QuantityValue ones)
        {
              // QuantityValue is cast to double here, and the constructor then rejects NaN and
              // infinities.
              return new Percentage(value: (double)ones, PercentageUnit.One);
        }
        /// <summary>
        ///     Creates an instance from the specified <paramref name="percents"/> representing <see cref="Percentage.Percents" />.
        /// </summary>
        public static Percentage FromPercents(QuantityValue percents)
        {
              return new Percentage(value: (double)percents, PercentageUnit.Percent);
        }

        /// <summary>
        ///     Dynamically convert from value and unit abbreviation to <see cref="Percentage" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns><see cref="Percentage" /> unit value.</returns>
        public static Percentage From(QuantityValue value, PercentageUnit fromUnit)
        {
            // Parsing passes this method as its factory, so a parsed unit and number pass through
            // the same constructor checks.
            return new Percentage((double)value, fromUnit);
        }

        #endregion

        // Static methods

        #region Static Methods

        /// <summary>
        ///     Gets the abbreviation for the <see cref="PercentageUnit"/> excluding unit spacing.
        /// </summary>
        public static string GetAbbreviation(PercentageUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Gets the abbreviation for the <see cref="PercentageUnit" /> with the specified unit spacing and information for
        ///     any culture-specific pluralization.
        /// </summary>
        ///  <param name="unit">Unit representation type to get the abbreviation for.</param>
        ///  <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if unspecified.</param>
        public static string GetAbbreviation(PercentageUnit unit, IFormatProvider? provider)
        {
            // The abbreviation comes from the shared UnitsNet cache, so the PercentageUnit
            // abbreviations must be registered there for lookup and parsing to work.
            return UnitsNet.UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Eg.: Length.Parse("5.5
        ///     m")
        /// </summary>
        /// <exception cref="ArgumentNullException">The error is thrown if the string to parse is null.</exception>
        /// <exception cref="ArgumentException">
        ///     The error is thrown if the string to parse consists only out of white spaces or is
        ///     empty.
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        ///     Example: Volume.ParseUnit("m") will throw, because it could represent <see cref="Volume.Milliliters"/> and <see cref="Volume.Microliters"/>.
        ///</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case. We wrap
        ///     exceptions in
        ///     <see cref="UnitsNetException" /> to allow you to distinguish UnitsNet exceptions from other exceptions.
        /// </exception>
        public static Percentage Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Eg.: Length.Parse("5.5
        ///     m")
        /// </summary>
        /// <exception cref="ArgumentNullException">The error is thrown if the string to parse is null.</exception>
        /// <exception cref="ArgumentException">
        ///     The error is thrown if the string to parse consists only out of white spaces or is
        ///     empty.
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unitAbbreviation.
        ///     Example: Volume.ParseUnit("m") will throw, because it could represent <see cref="Volume.Milliliters"/> and <see cref="Volume.Microliters"/>.
        ///</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case. We wrap
        ///     exceptions in
        ///     <see cref="UnitsNetException" /> to allow you to distinguish UnitsNet exceptions from other exceptions.
        /// </exception>
        public static Percentage Parse(string str, IFormatProvider? provider)
        {
            // The string is split into number and unit abbreviation, and the pair is handed to
            // From.
            return QuantityParser.Default.Parse<Percentage, PercentageUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Eg.: Length.Parse("5.5
        ///     m")
        /// </summary>
        /// <exception cref="ArgumentNullException">The error is thrown if the string to parse is null.</exception>
        /// <exception cref="ArgumentException">
        ///     The error is thrown if the string to parse consists only out of white spaces or is
        ///     empty.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case. We wrap
        ///     exceptions in
        ///     <see cref="UnitsNetException" /> to allow you to distinguish UnitsNet exceptions from other exceptions.
        /// </exception>
        /// <returns>True if successful.</returns>
        public static bool TryParse(string? str, out Percentage result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Eg.: Length.Parse("5.5
        ///     m")
        /// </summary>
        /// <exception cref="ArgumentNullException">The error is thrown if the string to parse is null.</exception>
        /// <exception cref="ArgumentException">
        ///     The error is thrown if the string to parse consists only out of white spaces or is
        ///     empty.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case. We wrap
        ///     exceptions in
        ///     <see cref="UnitsNetException" /> to allow you to distinguish UnitsNet exceptions from other exceptions.
        /// </exception>
        /// <returns>True if successful.</returns>
        public static bool TryParse(string? str, IFormatProvider? provider, out Percentage result)
        {
            // Unlike Parse, this reports failure through the return value and leaves result at its
            // default.
            return QuantityParser.Default.TryParse<Percentage, PercentageUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="ArgumentNullException">Error parsing string.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        ///     Example: Volume.ParseUnit("m") will throw, because it could represent <see cref="Volume.Milliliters"/> and <see cref="Volume.Microliters"/>.
        ///</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        public static PercentageUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <exception cref="ArgumentNullException">Error parsing string.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        ///     Example: Volume.ParseUnit("m") will throw, because it could represent <see cref="Volume.Milliliters"/> and <see cref="Volume.Microliters"/>.
        ///</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        public static PercentageUnit ParseUnit(string str, IFormatProvider? provider)
        {
            // Unit parsing uses the same abbreviation cache as GetAbbreviation, so an abbreviation
            // registered for two units is ambiguous here.
            return UnitsNet.UnitParser.Default.Parse<PercentageUnit>(str, provider);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <exception cref="ArgumentNullException">The error is thrown if the string to parse is null.</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out PercentageUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <exception cref="ArgumentNullException">The error is thrown if the string to parse is null.</exception>
        /// <exception cref="ArgumentException">
        ///     The error is thrown if the string to parse consists only out of white spaces or is
        ///     empty.
        /// </exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out PercentageUnit unit)
        {
            return UnitsNet.UnitParser.Default.TryParse<PercentageUnit>(str, provider, out unit);
        }
        // Arithmetic operators
        /// <summary>Negate the value.</summary>
        public static Percentage operator -(Percentage right)
        {
            // Negation keeps the unit and only flips the sign of the stored value.
            return new Percentage(-right.Value, right.Unit);
        }
        /// <summary>Get <see cref="Percentage" /> by adding two <see cref="Percentage"/>, using the left unit.</summary>
        public static Percentage operator +(Percentage left, Percentage right)
        {
            // The sum keeps the left unit; for example, 50 Percent plus 0.25 One gives 50 + 25 =
            // 75 Percent.
            return new Percentage(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Percentage" /> by subtracting two <see cref="Percentage"/>, using the left unit.</summary>
        public static Percentage operator -(Percentage left, Percentage right)
        {
            // The difference keeps the left unit; for example, 0.5 One minus 10 Percent gives 0.5
            // - 0.1 = 0.4 One.
            return new Percentage(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Percentage" /> by multiplying value with a scalar.</summary>
        public static Percentage operator *(double left, Percentage right)
        {
            // A product that overflows to infinity is rejected by the constructor and throws.
            return new Percentage(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Percentage" /> by multiplying value with a scalar.</summary>
        public static Percentage operator *(Percentage left, double right)
        {
            return new Percentage(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Percentage" /> by dividing value by a scalar.</summary>
        public static Percentage operator /(Percentage left, double right)
        {
            // Dividing by zero gives an infinity or NaN, which the constructor rejects, so this
            // throws instead of returning a value.
            return new Percentage(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value by dividing <see cref="Percentage" /> by <see cref="Percentage"/>.</summary>
        public static double operator /(Percentage left, Percentage right)
        {
            // Both sides are brought to One first, so the ratio does not depend on unit; 50
            // Percent divided by 0.25 One gives 0.5 / 0.25 = 2.
            return left.Ones / right.Ones;
        }

        /// <returns>True if less or equal to.</returns>
        public static bool operator <=(Percentage left, Percentage right)
        {
            // The right operand is converted to the left operand's unit before comparing, so 50
            // Percent <= 0.5 One is true.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <returns>True if greater than or equal to.</returns>
        public static bool operator >=(Percentage left, Percentage right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <returns>True if less than.</returns>
        public static bool operator <(Percentage left, Percentage right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <returns>True if greater than.</returns>
        public static bool operator >(Percentage left, Percentage right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <returns>True if equal.</returns>
        public static bool operator ==(Percentage left, Percentage right)
        {
            return left.Equals(right);
        }

        /// <returns>True if unequal.</returns>
        public static bool operator !=(Percentage left, Percentage right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object? obj)
        {
            // A null object throws here instead of sorting first, unlike some CompareTo
            // implementations.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is Percentage objTyped)) throw new ArgumentException("Expected type Percentage.", nameof(obj));
            return CompareTo(objTyped);
        }

        /// <inheritdoc />
        public int CompareTo(Percentage other)
        {
          // The other value is converted into this unit before comparing, so instances in
          // different units order by the amount they stand for.
          return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Compare equality to another object.
        /// </summary>
        /// <param name="obj">The object to compare with.</param>
        public override bool Equals(object? obj)
        {
            // Any other type, including boxed numbers, compares as not equal.
            if (obj is null || !(obj is Percentage objTyped))
                return false;

            return Equals(objTyped);
        }

        /// <inheritdoc />
        public bool Equals(Percentage other)
        {
          // This is an exact double comparison after conversion, so rounding in the Percent
          // conversion can make values that look equal compare unequal; the tolerance overload
          // handles that.
          var val = GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
                    return val;
        }

        /// <summary>
        ///     <para>Compare equality to another Percentage within the given absolute or relative tolerance.</para>
        /// </summary>
        /// <param name="other">The other Percentage to compare to.</param>
        /// <param name="tolerance">
        ///     The absolute or relative tolerance value. Must be greater than or equal to 0. <para>Note: Tolerance is
        ///     converted to the other entity's unit if necessary before performing the comparison. This is to obtain a
        ///     symmetric result.</para>
        /// </param>
        /// <param name="comparisonType">
        ///     The comparison type: either relative or absolute. Note: Tolerance is converted to the other quantity's
        ///     unit in case of <see cref="ComparisonType.Relative" />. This is to obtain a symmetric result in case of
        ///     <see cref="ComparisonType.Relative" />.
        /// </param>
        public bool Equals(Percentage other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any comparison is made.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            var thisValue = (double)this.Value;
            // The other value is brought into this unit, so the tolerance is read in this
            // instance's unit; for example, a tolerance of 1 means one Percent when this is in
            // Percent.
            var otherValueInThisUnits = other.As(this.Unit);
            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // The hash is built from the name and the value converted to the base unit.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(PercentageUnit unit)
        {
            // When the units match, the stored value is returned directly with no conversion step.
            if (Unit == unit) return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>Converts this Percentage to another Percentage with the unit representation <paramref name="unit" />.</summary>
        /// <returns>A Percentage with the specified unit.</returns>
        public Percentage ToUnit(PercentageUnit unit)
        {
            // The new instance keeps the requested unit, so its Value is in that unit; for
            // example, 0.25 One becomes 25 Percent.
            var convertedValue = GetValueAs(unit);
            return new Percentage(convertedValue, unit);
        }

        /// <summary>
        /// Convert to the specified unit system.
        /// </summary>
        /// <param name="unitSystem">The unit system to convert to.</param>
        /// <exception cref="ArgumentException">If no unit was found for the given <paramref name="unitSystem"/>.</exception>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // This throws when no unit matches the unit system's base units, which can happen
            // because both units are registered with undefined base units.
            return unit != null ? As(unit.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // The boxed unit must be a PercentageUnit; a unit enum of another quantity throws
            // instead of being converted.
            if (!(unit is PercentageUnit unitAsPercentageUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PercentageUnit)} is supported.", nameof(unit));

            return As(unitAsPercentageUnit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is PercentageUnit unitAsPercentageUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PercentageUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsPercentageUnit);
        }


        /// <inheritdoc />
        IQuantity<PercentageUnit> IQuantity<PercentageUnit>.ToUnit(PercentageUnit unit) => ToUnit(unit);

        /// <summary>
        /// Convert to the unit representation in <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>Value converted to the specified unit system.</returns>
        /// <exception cref="ArgumentException">If no unit was found for the given <paramref name="unitSystem"/>.</exception>
        public Percentage ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // As with As(UnitSystem), this throws when no registered unit matches the unit system.
            return unit != null ? ToUnit(unit.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc />
        IQuantity<PercentageUnit> IQuantity<PercentageUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);


        /// <summary>
        /// This converts the stored value to One, the base unit set in the static constructor.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case PercentageUnit.One: return _value;
                // Percent is stored as parts per hundred, so the base value is the stored value
                // times 0.01; for example, 25 Percent becomes 0.25 in One.
                case PercentageUnit.Percent: return (_value) * 1e-2d;
                // This throws for any unit without a case, so a new PercentageUnit member must be
                // added here before it can be converted.
                default: throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result always carries BaseUnit, so two instances in different units end up in One
        /// with comparable raw values.
        /// </summary>
        internal Percentage ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Percentage(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Both sides of every arithmetic, comparison and equality operation call this to bring the
        /// right operand into the left operand's unit.
        /// </summary>
        private double GetValueAs(PercentageUnit unit)
        {
            // When the units already match, the stored value is returned as is, so no scale or
            // divide is applied and the value is unchanged.
            if(Unit == unit)
                return _value;

            // Every conversion goes through the base unit One, so each new unit needs a case in
            // both this switch and GetValueInBaseUnit.
            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case PercentageUnit.One: return baseUnitValue;
                // This is the inverse of the Percent case in GetValueInBaseUnit; dividing by 0.01
                // turns 0.25 One back into 25 Percent.
                case PercentageUnit.Percent: return baseUnitValue/1e-2d;
                // This throws when the requested unit has no case here, including Undefined.
                default: throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }


        #endregion
        #region ToString Methods

        /// <summary>
        ///     Get string representation of value and unit using the general format.
        /// </summary>
        public override string ToString()
        {
            // The "g" format writes the value followed by the unit abbreviation.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit using the general format.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">Round x decimals after the radix (comma).</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The decimal count is turned into a numeric format string, which the overload below
            // applies to the value.
            var format = UnitFormatter.GetFormat(System.Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="format">String format to use. Default is "{0:0.##} {1}" where {0} is value and {1} is unit abbreviation.</param>
        /// <param name="args">
        ///     Arguments for string format. Value and unit are implictly included as arguments 0 and 1.
        /// </param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object?[]? args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture, the same culture the other
            // ToString overloads use.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = System.Convert.ToDouble(Value);
            // The value and unit abbreviation become format arguments 0 and 1, with any caller
            // arguments after them.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit using the specified format.
        /// </summary>
        /// <param name="format">String format to use. Default is "{0:0.##} {1}" where {0} is value and {1} is unit abbreviation.</param>
        public string ToString(string? format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit using the specified format and format provider.
        /// </summary>
        /// <param name="format">String format to use. Default is "{0:0.##} {1}" where {0} is value and {1} is unit abbreviation.</param>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        public string ToString(string? format, IFormatProvider? provider)
        {
            // Formatting for all non-obsolete overloads goes through the UnitsNet formatter.
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            // Bool, char and DateTime have no meaning for a percentage, so these conversions
            // always throw.
            throw new InvalidCastException($"Converting {typeof(Percentage)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // This and the other numeric conversions use the raw stored value in its own unit, so
            // 50 Percent converts to 50, not 0.5.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Percentage)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Percentage)} to DateTime is not supported.");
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
            // Values outside the int range throw OverflowException, and fractions are rounded by
            // Convert.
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
            // This matches ToString with the "g" format.
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its metadata types are supported; any other target type
            // throws.
            if(conversionType == typeof(Percentage))
                return this;
            else if(conversionType == typeof(PercentageUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(Percentage)} to {conversionType} is not supported.");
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
    }
}
