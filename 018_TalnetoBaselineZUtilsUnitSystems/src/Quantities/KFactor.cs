using Talneto.BaselineZ.Utils.UnitSystems.Units;
using System;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// K-factor quantity, measured per unit of time. The base unit is hertz.
    /// </summary>
    public struct KFactor : IQuantity<KFactorUnit>, IEquatable<KFactor>, IComparable, IComparable<KFactor>, IConvertible, IFormattable
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value this measurement was constructed with, in terms of the unit it was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this measurement was constructed with.
        /// </summary>
        private readonly KFactorUnit? _unit;

        /// <summary>
        /// BaseDimensions and Info are assigned here rather than in the property initializers. Info
        /// reads BaseUnit, Zero and BaseDimensions, so this constructor relies on those
        /// auto-property initializers having already run, and they come earlier in static field
        /// initialization order.
        /// </summary>
        static KFactor()
        {
            // The exponent order follows UnitsNet's BaseDimensions constructor, in which the third
            // position is time. So the -1 there records a quantity per unit of time, with all
            // other dimensions zero.
            BaseDimensions = new BaseDimensions(0, 0, -1, 0, 0, 0, 0);

            // Every unit is registered with BaseUnits.Undefined, so GetUnitInfosFor finds no match
            // for any real unit system. The UnitSystem overloads of the constructor, As and ToUnit
            // therefore throw for such systems.
            Info = new QuantityInfo<KFactorUnit>("KFactor",
                new[]
                {
                    new UnitInfo<KFactorUnit>(KFactorUnit.Hertz, BaseUnits.Undefined),
                    new UnitInfo<KFactorUnit>(KFactorUnit.PerMicrosecond, BaseUnits.Undefined),
                    new UnitInfo<KFactorUnit>(KFactorUnit.PerMillisecond, BaseUnits.Undefined),
                    new UnitInfo<KFactorUnit>(KFactorUnit.PerSecond, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Initialize a new instance of <see cref="KFactor"/> from a value and a unit.
        /// </summary>
        /// <param name="value">The numeric value.</param>
        /// <param name="unit">The unit of the value.</param>
        public KFactor(double value, KFactorUnit unit)
        {
            // Undefined is rejected so that every constructed instance carries a real unit. A
            // default(KFactor), by contrast, has a null _unit, which Unit reports as Hertz.
            if (unit == KFactorUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and infinities are rejected here, so every stored value is finite. This applies
            // to arithmetic results too, because every operator goes through this constructor. For
            // example, dividing by 0.0 throws instead of yielding infinity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }
        /// <summary>
        ///     Initialize a new instance of <see cref="KFactor"/> from the specified number of <see cref="UnitsNet.UnitSystem.BaseUnits"/>
        /// </summary>
        /// <param name="value">The number of base units.</param>
        /// <param name="unitSystem">The unit system with base units.</param>
        public KFactor(double value, UnitSystem unitSystem)
        {
            // The check on unitSystem must come before BaseUnits is read.
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // Only the first matching unit is used when a system matches several.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // When no unit matches, this throws. At that point _value has already been assigned,
            // but no instance escapes, because the constructor itself throws.
            _unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Properties

        /// <summary>
        ///     Information about this quantity type, such as unit names and base unit.
        /// </summary>
        public static QuantityInfo<KFactorUnit> Info { get; }

        /// <summary>
        /// Base dimensions of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///    The base unit of KFactor, which is Hertz. All conversions, as defined in the <see cref="KFactorUnit" /> enum of
        ///    this quantity, are defined in terms of this base unit.
        /// </summary>
        public static KFactorUnit BaseUnit { get; } = KFactorUnit.Hertz;

        /// <summary>
        /// Represents the largest possible value of the quantity.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static KFactor MaxValue { get; } = new KFactor(double.MaxValue, BaseUnit);

        /// <summary>
        /// Represents the smallest possible value of the quantity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static KFactor MinValue { get; } = new KFactor(double.MinValue, BaseUnit);

        /// <summary>
        /// The <see cref="QuantityType" /> for this quantity. This property is obsolete and will be removed in v5. <see cref="Property" />
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        /// All units that can be used to measure this quantity.
        /// </summary>
        public static KFactorUnit[] Units { get; } = Enum.GetValues(typeof(KFactorUnit)).Cast<KFactorUnit>().Except(new KFactorUnit[]{ KFactorUnit.Undefined }).ToArray();

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit Hertz.
        /// </summary>
        public static KFactor Zero { get; } = new KFactor(0, BaseUnit);

        /// <summary>
        /// The numeric value of this measurement
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// This is the non-generic interface view. It boxes the same unit that the typed Unit
        /// property returns.
        /// </summary>
        System.Enum IQuantity.Unit => Unit;
        /// <summary>
        /// The unit of this quantity; defaults to Hertz.
        /// </summary>
        public KFactorUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        /// Information about the quantity type, such as unit names and base unit.
        /// </summary>
        public QuantityInfo<KFactorUnit> QuantityInfo => Info;

        /// <summary>
        /// This explicit implementation returns the same static Info, so both interface views share
        /// one QuantityInfo.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// The <see cref="QuantityType" /> for this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        /// The <see cref="BaseDimensions" /> for this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        /// These four properties convert on every read. Reading the property that matches the
        /// stored unit returns the stored value unchanged.
        /// </summary>
        public double Hertzs => As(KFactorUnit.Hertz);

        public double PerMicroseconds => As(KFactorUnit.PerMicrosecond);

        public double PerMilliseconds => As(KFactorUnit.PerMillisecond);

        public double PerSeconds => As(KFactorUnit.PerSecond);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get abbreviation string for <see cref="KFactor" /> unit.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(KFactorUnit unit)
        {
            // A null provider is passed through, leaving the culture choice to
            // UnitAbbreviationsCache.
            return GetAbbreviation(unit, null);
        }
        /// <summary>
        ///     Get abbreviation string for <see cref="KFactor" /> unit.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(KFactorUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get <see cref="KFactor"/> from <see cref="KFactor.Hertzs"/>.
        /// </summary>
        /// <param name="hertzs">Value to convert from.</param>
        /// <returns>The constructed <see cref="KFactor"/>.</returns>
        public static KFactor FromHertzs(QuantityValue hertzs)
        {
            // The explicit cast turns the QuantityValue into a double before validation, so a
            // non-finite result still throws in the constructor.
            double value = (double)hertzs;
            return new KFactor(value, KFactorUnit.Hertz);
        }

        /// <summary>
        ///     Get <see cref="KFactor"/> from <see cref="KFactor.PerMicroseconds"/>.
        /// </summary>
        /// <param name="permicroseconds">Value to convert from.</param>
        /// <returns>The constructed <see cref="KFactor"/>.</returns>
        public static KFactor FromPerMicroseconds(QuantityValue permicroseconds)
        {
            double value = (double)permicroseconds;
            return new KFactor(value, KFactorUnit.PerMicrosecond);
        }

        /// <summary>
        ///     Get <see cref="KFactor"/> from <see cref="KFactor.PerMilliseconds"/>.
        /// </summary>
        /// <param name="permilliseconds">Value to convert from.</param>
        /// <returns>The constructed <see cref="KFactor"/>.</returns>
        public static KFactor FromPerMilliseconds(QuantityValue permilliseconds)
        {
            double value = (double)permilliseconds;
            return new KFactor(value, KFactorUnit.PerMillisecond);
        }

        /// <summary>
        ///     Get <see cref="KFactor"/> from <see cref="KFactor.PerSeconds"/>.
        /// </summary>
        /// <param name="perseconds">Value to convert from.</param>
        /// <returns>The constructed <see cref="KFactor"/>.</returns>
        public static KFactor FromPerSeconds(QuantityValue perseconds)
        {
            double value = (double)perseconds;
            return new KFactor(value, KFactorUnit.PerSecond);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="KFactor.Unit" /> to <see cref="KFactor" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns><see cref="KFactor" /> unit value.</returns>
        public static KFactor From(QuantityValue value, KFactorUnit fromUnit)
        {
            // From is handed to the parser as the factory. It must therefore accept every unit the
            // parser can return, and it throws for Undefined.
            return new KFactor((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;"
        /// </summary>
        ///
        /// <example>
        ///     Length.Parse("5.5 m", new CultureInfo("en-US"));
        /// </example>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <returns></returns>
        public static KFactor Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;"
        /// </summary>
        ///
        /// <example>
        ///     Length.Parse("5.5 m", new CultureInfo("en-US"));
        /// </example>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.
        /// </param>
        /// <returns></returns>
        public static KFactor Parse(string str, IFormatProvider provider)
        {
            // The quantity parser splits the number from the unit abbreviation and then calls From
            // with both.
            return QuantityParser.Default.Parse<KFactor, KFactorUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">The unit to parse.</param>
        /// <returns>The parsed unit.</returns>
        /// <exception cref="ArgumentNullException">The parsed unit was null.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static KFactorUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }
        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
        /// <returns>The parsed unit.</returns>
        /// <exception cref="ArgumentNullException">The parsed unit was null.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static KFactorUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Unit parsing uses the abbreviations registered for KFactorUnit, and the provider
            // selects the culture they are read in.
            return UnitParser.Default.Parse<KFactorUnit>(str, provider);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;"
        /// </summary>
        ///
        /// <example>
        ///     Length.TryParse("5.5 m", new CultureInfo("en-US"));
        /// </example>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out KFactor result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;"
        /// </summary>
        ///
        /// <example>
        ///     Length.TryParse("5.5 m", new CultureInfo("en-US"));
        /// </example>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.
        /// </param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out KFactor result)
        {
            // TryParse returns false instead of throwing when parsing fails. It still relies on
            // the From factory for construction.
            return QuantityParser.Default.TryParse<KFactor, KFactorUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out KFactorUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out KFactorUnit unit)
        {
            return UnitParser.Default.TryParse<KFactorUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static KFactor operator -(KFactor right)
        {
            // Negation keeps the operand's unit, so no conversion rounding occurs.
            return new KFactor(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="KFactor"/> from adding two <see cref="KFactor"/>.</summary>
        public static KFactor operator +(KFactor left, KFactor right)
        {
            // The result takes the left operand's unit. The right operand is converted into it
            // first. For example, 1 per millisecond plus 500 Hz gives 1 + 0.5 = 1.5 per
            // millisecond.
            return new KFactor(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="KFactor"/> from subtracting two <see cref="KFactor"/>.</summary>
        public static KFactor operator -(KFactor left, KFactor right)
        {
            // As with addition, the right operand is converted into the left operand's unit. The
            // result keeps the left unit.
            return new KFactor(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="KFactor"/> from multiplying value and <see cref="KFactor"/>.</summary>
        public static KFactor operator *(double left, KFactor right)
        {
            // Scaling keeps the quantity's own unit, so the value is multiplied without
            // conversion.
            return new KFactor(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="KFactor"/> from multiplying value and <see cref="KFactor"/>.</summary>
        public static KFactor operator *(KFactor left, double right)
        {
            return new KFactor(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="KFactor"/> from dividing by value.</summary>
        public static KFactor operator /(KFactor left, double right)
        {
            // A zero divisor yields infinity or NaN, which the constructor rejects by throwing
            // ArgumentException.
            return new KFactor(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="KFactor"/> by <see cref="KFactor"/>.</summary>
        public static double operator /(KFactor left, KFactor right)
        {
            // The ratio is taken in hertz on both sides, so the units cancel and a plain number is
            // returned. For example, 1 per millisecond divided by 500 Hz gives 1000 / 500 = 2.
            return left.Hertzs / right.Hertzs;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(KFactor left, KFactor right)
        {
            // All comparisons convert the right operand into the left operand's unit before
            // comparing raw doubles. Rounding from that conversion can therefore affect boundary
            // cases.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(KFactor left, KFactor right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(KFactor left, KFactor right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(KFactor left, KFactor right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(KFactor left, KFactor right)
        {
            // Equality means an exact double match after conversion into the base unit.
            // For a tolerance-based match, use the three-argument Equals overload.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(KFactor left, KFactor right)
        {
            return !(left == right);
        }

        #endregion

        #region Equality / IComparable

        /// <summary>
        ///     Compare this instance to another KFactor by their values in <see cref="KFactor.Unit"/>.
        /// </summary>
        /// <param name="obj">The object to compare this value with.</param>
        /// <returns>A value indicating the relative order of this instance and the other value.</returns>
        public int CompareTo(object obj)
        {
            // A null argument throws rather than sorting first, and any other type throws
            // ArgumentException.
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is KFactor objDensity)) throw new ArgumentException("Expected type KFactor.", nameof(obj));
            return CompareTo(objDensity);
        }

        /// <summary>
        ///     <para>
        ///         Compare this instance to another KFactor by their values in <see cref="KFactor.Unit"/>.
        ///         Using <see cref="Double.CompareTo(Double)"/>
        ///     </para>
        ///     <para>
        ///         Consider using <see cref="Equals(KFactor,double,ComparisonType)"/>.
        ///     </para>
        /// </summary>
        public int CompareTo(KFactor other)
        {
            // Double.CompareTo orders NaN first, but the constructor never stores NaN.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Compare equality to another KFactor by their values in the base unit and check equality
        ///     using <see cref="Double.Equals(Double)"/>.
        /// </summary>
        /// <remarks>
        ///     Consider using <see cref="Equals(KFactor,double,ComparisonType)"/>.
        /// </remarks>
        public override bool Equals(object obj)
        {
            // Boxed values of other types, and null, compare as unequal rather than throwing.
            if (obj is null || !(obj is KFactor otherQuantity)) return false;

            return Equals(otherQuantity);
        }

        /// <summary>
        ///     Compare equality to another KFactor by their values in the base unit and check equality
        ///     using <see cref="Double.Equals(Double)"/>.
        /// </summary>
        /// <remarks>
        ///     Consider using <see cref="Equals(KFactor,double,ComparisonType)"/>.
        /// </remarks>
        public bool Equals(KFactor other)
        {
            // Both values are converted to the base unit, and then the two doubles are
            // compared exactly. Small conversion error can make quantities that are equal in value
            // compare as unequal.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        /// Compare equality to another KFactor by their values in <see cref="KFactor.Unit"/>.
        /// </summary>
        /// <param name="other">The other KFactor to compare with.</param>
        /// <param name="tolerance">The maximum allowed difference between the values.</param>
        /// <param name="comparisonType">Which method of comparison to use.</param>
        /// <returns>True if equal within <paramref name="tolerance"/>; otherwise, false.</returns>
        public bool Equals(KFactor other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance throws. A tolerance of 0 demands an exact match under the
            // chosen comparison type.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            // As returns the raw value when the units already agree, so comparing like units
            // involves no conversion.
            double otherConvertedValue = other.As(this.Unit);
            return Comparison.Equals(thisValue, otherConvertedValue, tolerance, comparisonType);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        /// A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash combines the quantity name and the value in the base unit through an
            // anonymous type's generated GetHashCode.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods
        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value in new unit if successful, otherwise exception.</returns>
        /// <exception cref="NotImplementedException">
        ///     Conversion to <paramref name="unit" /> is not implemented.
        /// </exception>
        public double As(KFactorUnit unit)
        {
            // The unit shortcut returns the stored value directly, without passing through the
            // base unit.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts the current value to the first unit found for the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>The value in the unit of the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The unit system's base units pick the target unit, and the first match wins.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        /// <summary>
        ///     Converts the current value + unit to the specified unit.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>The converted value.</returns>
        double IQuantity.As(Enum unit)
        {
            // Only KFactorUnit is accepted through the non-generic interface. Any other enum type
            // throws ArgumentException.
            if (!(unit is KFactorUnit unitAsKFactorUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (KFactorUnit)} is supported.", nameof(unit));

            return As(unitAsKFactorUnit);
        }

        /// <summary>
        ///     Converts the current value to the given unit and returns a new instance with the specified unit.
        ///     Warning: This method can lead to loss of precision as KFactor internally uses a floating-point type (double) to represent all unit values.
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        public KFactor ToUnit(KFactorUnit unit)
        {
            // The result holds the converted value in the new unit. Converting back to the
            // original unit may not restore the original value exactly.
            var convertedValue = GetValueAs(unit);
            return new KFactor(convertedValue, unit);
        }

        /// <summary>
        ///     Converts the current value to the given unit and returns a new instance with the specified unit.
        ///     Warning: This method can lead to loss of precision as KFactor internally uses a floating-point type (double) to represent all unit values.
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Unit enums of other quantities are rejected here before any conversion is attempted.
            if (!(unit is KFactorUnit unitAsKFactorUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (KFactorUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsKFactorUnit);
        }

        /// <summary>
        ///     Converts the current value to the given unit and returns a new instance with the specified unit.
        ///     Warning: This method can lead to loss of precision as KFactor internally uses a floating-point type (double) to represent all unit values.
        /// </summary>
        /// <param name="unitSystem"></param>
        /// <returns></returns>
        public KFactor ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The lookup is the same as in As(UnitSystem): the first unit whose base units match
            // the system is used.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        /// <summary>
        ///     Converts the current value to the given unit and returns a new instance with the specified unit.
        ///     Warning: This method can lead to loss of precision as KFactor internally uses a floating-point type (double) to represent all unit values.
        /// </summary>
        /// <param name="unitSystem"></param>
        /// <returns></returns>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        ///     Converts the current value to the given unit and returns a new instance with the specified unit.
        ///     Warning: This method can lead to loss of precision as KFactor internally uses a floating-point type (double) to represent all unit values.
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        IQuantity<KFactorUnit> IQuantity<KFactorUnit>.ToUnit(KFactorUnit unit)
        {
            return ToUnit(unit);
        }

        /// <summary>
        ///     Converts the current value to the given unit and returns a new instance with the specified unit.
        ///     Warning: This method can lead to loss of precision as KFactor internally uses a floating-point type (double) to represent all unit values.
        /// </summary>
        /// <param name="unitSystem"></param>
        /// <returns></returns>
        IQuantity<KFactorUnit> IQuantity<KFactorUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        ///     Returns the value of this instance in terms of the base unit, Hertz.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            // Each unit must have a case here. Any unit without one falls through to the default
            // and throws, so adding a member to KFactorUnit also needs a case in this switch and
            // in GetValueAs.
            switch (Unit)
            {
                case KFactorUnit.Hertz: return _value;
                // Per-microsecond values are scaled up to hertz by dividing by one millionth. For
                // example, 2 per microsecond becomes 2 / 0.000001 = 2,000,000 Hz.
                case KFactorUnit.PerMicrosecond: return _value / ((double)1/1000000);
                // Per-millisecond values are scaled by dividing by one thousandth. For example, 3
                // per millisecond becomes 3 / 0.001 = 3,000 Hz.
                case KFactorUnit.PerMillisecond: return _value / ((double)1/1000);
                // Per second and hertz share the same scale, so the stored value is returned
                // unchanged.
                case KFactorUnit.PerSecond: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// This returns a new instance expressed in hertz, and the constructor revalidates the
        /// converted value.
        /// </summary>
        internal KFactor ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new KFactor(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Conversion always goes through the base unit: first to hertz, then from hertz to the
        /// target unit. The early return below skips both steps, so a value read back in its own
        /// unit comes out bit-for-bit as it was stored.
        /// </summary>
        private double GetValueAs(KFactorUnit unit)
        {
            if (Unit == unit)
                return _value;

            // This throws NotImplementedException when the stored unit has no case in
            // GetValueInBaseUnit.
            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case KFactorUnit.Hertz: return baseUnitValue;
                // Going from hertz to per microsecond multiplies by one millionth. For example,
                // 2,000,000 Hz becomes 2 per microsecond, which mirrors the division in
                // GetValueInBaseUnit.
                case KFactorUnit.PerMicrosecond: return baseUnitValue*((double)1/1000000);
                // For example, 3,000 Hz multiplied by 0.001 becomes 3 per millisecond.
                case KFactorUnit.PerMillisecond: return baseUnitValue*((double)1/1000);
                // Per second and hertz share the same scale, so the hertz value is used as is.
                case KFactorUnit.PerSecond: return baseUnitValue;
                default:
                    // This is reached only for a target unit with no case above, such as
                    // Undefined.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region String Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" is the general format, and it is formatted with CultureInfo.CurrentUICulture
            // through ToString(string).
            return ToString("g");
        }

        /// <summary>
        ///     Get default string representation of value and unit using the specified format provider.
        /// </summary>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     The format provider to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" />.
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // UnitFormatter builds a composite format string whose precision comes from the value
            // and the requested digits after the radix point.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format, Array.Empty<object>());
        }

        /// <summary>
        /// Get string representation of value and unit. Using current culture.
        /// This method is deprecated and will be removed at a future release. Please use <see cref="ToString(string,System.IFormatProvider)" /> or string.Format().
        /// </summary>
        /// <param name="provider">The format provider to use when retrieving the localized unit abbreviation. Defaults to <see cref="System.Globalization.CultureInfo.CurrentUICulture" />.</param>
        /// <param name="format">The value format. For example, {0:0.##} {1}</param>
        /// <param name="args">Arguments for value and unit in that order. For example, 123.4567 and "kg".</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture before the value is formatted
            // and the abbreviation is looked up.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            // The format arguments list the value first and the unit abbreviation second, followed
            // by any caller arguments. The format string must index into them in that order.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture.
        /// </summary>
        /// <param name="format"></param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">The format provider to use when retrieving the localized unit abbreviation. Defaults to <see cref="System.Globalization.CultureInfo.CurrentUICulture" />.</param>
        /// <param name="format">The format string to use for the number. For example, "0.##" would show two digits after the radix point. Defaults to "G".</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            // QuantityFormatter interprets the format string, including the general and
            // significant-digit forms, and adds the unit abbreviation.
            return QuantityFormatter.Format<KFactorUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        /// <summary>
        /// TypeCode.Object is reported because the struct is not one of the primitive types.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(KFactor)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The numeric IConvertible conversions use the stored value in its stored unit, not in
            // hertz. Convert's rounding and OverflowException rules apply. For example, 2.5
            // becomes 2 under banker's rounding, and a value of 300 throws for byte.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(KFactor)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(KFactor)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Decimal conversion throws OverflowException for values beyond decimal's range.
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        Int16 IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        Int32 IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        Int64 IConvertible.ToInt64(IFormatProvider provider)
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
            // The string form uses the same general format as ToString, but with the caller's
            // provider.
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its metadata types are supported as target types. Every
            // other type, including numeric ones, throws InvalidCastException.
            if (conversionType == typeof(KFactor))
                return this;
            else if (conversionType == typeof(KFactorUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(KFactor)} to {conversionType} is not supported.");
        }

        UInt16 IConvertible.ToUInt16(IFormatProvider provider)
        {
            // The unsigned conversions throw OverflowException for negative values, such as a
            // negated quantity.
            return Convert.ToUInt16(_value);
        }

        UInt32 IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        UInt64 IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
