using System;
using System.Globalization;
using System.Linq;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Coefficient representing how much an object expands per temerature. For example, a small piece of titanium would contract in
    /// length if placed in an extremely hot environment and expand in length a small amount if placed in an icy environment. This explains
    /// why engineers leave small gaps in bridges, railroad tracks, and other structures.
    /// </summary>
    public struct ThermalExpansionCoefficient : IQuantity<ThermalExpansionCoefficientUnit>, IEquatable<ThermalExpansionCoefficient>, IComparable, IComparable<ThermalExpansionCoefficient>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with -OR- null if default instance.
        /// </summary>
        [CanBeNull]
        private readonly ThermalExpansionCoefficientUnit? _unit;

        /// <summary>
        /// This order matters. BaseUnit must be set before MaxValue, MinValue and Zero are built,
        /// and Zero and BaseDimensions must be set before Info, which takes them as arguments.
        /// </summary>
        static ThermalExpansionCoefficient()
        {
            BaseUnit = ThermalExpansionCoefficientUnit.PerKelvin;
            MaxValue = new ThermalExpansionCoefficient(double.MaxValue, BaseUnit);
            MinValue = new ThermalExpansionCoefficient(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is removed, so Units lists only the units a value can be built with. The
            // constructor rejects Undefined.
            Units = Enum.GetValues(typeof(ThermalExpansionCoefficientUnit)).Cast<ThermalExpansionCoefficientUnit>().Except(new ThermalExpansionCoefficientUnit[]{ThermalExpansionCoefficientUnit.Undefined}).ToArray();
            Zero = new ThermalExpansionCoefficient(0, BaseUnit);
            // The only nonzero exponent is -1, on the fifth base dimension: the coefficient is a
            // reciprocal of the temperature dimension.
            BaseDimensions = new BaseDimensions(0, 0, 0, 0, -1, 0, 0);
            // Every unit maps to BaseUnits.Undefined. So GetUnitInfosFor can match a unit system
            // only if the library treats Undefined as matching. Otherwise the UnitSystem
            // constructor, As and ToUnit overloads throw ArgumentException.
            Info = new QuantityInfo<ThermalExpansionCoefficientUnit>("ThermalExpansionCoefficient",
                new UnitInfo<ThermalExpansionCoefficientUnit>[]
                {
                    new UnitInfo<ThermalExpansionCoefficientUnit>(ThermalExpansionCoefficientUnit.OneMillionthPerDegreeCelsius, BaseUnits.Undefined),
                    new UnitInfo<ThermalExpansionCoefficientUnit>(ThermalExpansionCoefficientUnit.OneMillionthPerDegreeFahrenheit, BaseUnits.Undefined),
                    new UnitInfo<ThermalExpansionCoefficientUnit>(ThermalExpansionCoefficientUnit.OneMillionthPerDegreeRankine, BaseUnits.Undefined),
                    new UnitInfo<ThermalExpansionCoefficientUnit>(ThermalExpansionCoefficientUnit.OneMillionthPerKelvin, BaseUnits.Undefined),
                    new UnitInfo<ThermalExpansionCoefficientUnit>(ThermalExpansionCoefficientUnit.PerDegreeCelsius, BaseUnits.Undefined),
                    new UnitInfo<ThermalExpansionCoefficientUnit>(ThermalExpansionCoefficientUnit.PerDegreeFahrenheit, BaseUnits.Undefined),
                    new UnitInfo<ThermalExpansionCoefficientUnit>(ThermalExpansionCoefficientUnit.PerDegreeRankine, BaseUnits.Undefined),
                    new UnitInfo<ThermalExpansionCoefficientUnit>(ThermalExpansionCoefficientUnit.PerKelvin, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public ThermalExpansionCoefficient(double value, ThermalExpansionCoefficientUnit unit)
        {
            // The check runs before the number guard. An Undefined unit is reported even when the
            // value is NaN as well.
            if(unit == ThermalExpansionCoefficientUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and infinities are rejected here. Every operator and conversion builds a new
            // instance through this constructor. So an overflowing sum, or a division by zero,
            // throws instead of returning infinity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in units of the given unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentException">
        ///     If <paramref name="unitSystem"/> doesn't define a unit representing the base dimension.
        /// </exception>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public ThermalExpansionCoefficient(double value, [NotNull] UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Takes the first unit whose base units match. If there is none, FirstOrDefault
            // returns null and the line after throws.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Properties

        /// <summary>
        ///     Information about this quantity type, such as unit values and names of the given culture.
        /// </summary>
        public static QuantityInfo<ThermalExpansionCoefficientUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="ThermalExpansionCoefficientUnit" /> that is used to construct all instances of <see cref="ThermalExpansionCoefficient" />.
        /// </summary>
        public static ThermalExpansionCoefficientUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of ThermalExpansionCoefficient
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static ThermalExpansionCoefficient MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of ThermalExpansionCoefficient
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static ThermalExpansionCoefficient MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> this quantity represents.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units representable by ThermalExpansionCoefficient.
        /// </summary>
        public static ThermalExpansionCoefficientUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit PerKelvin.
        /// </summary>
        public static ThermalExpansionCoefficient Zero { get; }

    /// <summary>
    ///     The numeric value this quantity was constructed with.
    /// </summary>
    public double Value => _value;

    /// <summary>
    /// Explicit interface member that hands back the same unit as the public Unit, boxed as Enum
    /// for non-generic callers.
    /// </summary>
    Enum IQuantity.Unit => Unit;

    /// <summary>
    ///     The unit this quantity was constructed with -OR- the default unit
    ///     of type <see cref="ThermalExpansionCoefficientUnit"/> if the default instance
    ///     was created without specifying a unit.
    /// </summary>
    public ThermalExpansionCoefficientUnit Unit => _unit.GetValueOrDefault(BaseUnit);

    /// <inheritdoc />
    public QuantityInfo<ThermalExpansionCoefficientUnit> QuantityInfo => Info;

    QuantityInfo IQuantity.QuantityInfo => Info;

    /// <inheritdoc />
    public QuantityType Type => QuantityType.Undefined;

    /// <inheritdoc />
    public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Get OneMillionthsPerDegreeCelsius in OneMillionthsPerDegreeCelsius.
        /// </summary>
        public double OneMillionthsPerDegreeCelsius => As(ThermalExpansionCoefficientUnit.OneMillionthPerDegreeCelsius);

        /// <summary>
        ///     Get OneMillionthsPerDegreeFahrenheit in OneMillionthsPerDegreeFahrenheit.
        /// </summary>
        public double OneMillionthsPerDegreeFahrenheit => As(ThermalExpansionCoefficientUnit.OneMillionthPerDegreeFahrenheit);

        /// <summary>
        ///     Get OneMillionthsPerDegreeRankine in OneMillionthsPerDegreeRankine.
        /// </summary>
        public double OneMillionthsPerDegreeRankine => As(ThermalExpansionCoefficientUnit.OneMillionthPerDegreeRankine);

        /// <summary>
        ///     Get OneMillionthsPerKelvin in OneMillionthsPerKelvin.
        /// </summary>
        public double OneMillionthsPerKelvin => As(ThermalExpansionCoefficientUnit.OneMillionthPerKelvin);

        /// <summary>
        ///     Get PerDegreeCelsius in PerDegreeCelsius.
        /// </summary>
        public double PerDegreeCelsius => As(ThermalExpansionCoefficientUnit.PerDegreeCelsius);

        /// <summary>
        ///     Get PerDegreeFahrenheits in PerDegreeFahrenheits.
        /// </summary>
        public double PerDegreeFahrenheits => As(ThermalExpansionCoefficientUnit.PerDegreeFahrenheit);

        /// <summary>
        ///     Get PerDegreeRankines in PerDegreeRankines.
        /// </summary>
        public double PerDegreeRankines => As(ThermalExpansionCoefficientUnit.PerDegreeRankine);

        /// <summary>
        ///     Get PerKelvins in PerKelvins.
        /// </summary>
        public double PerKelvins => As(ThermalExpansionCoefficientUnit.PerKelvin);

        #endregion

        #region Static

        public static string GetAbbreviation(ThermalExpansionCoefficientUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        public static string GetAbbreviation(ThermalExpansionCoefficientUnit unit, [CanBeNull] IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="ThermalExpansionCoefficient" /> from <see cref="OneMillionthsPerDegreeCelsius" />.
        /// </summary>
        public static ThermalExpansionCoefficient FromOneMillionthsPerDegreeCelsius(QuantityValue onemillionthsperdegreecelsius)
        {
            return new ThermalExpansionCoefficient((double)onemillionthsperdegreecelsius, ThermalExpansionCoefficientUnit.OneMillionthPerDegreeCelsius);
        }

        /// <summary>
        ///     Creates a <see cref="ThermalExpansionCoefficient" /> from <see cref="OneMillionthsPerDegreeFahrenheit" />.
        /// </summary>
        public static ThermalExpansionCoefficient FromOneMillionthsPerDegreeFahrenheit(QuantityValue onemillionthsperdegreefahrenheit)
        {
            return new ThermalExpansionCoefficient((double)onemillionthsperdegreefahrenheit, ThermalExpansionCoefficientUnit.OneMillionthPerDegreeFahrenheit);
        }

        /// <summary>
        ///     Creates a <see cref="ThermalExpansionCoefficient" /> from <see cref="OneMillionthsPerDegreeRankine" />.
        /// </summary>
        public static ThermalExpansionCoefficient FromOneMillionthsPerDegreeRankine(QuantityValue onemillionthsperdegreerankine)
        {
            return new ThermalExpansionCoefficient((double)onemillionthsperdegreerankine, ThermalExpansionCoefficientUnit.OneMillionthPerDegreeRankine);
        }

        /// <summary>
        ///     Creates a <see cref="ThermalExpansionCoefficient" /> from <see cref="OneMillionthsPerKelvin" />.
        /// </summary>
        public static ThermalExpansionCoefficient FromOneMillionthsPerKelvin(QuantityValue onemillionthsperkelvin)
        {
            return new ThermalExpansionCoefficient((double)onemillionthsperkelvin, ThermalExpansionCoefficientUnit.OneMillionthPerKelvin);
        }

        /// <summary>
        ///     Creates a <see cref="ThermalExpansionCoefficient" /> from <see cref="PerDegreeCelsius" />.
        /// </summary>
        public static ThermalExpansionCoefficient FromPerDegreeCelsius(QuantityValue perdegreecelsius)
        {
            return new ThermalExpansionCoefficient((double)perdegreecelsius, ThermalExpansionCoefficientUnit.PerDegreeCelsius);
        }

        /// <summary>
        ///     Creates a <see cref="ThermalExpansionCoefficient" /> from <see cref="PerDegreeFahrenheits" />.
        /// </summary>
        public static ThermalExpansionCoefficient FromPerDegreeFahrenheits(QuantityValue perdegreefahrenheits)
        {
            return new ThermalExpansionCoefficient((double)perdegreefahrenheits, ThermalExpansionCoefficientUnit.PerDegreeFahrenheit);
        }

        /// <summary>
        ///     Creates a <see cref="ThermalExpansionCoefficient" /> from <see cref="PerDegreeRankines" />.
        /// </summary>
        public static ThermalExpansionCoefficient FromPerDegreeRankines(QuantityValue perdegreerankines)
        {
            return new ThermalExpansionCoefficient((double)perdegreerankines, ThermalExpansionCoefficientUnit.PerDegreeRankine);
        }

        /// <summary>
        ///     Creates a <see cref="ThermalExpansionCoefficient" /> from <see cref="PerKelvins" />.
        /// </summary>
        public static ThermalExpansionCoefficient FromPerKelvins(QuantityValue perkelvins)
        {
            return new ThermalExpansionCoefficient((double)perkelvins, ThermalExpansionCoefficientUnit.PerKelvin);
        }

        /// <summary>
        ///     Creates a <see cref="ThermalExpansionCoefficient" /> from <see cref="double" /> and <see cref="ThermalExpansionCoefficientUnit" />.
        /// </summary>
        /// <param name="value">The value to construct this quantity from.</param>
        /// <param name="fromUnit">The unit representation to create this quantity with.</param>
        public static ThermalExpansionCoefficient From(QuantityValue value, ThermalExpansionCoefficientUnit fromUnit)
        {
            return new ThermalExpansionCoefficient((double)value, fromUnit);
        }

        #endregion

        #region Static Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <example>
        ///     Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"));
        /// </example>
        public static ThermalExpansionCoefficient Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo"/> if null.</param>
        /// <example>
        ///     Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"));
        /// </example>
        public static ThermalExpansionCoefficient Parse(string str, [CanBeNull] IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<ThermalExpansionCoefficient, ThermalExpansionCoefficientUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">Resulting length.</param>
        /// <example>
        ///     Length.TryParse("5.5 m", out Length result);
        /// </example>
        public static bool TryParse(string str, out ThermalExpansionCoefficient result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo"/> if null.</param>
        /// <param name="result">Resulting length.</param>
        /// <example>
        ///     Length.TryParse("5.5 m", CultureInfo.GetCultureInfo("en-US"), out Length result);
        /// </example>
        public static bool TryParse(string str, [CanBeNull] IFormatProvider provider, out ThermalExpansionCoefficient result)
        {
            return QuantityParser.Default.TryParse<ThermalExpansionCoefficient, ThermalExpansionCoefficientUnit>(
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
        public static ThermalExpansionCoefficientUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo"/> if null.</param>
        /// <example>
        ///     Length.ParseUnit("m", new CultureInfo("en-US"));
        /// </example>
        public static ThermalExpansionCoefficientUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider)
        {
            return UnitParser.Default.Parse<ThermalExpansionCoefficientUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="unit">Resulting unit.</param>
        /// <example>
        ///     Length.TryParseUnit("m", out LengthUnit unit);
        /// </example>
        public static bool TryParseUnit(string str, out ThermalExpansionCoefficientUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo"/> if null.</param>
        /// <param name="unit">Resulting unit.</param>
        /// <example>
        ///     Length.TryParseUnit("m", new CultureInfo("en-US"), out LengthUnit unit);
        /// </example>
        public static bool TryParseUnit(string str, [CanBeNull] IFormatProvider provider, out ThermalExpansionCoefficientUnit unit)
        {
            return UnitParser.Default.TryParse<ThermalExpansionCoefficientUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static ThermalExpansionCoefficient operator -(ThermalExpansionCoefficient right)
        {
            return new ThermalExpansionCoefficient(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="ThermalExpansionCoefficient" /> from adding two <see cref="ThermalExpansionCoefficient" />.</summary>
        public static ThermalExpansionCoefficient operator +(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right)
        {
            // The result keeps the left operand's unit, and the right one is converted into it.
            // Adding 1 /°C to 1 /°F gives 2.8 /°C.
            return new ThermalExpansionCoefficient(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="ThermalExpansionCoefficient" /> from subtracting two <see cref="ThermalExpansionCoefficient" />.</summary>
        public static ThermalExpansionCoefficient operator -(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right)
        {
            // Like addition, the result is in the left operand's unit. The right one is converted
            // before subtracting.
            return new ThermalExpansionCoefficient(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="ThermalExpansionCoefficient" /> from multiplying value and <see cref="ThermalExpansionCoefficient" />.</summary>
        public static ThermalExpansionCoefficient operator *(double left, ThermalExpansionCoefficient right)
        {
            return new ThermalExpansionCoefficient(left*right.Value, right.Unit);
        }

        /// <summary>Get <see cref="ThermalExpansionCoefficient" /> from multiplying value and <see cref="ThermalExpansionCoefficient" />.</summary>
        public static ThermalExpansionCoefficient operator *(ThermalExpansionCoefficient left, double right)
        {
            return new ThermalExpansionCoefficient(left.Value*right, left.Unit);
        }

        /// <summary>Get <see cref="ThermalExpansionCoefficient" /> from dividing <see cref="ThermalExpansionCoefficient" /> by value.</summary>
        public static ThermalExpansionCoefficient operator /(ThermalExpansionCoefficient left, double right)
        {
            return new ThermalExpansionCoefficient(left.Value/right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="ThermalExpansionCoefficient" /> by <see cref="ThermalExpansionCoefficient" />.</summary>
        public static double operator /(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right)
        {
            // Both sides are taken in the base unit, so the ratio does not depend on either unit.
            // Zero on the right gives infinity or NaN as a plain double; no quantity is built, so
            // nothing throws.
            return left.PerKelvins / right.PerKelvins;
        }

        #endregion

        #region Equality / IComparable

        public static bool operator <=(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right)
        {
            // Comparison is done in the left operand's unit. Rounding in the conversion can make
            // values that are equal in theory compare unequal.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static bool operator >=(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static bool operator <(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static bool operator >(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>
        /// Equality is exact after conversion to the base unit. 1 /°F and 1.8 /K can differ in
        /// the last bit and compare unequal. Use the tolerance overload of Equals for such cases.
        /// </summary>
        public static bool operator ==(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(ThermalExpansionCoefficient left, ThermalExpansionCoefficient right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is ThermalExpansionCoefficient objThermalExpansionCoefficient)) throw new ArgumentException("Expected type ThermalExpansionCoefficient.", nameof(obj));
            return CompareTo(objThermalExpansionCoefficient);
        }

        /// <inheritdoc />
        public int CompareTo(ThermalExpansionCoefficient other)
        {
            // The other value is converted into this value's unit before comparing. So the order
            // holds across units, within conversion rounding.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (obj is null || !(obj is ThermalExpansionCoefficient objThermalExpansionCoefficient))
                return false;

            return Equals(objThermalExpansionCoefficient);
        }

        /// <inheritdoc />
        public bool Equals(ThermalExpansionCoefficient other)
        {
            // Exact double equality after converting both values to the base unit, so a == b
            // and b == a agree.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <inheritdoc />
        public bool Equals(ThermalExpansionCoefficient other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is refused up front. The comparison type then picks relative or
            // absolute tolerance inside the library.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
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
            // The hash uses the value in the base unit, so two quantities that are equal across
            // units, for example 1 /°C and 1 /K, hash alike.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(ThermalExpansionCoefficientUnit unit) => Unit == unit ? Convert.ToDouble(Value) : Convert.ToDouble(GetValueAs(unit));

    public double As(UnitSystem unitSystem)
    {
        if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

        var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
        if (units == null)
            throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

        return As(units.Value);
    }

    /// <summary>
    /// Typed access for non-generic callers. An enum of another quantity is refused, not converted.
    /// </summary>
    double IQuantity.As(Enum unit)
    {
        // A null unit fails the type test, then unit.GetType() in the message throws
        // NullReferenceException before the ArgumentException is built.
        if (!(unit is ThermalExpansionCoefficientUnit typedUnit))
            throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(ThermalExpansionCoefficientUnit)} is supported.", nameof(unit));

        return As(typedUnit);
    }

        /// <summary>
        ///     Converts this ThermalExpansionCoefficient to another ThermalExpansionCoefficient with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A ThermalExpansionCoefficient with the specified unit.</returns>
        public ThermalExpansionCoefficient ToUnit(ThermalExpansionCoefficientUnit unit)
        {
            // The value is converted before the new instance is built. The result is a new value,
            // and this instance stays as it was.
            var convertedValue = GetValueAs(unit);
            return new ThermalExpansionCoefficient(convertedValue, unit);
        }

    IQuantity IQuantity.ToUnit(Enum unit)
    {
        if (!(unit is ThermalExpansionCoefficientUnit typedUnit))
            throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(ThermalExpansionCoefficientUnit)} is supported.", nameof(unit));

        return ToUnit(typedUnit);
    }

    /// <summary>
    ///     Converts the current value + unit to the base unit.
    ///     This is typically the first step in converting from one unit to another.
    /// </summary>
    /// <returns>The value in the base unit representation.</returns>
    private double GetValueInBaseUnit()
    {
        // Switches on Unit rather than _unit, so a default instance with no stored unit converts
        // as PerKelvin. Any unit added to the enum needs a case here and in GetValueAs, or
        // conversion throws NotImplementedException.
        switch (Unit)
        {
            case ThermalExpansionCoefficientUnit.OneMillionthPerDegreeCelsius: return _value*1e-6;
            // Base unit is PerKelvin. A Fahrenheit or Rankine degree is 5/9 of a kelvin, so a
            // per-°F coefficient is 5/9 of the per-K one. Dividing by 5/9 undoes that: 1 /°F
            // becomes 1.8 /K.
            case ThermalExpansionCoefficientUnit.OneMillionthPerDegreeFahrenheit: return _value*1e-6/(5/(double)9);
            // Rankine degrees are the same size as Fahrenheit degrees, so both use the same
            // factor. Only the zero point of the scales differs, and that does not enter a
            // per-degree rate.
            case ThermalExpansionCoefficientUnit.OneMillionthPerDegreeRankine: return _value*1e-6/(5/(double)9);
            case ThermalExpansionCoefficientUnit.OneMillionthPerKelvin: return _value*1e-6;
            // Celsius and kelvin degrees have the same size, so a per-°C coefficient equals the
            // per-K one. The offset between the two scales does not apply to a rate per degree.
            case ThermalExpansionCoefficientUnit.PerDegreeCelsius: return _value;
            case ThermalExpansionCoefficientUnit.PerDegreeFahrenheit: return _value/(5/(double)9);
            case ThermalExpansionCoefficientUnit.PerDegreeRankine: return _value/(5/(double)9);
            case ThermalExpansionCoefficientUnit.PerKelvin: return _value;
            default:
                throw new NotImplementedException($"Can not convert {Unit} to base units.");
        }
    }

    /// <summary>
    /// Gives the same quantity, re-expressed in PerKelvin.
    /// </summary>
    internal ThermalExpansionCoefficient ToBaseUnit()
    {
        var baseUnitValue = GetValueInBaseUnit();
        return new ThermalExpansionCoefficient(baseUnitValue, BaseUnit);
    }

    private double GetValueAs(ThermalExpansionCoefficientUnit unit)
    {
        // When the units already match, the stored value is returned as it is. This skips the trip
        // through the base unit and the rounding from 1e-6 and 5/9.
        if (Unit == unit)
            return _value;

        var baseUnitValue = GetValueInBaseUnit();

        switch (unit)
        {
            case ThermalExpansionCoefficientUnit.OneMillionthPerDegreeCelsius: return baseUnitValue/1e-6;
            // This inverts the matching line in GetValueInBaseUnit. 1.8e-6 /K comes out as 1.8 per
            // kelvin times 5/9, which is 1 millionth per °F. Both switches must be edited
            // together, or a round trip through the base unit stops returning the start value.
            case ThermalExpansionCoefficientUnit.OneMillionthPerDegreeFahrenheit: return baseUnitValue/1e-6*(5/(double)9);
            case ThermalExpansionCoefficientUnit.OneMillionthPerDegreeRankine: return baseUnitValue/1e-6*(5/(double)9);
            case ThermalExpansionCoefficientUnit.OneMillionthPerKelvin: return baseUnitValue/1e-6;
            case ThermalExpansionCoefficientUnit.PerDegreeCelsius: return baseUnitValue;
            case ThermalExpansionCoefficientUnit.PerDegreeFahrenheit: return baseUnitValue*(5/(double)9);
            case ThermalExpansionCoefficientUnit.PerDegreeRankine: return baseUnitValue*(5/(double)9);
            case ThermalExpansionCoefficientUnit.PerKelvin: return baseUnitValue;
            default:
                throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
        }
    }

    /// <summary>
    ///     Converts this ThermalExpansionCoefficient to another ThermalExpansionCoefficient with the unit representation <paramref name="unitSystem" />.
    /// </summary>
    /// <returns>A ThermalExpansionCoefficient with the specified unit.</returns>
    /// <exception cref="ArgumentException">
    ///     If <paramref name="unitSystem"/> doesn't define a unit representing the base dimension.
    /// </exception>
    public ThermalExpansionCoefficient ToUnit(UnitSystem unitSystem)
    {
        if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

        var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
        if (units == null)
            throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

        return ToUnit(units.Value);
    }

    IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
    IQuantity<ThermalExpansionCoefficientUnit> IQuantity<ThermalExpansionCoefficientUnit>.ToUnit(ThermalExpansionCoefficientUnit unit) => ToUnit(unit);
    IQuantity<ThermalExpansionCoefficientUnit> IQuantity<ThermalExpansionCoefficientUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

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
           // Formats only the number with the given significant digits. The result is then used as
           // the format string for the other overload.
           var value = UnitsNet.UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
           return ToString(provider, value);
        }

        /// <inheritdoc />
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));

            if (args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, not the current culture. The same
            // holds for ToString(string).
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc />
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc />
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<ThermalExpansionCoefficientUnit>(this, format, provider);
        }

        #endregion

        #region Implementation of IConvertible

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ThermalExpansionCoefficient)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Integer conversions use the raw value in its own unit, not the base unit. Convert
            // rounds to the nearest integer and throws OverflowException when out of range. With
            // typical coefficients near 1e-6, most values become 0.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ThermalExpansionCoefficient)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ThermalExpansionCoefficient)} to DateTime is not supported.");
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
            // Besides the type itself, only unit, quantity type, info and dimensions are
            // supported. A numeric target type goes through the To* members, not here.
            if(conversionType == typeof(ThermalExpansionCoefficient))
                return this;
            else if(conversionType == typeof(ThermalExpansionCoefficientUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(ThermalExpansionCoefficient)} to {conversionType} is not supported.");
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

        #endregion
    }
}
