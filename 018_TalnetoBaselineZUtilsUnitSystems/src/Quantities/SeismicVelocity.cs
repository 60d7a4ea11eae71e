using System;
using System.Linq;

using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;

using Talneto.BaselineZ.Utils.UnitSystems.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>Speed measures the distance traveled by an object and how fast it moves. It is a scalar quantity.</summary>
    public struct SeismicVelocity : IQuantity<SeismicVelocityUnit>, IComparable, IComparable<SeismicVelocity>, IConvertible, IEquatable<SeismicVelocity>, IFormattable
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// Value as given to the constructor, in the unit held by _unit; it is never normalised to
        /// the base unit, so 1 ft/ms stays 1 with FootPerMillisecond.
        /// </summary>
        private readonly double _value;
        /// <summary>
        /// Nullable so that default(SeismicVelocity) is legal: a null unit is read as BaseUnit by
        /// Unit, giving 0 m/s.
        /// </summary>
        private readonly SeismicVelocityUnit? _unit;

        /// <summary>
        /// Static members depend on one another, so the order matters: BaseUnit must be set before
        /// MaxValue, MinValue and Zero are built, and Zero and BaseDimensions before Info.
        /// </summary>
        static SeismicVelocity()
        {
            BaseUnit = SeismicVelocityUnit.MeterPerSecond;
            MaxValue = new SeismicVelocity(double.MaxValue, BaseUnit);
            MinValue = new SeismicVelocity(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Lists every enum member except Undefined, so a unit added to SeismicVelocityUnit
            // appears here with no other change, but it still needs cases in both conversion
            // switches.
            Units = Enum.GetValues(typeof(SeismicVelocityUnit)).Cast<SeismicVelocityUnit>().Except(new[] { SeismicVelocityUnit.Undefined }).ToArray();
            Zero = new SeismicVelocity(0, BaseUnit);
            // Length to the power 1 and time to the power -1 in the library's base dimension
            // order, the same dimensions as an ordinary speed.
            BaseDimensions = new BaseDimensions(1, 0, -1, 0, 0, 0, 0);
            // Every unit uses BaseUnits.Undefined, so GetUnitInfosFor matches none of them for a
            // unit system whose base units are all defined; the UnitSystem constructor,
            // As(UnitSystem) and ToUnit(UnitSystem) then throw ArgumentException.
            Info = new QuantityInfo<SeismicVelocityUnit>("SeismicVelocity",
                new UnitInfo<SeismicVelocityUnit>[]
                {
                    new UnitInfo<SeismicVelocityUnit>(SeismicVelocityUnit.FootPerMillisecond, BaseUnits.Undefined),
                    new UnitInfo<SeismicVelocityUnit>(SeismicVelocityUnit.FootPerSecond, BaseUnits.Undefined),
                    new UnitInfo<SeismicVelocityUnit>(SeismicVelocityUnit.MeterPerMillisecond, BaseUnits.Undefined),
                    new UnitInfo<SeismicVelocityUnit>(SeismicVelocityUnit.MeterPerSecond, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates a <see cref="SeismicVelocity"/> using a specified unit.
        /// </summary>
        /// <param name="value">Value assuming the specified unit.</param>
        /// <exception cref="System.ArgumentException">The quantity can not be created with an undefined unit.</exception>
        public SeismicVelocity(double value, SeismicVelocityUnit unit)
        {
            // Undefined is rejected so that every constructed value has a unit both conversion
            // switches can handle.
            if(unit == SeismicVelocityUnit.Undefined) throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard.EnsureValidNumber rejects NaN and infinities, so every arithmetic operator
            // below also throws when its result overflows to infinity or becomes NaN, for example
            // dividing by 0.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates a <see cref="SeismicVelocity"/> using a specified <see cref="UnitSystem"/> where the unit is inferred from the first unit found of its type.
        /// </summary>
        /// <param name="value">Value assuming base unit of the specified <see cref="UnitSystem"/>.</param>
        /// <param name="unitSystem"><see cref="UnitSystem"/> to create the quantiy in.</param>
        /// <exception cref="ArgumentNullException">If no unit system is specified.</exception>
        /// <exception cref="System.ArgumentException">No units were found for the given UnitSystem.</exception>
        public SeismicVelocity(double value, UnitSystem unitSystem)
        {
            // Checked before Info is queried, so a null system raises ArgumentNullException rather
            // than failing inside the lookup.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // When several units match, the first in Info's unit list wins, so the order of the
            // UnitInfo array decides the result.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault() ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo.Value;
        }

        #region Static Properties

        /// <summary>
        ///     The <see cref="QuantityInfo"/> for this quantity.
        /// </summary>
        public static QuantityInfo<SeismicVelocityUnit> Info { get; }

        /// <summary>
        ///     The base dimensions of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of SeismicVelocity, which is MeterPerSecond. All conversions go via this value.
        /// </summary>
        public static SeismicVelocityUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of SeismicVelocity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static SeismicVelocity MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of SeismicVelocity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static SeismicVelocity MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the SeismicVelocity quantity.
        /// </summary>
        public static SeismicVelocityUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit MeterPerSecond.
        /// </summary>
        public static SeismicVelocity Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// Implemented explicitly so that callers of the non-generic IQuantity get the unit boxed
        /// as Enum, while the public Unit stays strongly typed.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public SeismicVelocityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo"/> of this quantity.
        /// </summary>
        public QuantityInfo<SeismicVelocityUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo"/> of this quantity.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get SeismicVelocity in FeetPerMillisecond.
        /// </summary>
        public double FeetPerMillisecond => As(SeismicVelocityUnit.FootPerMillisecond);

        /// <summary>
        ///     Get SeismicVelocity in FeetPerSecond.
        /// </summary>
        public double FeetPerSecond => As(SeismicVelocityUnit.FootPerSecond);

        /// <summary>
        ///     Get SeismicVelocity in MetersPerMillisecond.
        /// </summary>
        public double MetersPerMillisecond => As(SeismicVelocityUnit.MeterPerMillisecond);

        /// <summary>
        ///     Get SeismicVelocity in MetersPerSecond.
        /// </summary>
        public double MetersPerSecond => As(SeismicVelocityUnit.MeterPerSecond);

        #endregion

        #region Static Methods

        /// <inheritdoc cref="GetAbbreviation(SeismicVelocityUnit, IFormatProvider)"/>
        public static string GetAbbreviation(SeismicVelocityUnit unit) => GetAbbreviation(unit, null);

        /// <summary>
        ///     Gets the default abbreviation for the specified unit in the current culture.
        /// </summary>
        public static string GetAbbreviation(SeismicVelocityUnit unit, IFormatProvider provider) => UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        /// <summary>
        ///     Creates a <see cref="SeismicVelocity"/> from FeetPerMillisecond.
        /// </summary>
        public static SeismicVelocity FromFeetPerMillisecond(QuantityValue feetpermillisecond)
        {
            // QuantityValue is narrowed to double here, so a decimal input may lose precision
            // before the unit is attached.
            double value = (double) feetpermillisecond;
            return new SeismicVelocity(value, SeismicVelocityUnit.FootPerMillisecond);
        }

        /// <summary>
        ///     Creates a <see cref="SeismicVelocity"/> from FeetPerSecond.
        /// </summary>
        public static SeismicVelocity FromFeetPerSecond(QuantityValue feetpersecond)
        {
            double value = (double) feetpersecond;
            return new SeismicVelocity(value, SeismicVelocityUnit.FootPerSecond);
        }

        /// <summary>
        ///     Creates a <see cref="SeismicVelocity"/> from MetersPerMillisecond.
        /// </summary>
        public static SeismicVelocity FromMetersPerMillisecond(QuantityValue meterspermillisecond)
        {
            double value = (double) meterspermillisecond;
            return new SeismicVelocity(value, SeismicVelocityUnit.MeterPerMillisecond);
        }

        /// <summary>
        ///     Creates a <see cref="SeismicVelocity"/> from MetersPerSecond.
        /// </summary>
        public static SeismicVelocity FromMetersPerSecond(QuantityValue meterspersecond)
        {
            double value = (double) meterspersecond;
            return new SeismicVelocity(value, SeismicVelocityUnit.MeterPerSecond);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="SeismicVelocityUnit" /> to <see cref="SeismicVelocity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>SeismicVelocity unit value.</returns>
        public static SeismicVelocity From(QuantityValue value, SeismicVelocityUnit fromUnit)
        {
            // Used as the factory for the parsers below, so parsed text goes through the same
            // Undefined and finite-number checks as the constructor.
            return new SeismicVelocity((double)value, fromUnit);
        }
        
        #endregion

        #region Static Parsing Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
        ///     from it create an instance of SeismicVelocity
        ///     Example format: "5.5 m". Default unit parsing is done with <see cref="CultureInfo.CurrentUICulture" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If exactly <paramref name="str"/> was not able to be parsed.
        /// </exception>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static SeismicVelocity Parse(string str) => Parse(str, null);

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt;&lt;unit&gt;" and
        ///     from it create an instance of SeismicVelocity
        ///     Example format: "5.5 m".
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If exactly <paramref name="str"/> was not able to be parsed.
        /// </exception>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        public static SeismicVelocity Parse(string str, IFormatProvider provider) => QuantityParser.Default.Parse<SeismicVelocity, SeismicVelocityUnit>(
            str, 
            provider, 
            From);

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
        ///     from it create an instance of SeismicVelocity
        ///     Example format: "5.5 m". Default unit parsing is done with <see cref="CultureInfo.CurrentUICulture" />.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out SeismicVelocity result) => TryParse(str, null, out result);

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" and
        ///     from it create an instance of SeismicVelocity
        ///     Example format: "5.5 m".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out SeismicVelocity result) => QuantityParser.Default.TryParse<SeismicVelocity, SeismicVelocityUnit>(
            str, 
            provider, 
            From, 
            out result);

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>The parsed unit.</returns>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static SeismicVelocityUnit ParseUnit(string str) => ParseUnit(str, null);
        
        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>The parsed unit.</returns>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static SeismicVelocityUnit ParseUnit(string str, IFormatProvider provider) => UnitParser.Default.Parse<SeismicVelocityUnit>(str, provider);

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out SeismicVelocityUnit unit) => TryParseUnit(str, null, out unit);

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out SeismicVelocityUnit unit) => UnitParser.Default.TryParse<SeismicVelocityUnit>(str, provider, out unit);

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static SeismicVelocity operator -(SeismicVelocity right)
        {
            // The unit is kept and only the sign changes, so -(5 ft/s) is -5 ft/s.
            return new SeismicVelocity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="SeismicVelocity"/> from adding two <see cref="SeismicVelocity"/>.</summary>
        public static SeismicVelocity operator +(SeismicVelocity left, SeismicVelocity right)
        {
            // The result takes the left operand's unit: 1 m/ms + 1000 m/s converts the right to 1
            // m/ms and gives 2 m/ms.
            return new SeismicVelocity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="SeismicVelocity"/> from subtracting two <see cref="SeismicVelocity"/>.</summary>
        public static SeismicVelocity operator -(SeismicVelocity left, SeismicVelocity right)
        {
            // Same unit rule as addition: 10 ft/s - 1 m/s is 10 - 3.2808... = 6.7191... ft/s.
            return new SeismicVelocity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="SeismicVelocity"/> from multiplying value and <see cref="SeismicVelocity"/>.</summary>
        public static SeismicVelocity operator *(double left, SeismicVelocity right)
        {
            // Scaling keeps the unit of the quantity, so 2 * 3 m/ms is 6 m/ms.
            return new SeismicVelocity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="SeismicVelocity"/> from multiplying value and <see cref="SeismicVelocity"/>.</summary>
        public static SeismicVelocity operator *(SeismicVelocity left, double right)
        {
            return new SeismicVelocity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="SeismicVelocity"/> from dividing <see cref="SeismicVelocity"/> by value.</summary>
        public static SeismicVelocity operator /(SeismicVelocity left, double right)
        {
            // Division by 0 gives infinity or NaN, which the constructor's number guard rejects
            // with an exception.
            return new SeismicVelocity(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="SeismicVelocity"/> by <see cref="SeismicVelocity"/>.</summary>
        public static double operator /(SeismicVelocity left, SeismicVelocity right)
        {
            // Both sides go to m/s first, so the ratio has no unit: 1 m/ms / 1000 m/s is 1. A zero
            // right side gives infinity or NaN rather than an exception, since no quantity is
            // built.
            return left.MetersPerSecond / right.MetersPerSecond;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(SeismicVelocity left, SeismicVelocity right)
        {
            // Comparisons convert the right operand into the left's unit, so the result can be off
            // by rounding when the units differ.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(SeismicVelocity left, SeismicVelocity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(SeismicVelocity left, SeismicVelocity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(SeismicVelocity left, SeismicVelocity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(SeismicVelocity left, SeismicVelocity right)
        {
            // Exact floating-point equality after conversion; 1 ft/s and 0.3048 m/s may compare
            // unequal because the converted value can differ by rounding.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(SeismicVelocity left, SeismicVelocity right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // Null is an error here, not "greater than null" as IComparable conventions often
            // allow.
            if(obj == null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is SeismicVelocity objSeismicVelocity)) throw new ArgumentException("Expected type SeismicVelocity.", nameof(obj));
        
            return CompareTo(objSeismicVelocity);
        }

        /// <inheritdoc />
        public int CompareTo(SeismicVelocity other)
        {
            // Uses double.CompareTo, which orders values in this quantity's unit; different units
            // are converted first, with the same rounding as the operators.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }
        /// <summary>
        ///     <para>Compare equality to another SeismicVelocity within the given absolute or relative tolerance.</para>
        /// </summary>
        /// <param name="other">The other SeismicVelocity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">Differences between values will be allowed based on the absolute or
        ///     relative difference between the values being compared. Use a value of 0 to require exact values.</param>
        /// <returns>True if within the absolute or relative tolerance, otherwise false.</returns>
        /// <remarks>
        ///     Note that it is advised to know the additional risks of using each comparison type,
        ///     as explained in the following references:
        ///       - <a href="https://en.wikipedia.org/wiki/Relative_change_and_difference#Formulae">Relative change and difference (Wikipedia)</a>
        ///       - <a href="https://floating-point-gui.de/errors/comparison/">Comparing floating point numbers (floating-point-gui.de)</a>
        /// </remarks>
        /// <exception cref="ArgumentOutOfRangeException">Tolerance is less than 0.</exception>
        public bool Equals(SeismicVelocity other, double tolerance, ComparisonType comparisonType)
        {
            // Zero is allowed and means an exact comparison.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            var thisValue = (double) this.Value;
            // The other value is converted to this instance's unit, so an absolute tolerance is
            // read in this instance's unit: 0.1 on a ft/s value means 0.1 ft/s.
            var otherValueInThisUnits = other.As(this.Unit);
            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // A boxed value of any other type, including another quantity, is never equal.
            if(obj is null || !(obj is SeismicVelocity objSeismicVelocity))
                return false;
        
            return Equals(objSeismicVelocity);
        }

        /// <inheritdoc />
        public bool Equals(SeismicVelocity other)
        {
            // Symmetric: a.Equals(b) and b.Equals(a) both convert to the base unit, so the two
            // agree.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash uses the value in the base unit, so 1 m/ms and 1000 m/s, when equal under
            // Equals, also hash alike.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(SeismicVelocityUnit unit)
        {
            // Skips conversion when the unit already matches, so the stored value comes back
            // unchanged with no rounding.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);

        }


        /// <summary>
        /// Converts this SeismicVelocity to the unit representation of <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the first unit found for the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault() ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // Rejects unit enums from other quantities; a null unit fails on unit.GetType() while
            // building the message, giving NullReferenceException rather than ArgumentException.
            if (!(unit is SeismicVelocityUnit unitAsSeismicVelocityUnit)) throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(SeismicVelocityUnit)} is supported.", nameof(unit));
        
            return As(unitAsSeismicVelocityUnit);
        }
        
        /// <summary>
        /// Converts this SeismicVelocity to another SeismicVelocity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A SeismicVelocity with the specified unit.</returns>
        public SeismicVelocity ToUnit(SeismicVelocityUnit unit)
        {
            // Always builds a new instance, even when the unit is unchanged.
            var convertedValue = GetValueAs(unit);
            return new SeismicVelocity(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is SeismicVelocityUnit unitAsSeismicVelocityUnit)) throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(SeismicVelocityUnit)} is supported.", nameof(unit));
        
            return ToUnit(unitAsSeismicVelocityUnit);
        }

        /// <summary>
        /// Converts the current value + unit to the base unit.
        /// This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Converts through metres per second: 1 ft/ms is 0.3048 / 0.001 = 304.8 m/s, and 2
            // m/ms is 2000 m/s.
            switch (Unit)
            {
                case SeismicVelocityUnit.FootPerMillisecond: return _value*0.3048/0.001;
                case SeismicVelocityUnit.FootPerSecond: return _value*0.3048;
                case SeismicVelocityUnit.MeterPerMillisecond: return _value/0.001;
                case SeismicVelocityUnit.MeterPerSecond: return _value;
                default:
                    // Reached only by a unit with no case here, such as a member added to the enum
                    // without a conversion factor.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Gives the value in m/s with the unit set to m/s; the result can differ from the original
        /// by floating-point rounding.
        /// </summary>
        internal SeismicVelocity ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new SeismicVelocity(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Every conversion goes through the base unit, so unit A to unit B is two steps: 500 ft/s
        /// becomes 152.4 m/s, then 0.1524 m/ms.
        /// </summary>
        private double GetValueAs(SeismicVelocityUnit unit)
        {
            // Returning early avoids the base-unit round trip and its rounding, keeping exact
            // equality for values stored in the same unit.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                // Reverse of the ft/ms case above: 304.8 m/s / 0.3048 * 0.001 = 1 ft/ms.
                case SeismicVelocityUnit.FootPerMillisecond: return baseUnitValue/0.3048*0.001;
                case SeismicVelocityUnit.FootPerSecond: return baseUnitValue/0.3048;
                case SeismicVelocityUnit.MeterPerMillisecond: return baseUnitValue*0.001;
                case SeismicVelocityUnit.MeterPerSecond: return baseUnitValue;
                default:
                    // The message names the source unit and the target unit.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        /// Converts this SeismicVelocity to another SeismicVelocity unit representation.
        /// </summary>
        /// <param name="unitSystem">The unit system to convert to.</param>
        /// <returns>A SeismicVelocity with the specified unit.</returns>
        public SeismicVelocity ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault() ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc />
        IQuantity<SeismicVelocityUnit> IQuantity<SeismicVelocityUnit>.ToUnit(SeismicVelocityUnit unit) => ToUnit(unit);

        /// <inheritdoc />
        IQuantity<SeismicVelocityUnit> IQuantity<SeismicVelocityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
        #endregion

        #region String Conversion
        /// <inheritdoc />
        public override string ToString() => ToString("g");

        /// <inheritdoc />
        public string ToString(IFormatProvider provider)
        {
            // "g" is the general format handled by QuantityFormatter, the value followed by the
            // unit abbreviation.
            return ToString("g", provider);
        }

        /// <summary>
        /// Retrieves a formatted string of the value converted into the unit symbol provided.
        /// </summary>
        /// <param name="provider">The format to use.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The value is checked first to choose a format string with the requested number of
            // significant digits after the radix.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }
        
        /// <summary>
        /// Deprecated; format items index into the values built by UnitFormatter.GetFormatArgs from
        /// the value, unit, provider and extra args.
        /// </summary>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, matching the other ToString overloads.
            provider = provider ?? System.Globalization.CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }
        
        /// <summary>
        /// Retrieves a formatted string of the value formatted using the current culture.
        /// </summary>
        /// <param name="format">A constant that defines the format. For example, "g" should be used for "General".</param>
        public string ToString(string format) => ToString(format, System.Globalization.CultureInfo.CurrentUICulture);

        /// <summary>
        /// Retrieves a formatted string of the value.
        /// </summary>
        /// <param name="format">A constant that defines the format. For example, "g" should be used for "General".</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="System.Globalization.CultureInfo.CurrentUICulture" /> if null.</param>
        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format(this, format, provider);
        #endregion
        
        /// <summary>
        /// Object marks this as a composite type rather than a built-in numeric type for Convert.
        /// </summary>
        System.TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <summary>
        /// No meaningful boolean form, so the conversion always throws.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(SeismicVelocity)} to bool is not supported.");
        }

        /// <summary>
        /// Numeric conversions use the stored value in its own unit, not in m/s: 2 ft/ms gives 2,
        /// not 609.6. Values out of range for the target type throw OverflowException.
        /// </summary>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        /// <summary>
        /// Char conversion is always refused.
        /// </summary>
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(SeismicVelocity)} to char is not supported.");
        }

        /// <summary>
        /// DateTime conversion is always refused.
        /// </summary>
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(SeismicVelocity)} to DateTime is not supported.");
        }

        /// <summary>
        /// Stored value in its own unit; a double beyond decimal's range throws OverflowException.
        /// </summary>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

        /// <summary>
        /// Stored value in its own unit, with no conversion to m/s.
        /// </summary>
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <summary>
        /// Convert rounds to the nearest integer, ties to even, so 2.5 becomes 2; values outside
        /// the short range throw.
        /// </summary>
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <summary>
        /// Same rounding and overflow rules as the other integer conversions.
        /// </summary>
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <summary>
        /// Same rounding and overflow rules as the other integer conversions.
        /// </summary>
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <summary>
        /// Same rounding and overflow rules; negative values within range are allowed.
        /// </summary>
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <summary>
        /// Narrowing to float can lose precision.
        /// </summary>
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <summary>
        /// Same text as ToString with the general format and the given provider.
        /// </summary>
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Only this type and its metadata types are supported, so Convert.ChangeType to a numeric
        /// type goes through the numeric To* methods instead.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(SeismicVelocity))
                return this;
            else if (conversionType == typeof(SeismicVelocityUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(SeismicVelocity)} to {conversionType} is not supported.");
        }

        /// <summary>
        /// Negative values throw OverflowException for all unsigned targets.
        /// </summary>
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <summary>
        /// Negative values throw OverflowException, as for the other unsigned conversions.
        /// </summary>
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <summary>
        /// Negative values throw OverflowException, as for the other unsigned conversions.
        /// </summary>
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }
    }
}
