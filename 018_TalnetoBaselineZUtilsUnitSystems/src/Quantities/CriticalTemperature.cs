using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    using Units;

    /// <summary>
    ///     Represents a kind of critical temperature: a thermodynamic property of pure substances, defined historically as the temperature at which 'the liquid meniscus just disappears'. Some care should be taken, however, as in the case of polymer or multicomponent systems there do exist conditions of pressure and temperature where a supercritical solution splits into two or more supercritical phases with differing compositions.
    /// </summary>
    [SuppressMessage("ReSharper", "RedundantNameQualifier")]
    [SuppressMessage("ReSharper", "UseObjectOrCollectionInitializer")]
    public struct CriticalTemperature
        : IQuantity<CriticalTemperatureUnit>, IEquatable<CriticalTemperature>, IComparable, IComparable<CriticalTemperature>, IConvertible, IFormattable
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
        private readonly CriticalTemperatureUnit? _unit;

        /// <summary>
        /// The static members depend on one another in this order: Zero needs BaseUnit, and Info
        /// needs BaseUnit, Zero and BaseDimensions, so the assignments must stay in this sequence.
        /// </summary>
        static CriticalTemperature()
        {
            BaseUnit = CriticalTemperatureUnit.Kelvin;
            MaxValue = new CriticalTemperature(double.MaxValue, CriticalTemperatureUnit.Kelvin);
            MinValue = new CriticalTemperature(double.MinValue, CriticalTemperatureUnit.Kelvin);
            QuantityType = UnitsNet.QuantityType.Undefined;
            // Undefined is the enum's placeholder and is not a usable unit, so it is dropped from
            // the list of units.
            Units = Enum.GetValues(typeof(CriticalTemperatureUnit)).Cast<CriticalTemperatureUnit>().Except(new CriticalTemperatureUnit[]{ CriticalTemperatureUnit.Undefined}).ToArray();
            Zero = new CriticalTemperature(0, BaseUnit);
            // Only the temperature dimension is set, with exponent 1.
            BaseDimensions = new UnitsNet.BaseDimensions(0, 0, 0, 0, 1, 0, 0);
            // Every unit is registered with BaseUnits.Undefined, so no unit is tied to a unit
            // system's base units.
            Info = new QuantityInfo<CriticalTemperatureUnit>("CriticalTemperature",
                new UnitInfo<CriticalTemperatureUnit>[]
                {
                    new UnitInfo<CriticalTemperatureUnit>(CriticalTemperatureUnit.DegreeCelsius, BaseUnits.Undefined)
,
                    new UnitInfo<CriticalTemperatureUnit>(CriticalTemperatureUnit.DegreeFahrenheit, BaseUnits.Undefined)
,
                    new UnitInfo<CriticalTemperatureUnit>(CriticalTemperatureUnit.DegreeRankine, BaseUnits.Undefined)
,
                    new UnitInfo<CriticalTemperatureUnit>(CriticalTemperatureUnit.Kelvin, BaseUnits.Undefined)
,
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value in a specified unit.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public CriticalTemperature(double value, CriticalTemperatureUnit unit)
        {
            // Undefined is rejected so that a constructed instance always carries a convertible
            // unit.
            if(unit == CriticalTemperatureUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // NaN and infinities are rejected here. Every arithmetic result also passes through
            // this constructor, so an overflow or a division by zero throws instead of producing a
            // non-finite quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the <see cref="BaseUnit"/>.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If no unit was found for given unit system.</exception>
        public CriticalTemperature(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem)); 
            // Every registered unit has undefined base units, so a match depends on how
            // GetUnitInfosFor treats the system's base units; when nothing matches, the line below
            // throws.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // _value is assigned before the unit lookup can throw, which leaves the order of
            // checks as NaN or infinity first, then a missing unit.
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     The <see cref="QuantityInfo{CriticalTemperatureUnit}"/> for this quantity.
        /// </summary>
        /// <remarks>
        ///     A quantity can be seen as a numerical value and a unit type. The quantity info contains general information about the unit type for this quantity,
        ///     and its list of supported units.
        /// </remarks>
        public static QuantityInfo<CriticalTemperatureUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions"/> for this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///    The base unit of CriticalTemperature, which is Kelvin. All conversions go via this value.
        /// </summary>
        public static CriticalTemperatureUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of CriticalTemperature
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")] 
        public static CriticalTemperature MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of CriticalTemperature
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")] 
        public static CriticalTemperature MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType"/> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")] 
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the CriticalTemperature quantity. 
        /// </summary>
        public static CriticalTemperatureUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Kelvin.
        /// </summary>
        public static CriticalTemperature Zero { get; }

        /// <inheritdoc />
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The <see cref="CriticalTemperatureUnit"/> that this quantity was constructed with or
        ///     if nothing was specified, the <see cref="BaseUnit" />.
        /// </summary>
        public CriticalTemperatureUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo{CriticalTemperatureUnit}"/> that contains information of the unit, type, and base
        ///     units for this quantity.
        /// </summary>
        /// <remarks>
        ///     A quantity can be seen as a numerical value and a unit type. The quantity info contains general information about the unit type for this quantity,
        ///     and its list of supported units.
        /// </remarks>
        public QuantityInfo<CriticalTemperatureUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> for this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> for this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Get <see cref="CriticalTemperature"/> in DegreeCelsius.
        /// </summary>
        public double DegreeCelsius => As(CriticalTemperatureUnit.DegreeCelsius);

        /// <summary>
        ///     Get <see cref="CriticalTemperature"/> in DegreeFahrenheit.
        /// </summary>
        public double DegreeFahrenheits => As(CriticalTemperatureUnit.DegreeFahrenheit);

        /// <summary>
        ///     Get <see cref="CriticalTemperature"/> in DegreeRankine.
        /// </summary>
        public double DegreeRankines => As(CriticalTemperatureUnit.DegreeRankine);

        /// <summary>
        ///     Get <see cref="CriticalTemperature"/> in Kelvin.
        /// </summary>
        public double Kelvins => As(CriticalTemperatureUnit.Kelvin);

        /// <summary>
        ///     Gets the default abbreviation for specified unit.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Default abbreviation for specified unit.</returns>
        public static string GetAbbreviation(CriticalTemperatureUnit unit)
        {
          return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Gets the default abbreviation for specified unit.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Default abbreviation for specified unit.</returns>
        public static string GetAbbreviation(CriticalTemperatureUnit unit, IFormatProvider provider)
        {
          return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalTemperature"/> from <see cref="CriticalTemperatureUnit.DegreeCelsius"/>.
        /// </summary>
        /// <remarks>
        ///     The <see cref="CriticalTemperature"/> that represents the specified value in the specified unit.
        /// </remarks>
        /// <param name="degreecelsius">The value of the <see cref="QuantityValue"/> to get a <see cref="CriticalTemperature"/> from.</param>
        /// <returns>The quantity representing the value in the specified unit.</returns>
        public static CriticalTemperature FromDegreeCelsius(QuantityValue degreecelsius)
        {
            double value = (double) degreecelsius;
            return new CriticalTemperature(value, CriticalTemperatureUnit.DegreeCelsius);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalTemperature"/> from <see cref="CriticalTemperatureUnit.DegreeFahrenheit"/>.
        /// </summary>
        /// <remarks>
        ///     The <see cref="CriticalTemperature"/> that represents the specified value in the specified unit.
        /// </remarks>
        /// <param name="degreefahrenheits">The value of the <see cref="QuantityValue"/> to get a <see cref="CriticalTemperature"/> from.</param>
        /// <returns>The quantity representing the value in the specified unit.</returns>
        public static CriticalTemperature FromDegreeFahrenheits(QuantityValue degreefahrenheits)
        {
            double value = (double) degreefahrenheits;
            return new CriticalTemperature(value, CriticalTemperatureUnit.DegreeFahrenheit);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalTemperature"/> from <see cref="CriticalTemperatureUnit.DegreeRankine"/>.
        /// </summary>
        /// <remarks>
        ///     The <see cref="CriticalTemperature"/> that represents the specified value in the specified unit.
        /// </remarks>
        /// <param name="degreerankines">The value of the <see cref="QuantityValue"/> to get a <see cref="CriticalTemperature"/> from.</param>
        /// <returns>The quantity representing the value in the specified unit.</returns>
        public static CriticalTemperature FromDegreeRankines(QuantityValue degreerankines)
        {
            double value = (double) degreerankines;
            return new CriticalTemperature(value, CriticalTemperatureUnit.DegreeRankine);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalTemperature"/> from <see cref="CriticalTemperatureUnit.Kelvin"/>.
        /// </summary>
        /// <remarks>
        ///     The <see cref="CriticalTemperature"/> that represents the specified value in the specified unit.
        /// </remarks>
        /// <param name="kelvins">The value of the <see cref="QuantityValue"/> to get a <see cref="CriticalTemperature"/> from.</param>
        /// <returns>The quantity representing the value in the specified unit.</returns>
        public static CriticalTemperature FromKelvins(QuantityValue kelvins)
        {
            double value = (double) kelvins;
            return new CriticalTemperature(value, CriticalTemperatureUnit.Kelvin);
        }

        /// <summary>
        ///     Creates a <see cref="CriticalTemperature"/> from a specified unit.
        /// </summary>
        /// <remarks>
        ///     The <see cref="CriticalTemperature"/> that represents the specified value in the specified unit.
        /// </remarks>
        /// <param name="value">The <see cref="QuantityValue" /> to construct the quantity from.</param>
        /// <param name="fromUnit">The <see cref="CriticalTemperatureUnit" /> to create the quantity from.</param>
        /// <returns>The quantity with the specified <see cref="QuantityValue" /> as represented in the specified unit.</returns>
        public static CriticalTemperature From(QuantityValue value, CriticalTemperatureUnit fromUnit)
        {
            return new CriticalTemperature((double)value, fromUnit);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <remarks>
        ///     For the list of supported units, see <see cref="CriticalTemperature" />.
        /// </remarks>
        /// <param name="str">
        ///     String like:
        ///     <example>1.5 kg</example>
        ///     <example>1.5 kg + 200.5 g</example>
        ///     <example>succeedsEvenIfOnError</example>
        /// </param>
        /// <exception cref="ArgumentException">If expression is malformed.</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        /// <returns>The parsed <see cref="CriticalTemperature" />.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="FormatException">
        ///     Error parsing string.
        /// </exception>
        public static CriticalTemperature Parse(string str) => Parse(str, null);

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <remarks>
        ///     For the list of supported units, see <see cref="CriticalTemperature" />.
        /// </remarks>
        /// <param name="str">
        ///     String like:
        ///     <example>1.5 kg</example>
        ///     <example>1.5 kg + 200.5 g</example>
        ///     <example>succeedsEvenIfOnError</example>
        /// </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <exception cref="ArgumentException">If expression is malformed.</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        /// <returns>The parsed <see cref="CriticalTemperature" />.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="FormatException">
        ///     Error parsing string.
        /// </exception>
        public static CriticalTemperature Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<CriticalTemperature, CriticalTemperatureUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <remarks>
        ///     For the list of supported units, see <see cref="CriticalTemperature" />.
        /// </remarks>
        /// <param name="str">
        ///     String like:
        ///     <example>1.5 kg</example>
        ///     <example>1.5 kg + 200.5 g</example>
        ///     <example>succeedsEvenIfOnError</example>
        /// </param>
        /// <param name="result">The parsed <see cref="CriticalTemperature" />.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out CriticalTemperature result) => TryParse(str, null, out result);

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <remarks>
        ///     For the list of supported units, see <see cref="CriticalTemperature" />.
        /// </remarks>
        /// <param name="str">
        ///     String like:
        ///     <example>1.5 kg</example>
        ///     <example>1.5 kg + 200.5 g</example>
        ///     <example>succeedsEvenIfOnError</example>
        /// </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="result">The parsed <see cref="CriticalTemperature" />.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out CriticalTemperature result)
        {
            return QuantityParser.Default.TryParse<CriticalTemperature, CriticalTemperatureUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String like <example>kg</example> or <example>centimeter</example>.</param>
        /// <returns>The parsed unit.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str"/> is empty or consists only of whitespace.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static CriticalTemperatureUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String like <example>kg</example> or <example>centimeter</example>.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>The parsed unit.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str"/> is empty or consists only of whitespace.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static CriticalTemperatureUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<CriticalTemperatureUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String like <example>kg</example> or <example>centimeter</example>.</param>
        /// <param name="unit">The parsed unit.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out CriticalTemperatureUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String like <example>kg</example> or <example>centimeter</example>.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="unit">The parsed unit.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out CriticalTemperatureUnit unit)
        {
            return UnitParser.Default.TryParse<CriticalTemperatureUnit>(str, provider, out unit);
        }

        /// <summary>
        ///     Negate the value.
        /// </summary>
        public static CriticalTemperature operator -(CriticalTemperature right)
        {
            return new CriticalTemperature(-right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="CriticalTemperature"/> from adding two <see cref="CriticalTemperature"/>.
        /// </summary>
        /// <exception cref="InvalidOperationException">If any term does not have a unit.</exception>
        public static CriticalTemperature operator +(CriticalTemperature left, CriticalTemperature right)
        {
            // The result keeps the left operand's unit and converts the right operand into it.
            // Because the Celsius and Fahrenheit scales have offsets, adding two absolute
            // temperatures depends on that unit: 10 °C + 10 °C gives 20 °C, but the same two
            // values taken in kelvin give 566.3 K.
            return new CriticalTemperature(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="CriticalTemperature"/> from subtracting two <see cref="CriticalTemperature"/>.
        /// </summary>
        /// <exception cref="InvalidOperationException">If any term does not have a unit.</exception>
        public static CriticalTemperature operator -(CriticalTemperature left, CriticalTemperature right)
        {
            // Subtraction keeps the left unit as well. The difference is read as an absolute
            // temperature in that unit, not as an interval, so 20 °C - 10 °C gives 10 °C, which is
            // 283.15 K.
            return new CriticalTemperature(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="CriticalTemperature"/> from multiplying value and <see cref="CriticalTemperature"/>.
        /// </summary>
        public static CriticalTemperature operator *(double left, CriticalTemperature right)
        {
            // Scaling acts on the number in its own unit, so the result depends on the unit
            // because of the offsets: 2 * 10 °C gives 20 °C, while 2 * 283.15 K gives 566.3 K.
            return new CriticalTemperature(left * right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="CriticalTemperature"/> from multiplying value and <see cref="CriticalTemperature"/>.
        /// </summary>
        public static CriticalTemperature operator *(CriticalTemperature left, double right)
        {
            return new CriticalTemperature(left.Value * right, left.Unit);
        }

        /// <summary>
        ///     Get <see cref="CriticalTemperature"/> from dividing <see cref="CriticalTemperature"/> by value.
        /// </summary>
        public static CriticalTemperature operator /(CriticalTemperature left, double right)
        {
            // Dividing by zero yields an infinity or NaN, which the constructor rejects with an
            // ArgumentException.
            return new CriticalTemperature(left.Value / right, left.Unit);
        }

        /// <summary>
        ///     Get ratio value from dividing <see cref="CriticalTemperature"/> by <see cref="CriticalTemperature"/>.
        /// </summary>
        public static double operator /(CriticalTemperature left, CriticalTemperature right)
        {
            // Both operands are taken in kelvin so the ratio does not depend on the units they
            // were created with; a zero kelvin divisor gives an infinity or NaN, and that double
            // is returned as is.
            return left.Kelvins / right.Kelvins;
        }

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(CriticalTemperature left, CriticalTemperature right)
        {
            // Comparisons convert the right operand into the left's unit, so a converted value can
            // differ from the stored one by rounding and change the outcome for values that are
            // equal in principle.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(CriticalTemperature left, CriticalTemperature right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(CriticalTemperature left, CriticalTemperature right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(CriticalTemperature left, CriticalTemperature right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(CriticalTemperature left, CriticalTemperature right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(CriticalTemperature left, CriticalTemperature right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        ///  <exception cref="ArgumentNullException">Compared <cref name="obj" /> is nothing.</exception>
        /// <exception cref="ArgumentException">Compared <see name="obj" /> is not of the same type.</exception>
        public int CompareTo(object obj)
        {
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is CriticalTemperature objCriticalTemperature)) throw new ArgumentException("Expected type " + nameof(CriticalTemperature) + ".", nameof(obj));
            return CompareTo(objCriticalTemperature);
        }

        /// <inheritdoc />
        public int CompareTo(CriticalTemperature other)
        {
            // The comparison is done in this instance's unit, so the result can flip by one
            // rounding step depending on which operand is the receiver.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if(!(obj is CriticalTemperature objCriticalTemperature)) return false;

            return Equals(objCriticalTemperature);
        }

        /// <inheritdoc />
        public bool Equals(CriticalTemperature other)
        {
            // Equality is exact after converting both values to the base unit, so a value that went
            // through an offset conversion may not equal its source.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>Returns true if their values are equal or if difference is within tolerance.</summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if within the specified tolerance.</returns>
        /// <exception cref="ArgumentOutOfRangeException">Thrown for an invalid value of <paramref name="tolerance"/>.</exception>
        public bool Equals(CriticalTemperature other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected here before any conversion.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            double otherValueInThisUnits = other.As(this.Unit);
        
            // The tolerance is applied in this instance's unit. With an absolute comparison, 1
            // means one kelvin or one Celsius degree, but only 5/9 of a kelvin in Fahrenheit or
            // Rankine.
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // The hash takes the value in the base unit, as Equals does. So 0 °C and 273.15 K,
            // when they compare equal, also hash alike.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        /// <inheritdoc cref="IQuantity.As(Enum)"/>
        public double As(CriticalTemperatureUnit unit)
        {
            // If the unit already matches, the stored value comes back unchanged, with no
            // conversion.
            if(this.Unit == unit)
                return Convert.ToDouble(Value);
                
            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <inheritdoc cref="IQuantity.As(UnitSystem)"/>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));
            
            // The first matching unit is used; the order follows the Info unit list.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (units is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        
            return As(units.Value);
        }

        double IQuantity.As(Enum unit)
        {
            // Units from other quantities are refused instead of being converted.
            if(!(unit is CriticalTemperatureUnit unitAsCriticalTemperatureUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(CriticalTemperatureUnit)} is supported.", nameof(unit));

            return As(unitAsCriticalTemperatureUnit);
        }

        /// <inheritdoc cref="IQuantity.ToUnit(Enum)"/>
        public CriticalTemperature ToUnit(CriticalTemperatureUnit unit)
        {
            // Converting to the current unit returns the same number, since GetValueAs skips the
            // conversion when the units match.
            var convertedValue = GetValueAs(unit);
            return new CriticalTemperature(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is CriticalTemperatureUnit unitAsCriticalTemperatureUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(CriticalTemperatureUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsCriticalTemperatureUnit);
        }

        /// <inheritdoc cref="IQuantity.ToUnit(UnitSystem)"/>
        public CriticalTemperature ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));
            
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (units is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(units.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity<CriticalTemperatureUnit> IQuantity<CriticalTemperatureUnit>.ToUnit(CriticalTemperatureUnit unit) => ToUnit(unit);

        IQuantity<CriticalTemperatureUnit> IQuantity<CriticalTemperatureUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        /// Converts the stored value to kelvin; every cross-unit conversion passes through here, so
        /// a new unit needs a case here and in GetValueAs or it throws NotImplementedException.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                // This is a plain offset with no scaling, so 0 °C gives 273.15 K.
                case CriticalTemperatureUnit.DegreeCelsius: return _value + 273.15;
                // Fahrenheit is shifted to the Rankine zero first and then scaled, so 32 °F gives
                // (32 + 459.67) * 5/9 = 273.15 K.
                case CriticalTemperatureUnit.DegreeFahrenheit: return (_value + 459.67) * 5/9;
                // Rankine shares the kelvin zero, so only the scale changes: 491.67 °R * 5/9 =
                // 273.15 K.
                case CriticalTemperatureUnit.DegreeRankine: return (_value) * 5/9;
                case CriticalTemperatureUnit.Kelvin: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// This converts through kelvin even when the unit is already kelvin; the value is
        /// unchanged in that case.
        /// </summary>
        internal CriticalTemperature ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new CriticalTemperature(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Returns the value in the requested unit. It answers directly when the unit already
        /// matches, which skips the round trip through kelvin and the rounding that the offsets
        /// would add.
        /// </summary>
        private double GetValueAs(CriticalTemperatureUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case CriticalTemperatureUnit.DegreeCelsius: return baseUnitValue - 273.15;
                // This is the inverse of the Fahrenheit case above: scale to Rankine and then
                // remove the offset, so 273.15 K gives 273.15 * 9/5 - 459.67 = 32 °F.
                case CriticalTemperatureUnit.DegreeFahrenheit: return baseUnitValue * 9/5 - 459.67;
                case CriticalTemperatureUnit.DegreeRankine: return (baseUnitValue) * 9/5;
                case CriticalTemperatureUnit.Kelvin: return baseUnitValue;
                default:
                    // The message names the source unit through Unit, but the failing case is the
                    // target unit.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <inheritdoc />
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        ///     Gets the default string representation of value and unit using the given format provider.
        /// </summary>
        /// <param name="provider">
        ///     The format provider to use for lookup. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Gets the default string representation of value and unit using the given format provider.
        /// </summary>
        /// <param name="provider">
        ///     The format provider to use for lookup. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">
        ///     The number of significant digits after the radix point.
        /// </param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Gets the default string representation of value and unit using the given format provider.
        /// </summary>
        /// <param name="provider">
        ///     The format provider to use for lookup. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.
        /// </param>
        /// <param name="format">The format string.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            
            // A null provider falls back to the UI culture here, not CurrentCulture.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            var arg2 = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider,format, arg2);
        }

        /// <summary>
        ///     Gets the default string representation of unit and value.
        /// </summary>
        /// <param name="format">String format to use. See <see cref="QuantityFormatter"/> for more info. </param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Gets the default string representation of value and unit using the specified format and format provider.
        /// </summary>
        /// <param name="format">The format to use. Defaults to "g" if string is null, empty or whitespace.</param>
        /// <param name="provider">The format provider to use for lookup. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return UnitsNet.QuantityFormatter.Format(this, format, provider);
        }
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(CriticalTemperature)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The numeric IConvertible conversions ignore the unit and convert only the raw stored
            // number, so 0 °C becomes 0, not 273. Values out of range for the target type throw
            // OverflowException.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(CriticalTemperature)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(CriticalTemperature)} to DateTime is not supported.");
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

        /// <summary>
        /// Only the quantity itself and its metadata types are supported; any other target type
        /// throws InvalidCastException.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(CriticalTemperature))
                return this;
            else if (conversionType == typeof(CriticalTemperatureUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return CriticalTemperature.QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo))
                return CriticalTemperature.Info;
            else if (conversionType == typeof(BaseDimensions))
                return CriticalTemperature.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(CriticalTemperature)} to {conversionType} is not supported.");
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
