using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Represents the reflectivity in the spectrum.
    /// </summary>
    public struct Reflectivity : IQuantity<ReflectivityUnit>, IFormattable, IEquatable<Reflectivity>, IComparable, IComparable<Reflectivity>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        #region Fields

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly ReflectivityUnit? _unit;

        #endregion

        #region Static Properties

        /// <summary>
        ///     The SI base unit of <see cref="Reflectivity" />, which is <see cref="ReflectivityUnit.One" />. All conversions go via this value.
        /// </summary>
        public static ReflectivityUnit BaseUnit { get; } = ReflectivityUnit.One;

        /// <summary>
        ///     Represents the largest possible value of Reflectivity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Reflectivity MaxValue { get; } = new Reflectivity(double.MaxValue, BaseUnit);

        /// <summary>
        ///     Represents the smallest possible value of Reflectivity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Reflectivity MinValue { get; } = new Reflectivity(double.MinValue, BaseUnit);

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        ///     All units of <see cref="ReflectivityUnit" />, excluding <see cref="ReflectivityUnit.Undefined" />.
        /// </summary>
        public static ReflectivityUnit[] Units { get; } = Enum.GetValues(typeof(ReflectivityUnit)).Cast<ReflectivityUnit>().Except(new [] { ReflectivityUnit.Undefined }).ToArray();

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit ratio.
        /// </summary>
        public static Reflectivity Zero { get; } = new Reflectivity(0, BaseUnit);

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } = BaseDimensions.Dimensionless;

        /// <summary>
        /// Gets the <see cref="UnitsNet.QuantityInfo"/> for this quantity.
        /// </summary>
        public static QuantityInfo<ReflectivityUnit> Info { get; } = new QuantityInfo<ReflectivityUnit>("Reflectivity",
            new UnitInfo<ReflectivityUnit>[]
            {
                new UnitInfo<ReflectivityUnit>(ReflectivityUnit.One, BaseUnits.Undefined ),
            },
            BaseUnit, Zero, BaseDimensions);

        #endregion

        #region Constructors

        /// <inheritdoc />
        public Reflectivity(double value, ReflectivityUnit unit)
        {
            // Only default(Reflectivity) can have no unit, because _unit stays null there and Unit
            // falls back to BaseUnit. Rejecting Undefined here keeps every constructed instance on
            // a real unit.
            if(unit == ReflectivityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard.EnsureValidNumber throws for NaN and infinity, so no constructed quantity
            // carries a non-finite value.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <inheritdoc />
        public Reflectivity(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Picks the first unit whose base units match the system's. If none match, the
            // constructor throws instead of defaulting to One.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            UnitsNet.UnitInfo<ReflectivityUnit> firstUnitInfo = units.FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The throw expression runs after _value has been assigned, but a failed constructor
            // never produces an instance, so that order has no visible effect.
            _unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #endregion

        #region Properties

        /// <inheritdoc />
        public double Value => _value;

        /// <summary>
        /// The non-generic interface exposes the unit as a boxed Enum; it forwards to Unit so that
        /// default instances still report BaseUnit.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc />
        public ReflectivityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo{TUnitType}" /> for this specific quantity.
        /// </summary>
        /// <remarks>
        ///     This is the same as <see cref="Info"/>, but added for consistency with UnitsNet v3 and v4.
        /// </remarks>
        public QuantityInfo<ReflectivityUnit> QuantityInfo => Info;
        /// <summary>
        /// The non-generic interface view returns the same static Info as the typed property.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc />
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc />
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Factory Methods

        /// <summary>
        /// Creates the quantity with a value in terms of the base unit.
        /// </summary>
        /// <param name="ones"></param>
        /// <returns></returns>
        public static Reflectivity FromOnes(QuantityValue ones)
        {
            // The explicit QuantityValue conversion yields a double, and the constructor then
            // validates it like any other input.
            double value = (double) ones;
            return new Reflectivity(value, ReflectivityUnit.One);
        }

        /// <summary>
        ///     Creates the quantity from a value in the given unit.
        /// </summary>
        /// <returns></returns>
        public static Reflectivity From(QuantityValue value, ReflectivityUnit fromUnit)
        {
            // Also used as the factory delegate by Parse and TryParse, so parsed values get the
            // same Undefined and NaN checks.
            return new Reflectivity((double)value, fromUnit);
        }

        /// <summary>
        ///     Parse a string with one or multiple concatenated quantities, e.g. "1m 35cm" or "1m 35.5cm".
        /// </summary>
        /// <param name="str">String with one or multiple quantities, e.g. "1m 35cm", "1m 35.5cm" or "2kg 350g 750.5mg".</param>
        /// <returns>The parsed quantity.</returns>
        public static Reflectivity Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or multiple concatenated quantities, e.g. "1m 35cm" or "1m 35.5cm".
        /// </summary>
        /// <param name="str">String with one or multiple quantities, e.g. "1m 35cm", "1m 35.5cm" or "2kg 350g 750.5mg".</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>The parsed quantity.</returns>
        public static Reflectivity Parse(string str, IFormatProvider provider)
        {
            // The parser finds each value and unit pair in the string and builds a quantity
            // through From. A null provider leaves the culture choice to the parser.
            return QuantityParser.Default.Parse<Reflectivity, ReflectivityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or multiple quantities. E.g. "1.5m" or "1m 35.5cm".
        /// </summary>
        /// <param name="str">String with one or multiple quantities. Eg "1.5m" or "2kg 350g 750.5mg".</param>
        /// <param name="result">Resulting quantity if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParse(string str, out Reflectivity result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or multiple quantities, e.g. "1m 35cm" or "1m 35.5cm".
        /// </summary>
        /// <param name="str">String with one or multiple quantities, e.g. "1m 35cm", "1m 35.5cm" or "2kg 350g 750.5mg".</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="result">Resulting quantity if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out Reflectivity result)
        {
            // Reports failure through the return value where Parse would throw. On failure, result
            // holds the default value.
            return QuantityParser.Default.TryParse<Reflectivity, ReflectivityUnit>(
                str,
                provider,
                From,
                out result);
        }

        #endregion

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">Unit abbreviation or name, e.g. "mm", "millimeter", "°C", "deg C" or "degC".</param>
        /// <returns>The parsed unit.</returns>
        public static ReflectivityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">Unit abbreviation or name, e.g. "mm", "millimeter", "°C", "deg C" or "degC".</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>The parsed unit.</returns>
        public static ReflectivityUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Resolves abbreviations through the default unit abbreviation lookup. Recognition
            // depends on which abbreviations are registered for ReflectivityUnit.
            return UnitParser.Default.Parse<ReflectivityUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">Unit abbreviation or name, e.g. "mm", "millimeter", "°C", "deg C" or "degC".</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParseUnit(string str, out ReflectivityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">Unit abbreviation or name, e.g. "mm", "millimeter", "°C", "deg C" or "degC".</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out ReflectivityUnit unit)
        {
            return UnitParser.Default.TryParse<ReflectivityUnit>(str, provider, out unit);
        }

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static Reflectivity operator -(Reflectivity right)
        {
            // Negation keeps the unit and only flips the sign. For example, -(0.4 One) gives -0.4
            // One.
            return new Reflectivity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Reflectivity" /> by summing two <see cref="Reflectivity" />.</summary>
        public static Reflectivity operator +(Reflectivity left, Reflectivity right)
        {
            // The result takes the left operand's unit, and the right operand is converted into it
            // first. For example, 0.3 One + 0.2 One gives 0.5 One. If the sum overflows to
            // infinity, the constructor's number check fails.
            return new Reflectivity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Reflectivity" /> by subtracting two <see cref="Reflectivity" />.</summary>
        public static Reflectivity operator -(Reflectivity left, Reflectivity right)
        {
            // Converts the right operand into the left operand's unit, as addition does, so the
            // result is expressed in the left unit.
            return new Reflectivity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Reflectivity" /> by multiplying value with a scalar.</summary>
        public static Reflectivity operator *(double left, Reflectivity right)
        {
            // A scalar multiply that overflows or uses a NaN factor gives a non-finite value,
            // which the constructor then rejects.
            return new Reflectivity(left*right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Reflectivity" /> by multiplying value with a scalar.</summary>
        public static Reflectivity operator *(Reflectivity left, double right)
        {
            return new Reflectivity(left.Value*right, left.Unit);
        }

        /// <summary>Get <see cref="Reflectivity" /> by dividing value with a scalar.</summary>
        public static Reflectivity operator /(Reflectivity left, double right)
        {
            // Dividing by 0.0 gives infinity or NaN, which the constructor rejects, so dividing a
            // quantity by zero throws instead of returning a value.
            return new Reflectivity(left.Value/right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="Reflectivity" /> by <see cref="Reflectivity" />.</summary>
        public static double operator /(Reflectivity left, Reflectivity right)
        {
            // Both sides are taken in the base unit, so the result is a plain ratio. For example,
            // 0.6 / 0.3 gives 2. A zero divisor gives infinity or NaN and does not throw, because
            // no quantity is constructed.
            return left.Ones/right.Ones;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(Reflectivity left, Reflectivity right)
        {
            // All ordering operators convert the right operand into the left operand's unit and
            // compare the raw doubles exactly, with no tolerance.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(Reflectivity left, Reflectivity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(Reflectivity left, Reflectivity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(Reflectivity left, Reflectivity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(Reflectivity left, Reflectivity right)
        {
            // Exact equality with no tolerance. Values that come out of arithmetic can differ in
            // the last bits, so use the tolerance overload of Equals for those.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(Reflectivity left, Reflectivity right)
        {
            // Defined as the negation of == so the two operators can never disagree.
            return !(left == right);
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Compare equality to another Reflectivity.</summary>
        public int CompareTo(object obj)
        {
            // A null argument throws rather than sorting first, which differs from the usual
            // convention for IComparable.
            if(obj == null) throw new ArgumentNullException(nameof(obj));
            // Any other boxed type is rejected, so mixed-type collections cannot be sorted with
            // this method.
            if(!(obj is Reflectivity objReflectivity)) throw new ArgumentException("Expected type Reflectivity.", nameof(obj));
            // Forwards to the typed overload so both compare paths use the same unit conversion.
            return CompareTo(objReflectivity);
        }

        /// <summary>Compare equality to another Reflectivity.</summary>
        public int CompareTo(Reflectivity other)
        {
            // Compares in this instance's unit, and double.CompareTo supplies the ordering.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // Returns false for a null argument or any other type, and never throws.
            if(ReferenceEquals(null, obj) || !(obj is Reflectivity objReflectivity))
            {
                return false;
            }

            return Equals(objReflectivity);
        }

        /// <summary>
        /// Checks for equality
        /// </summary>
        /// <param name="other">The object to compare for equality</param>
        /// <returns>Equality result</returns>
        public bool Equals(Reflectivity other)
        {
            // Exact double equality after converting the other value into this unit. Equal values
            // in different units therefore rely on the conversion being exact.
            return _value.Equals(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Returns true if values are equal to another given Reflectivity within the absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other Reflectivity to compare to.</param>
        /// <param name="tolerance">
        ///     The absolute or relative tolerance value. Must be greater than or equal to 0. Operation
        ///     between <see cref="Value"/> and <paramref name="other"/> is specified by the <paramref name="comparisonType"/> parameter.
        /// </param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the values are equal to the given tolerance; otherwise false.</returns>
        public bool Equals(Reflectivity other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected up front, because neither the absolute nor the
            // relative comparison has a meaning for it.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            // The other value is converted into this unit before comparing. For example, with a
            // relative tolerance of 0.01, 1.0 and 1.005 compare as equal.
            return Comparison.Equals(
                value1: (double) Value,
                value2: other.As(this.Unit),
                tolerance: tolerance,
                comparisonType: comparisonType);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash combines the quantity name, value and unit through an anonymous type.
            // Values that are equal but stored in different units could hash differently.
            return new { Info.Name, Value, Unit }.GetHashCode();
        }

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get reflectivity value in base unit <see cref="ReflectivityUnit.One" />.
        /// </summary>
        public double Ones
        {
            // The value expressed in the base unit One. With a single unit this equals Value.
            get { return As(ReflectivityUnit.One); }
        }

        #endregion

        /// <summary>
        ///     Get <see cref="ReflectivityUnit"/> abbreviation for specified <see cref="ReflectivityUnit"/>
        /// </summary>
        /// <param name="unit">
        ///     <see cref="ReflectivityUnit"/> to get abbreviation for.
        /// </param>
        /// <returns>
        ///     Unit abbreviation string.
        /// </returns>
        public static string GetAbbreviation(ReflectivityUnit unit)
        {
            // A null provider leaves the choice of culture to the abbreviation cache.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get <see cref="ReflectivityUnit"/> abbreviation for specified <see cref="ReflectivityUnit"/> and 
        ///     <see cref="IFormatProvider"/>
        /// </summary>
        /// <param name="unit">
        ///     <see cref="ReflectivityUnit"/> to get abbreviation for.
        /// </param>
        /// <param name="provider">
        ///     <see cref="IFormatProvider"/> to lookup culture specific abbreviation.
        /// </param>
        /// <returns>
        ///     Unit abbreviation string.
        /// </returns>
        public static string GetAbbreviation(ReflectivityUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Conversion Methods

        /// <summary>
        ///     Convert to another <see cref="ReflectivityUnit" /> with the specified unit.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>Value in new unit.</returns>
        public double As(ReflectivityUnit unit)
        {
            // Returns the stored value directly when no conversion is needed, which avoids the
            // base unit round trip.
            if (Unit == unit)
                return Convert.ToDouble(Value);
                
            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        ///     Convert to another <see cref="ReflectivityUnit" /> with the specified unit represented by <paramref name="unitSystem"/>.
        /// </summary>
        /// <param name="unitSystem">Unit system to convert to.</param>
        /// <returns>Value in new unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            // Resolves the target unit from the system's base units. If no unit matches, this
            // throws rather than guessing one.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            UnitsNet.UnitInfo<ReflectivityUnit> firstUnitInfo = units.FirstOrDefault();

            return firstUnitInfo != null ? As(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        double IQuantity.As(Enum unit)
        {
            // The non-generic entry point accepts only ReflectivityUnit. Units of any other enum
            // type throw ArgumentException.
            var typedUnit = unit is ReflectivityUnit atu ? atu : throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(ReflectivityUnit)} is supported.", nameof(unit));
            return As(typedUnit);
        }

        /// <summary>
        ///     Converts this Reflectivity to another Reflectivity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Reflectivity with the specified unit.</returns>
        public Reflectivity ToUnit(ReflectivityUnit unit)
        {
            // The new instance goes back through the constructor, so an Undefined target unit
            // throws here.
            return new Reflectivity(GetValueAs(unit), unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Same type check as the non-generic As; a unit of a foreign enum type is refused.
            var typedUnit = unit is ReflectivityUnit atu ? atu : throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(ReflectivityUnit)} is supported.", nameof(unit));
            return ToUnit(typedUnit);
        }
        
        /// <summary>
        ///     Converts this Reflectivity to another Reflectivity with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A Reflectivity with the specified unit.</returns>
        public Reflectivity ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            UnitsNet.UnitInfo<ReflectivityUnit> firstUnitInfo = units.FirstOrDefault();

            // Shares the unit system lookup with As(UnitSystem), so an unmatched system throws the
            // same ArgumentException.
            return firstUnitInfo != null ? ToUnit(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }
        
        /// <summary>
        /// These interface members forward to the typed ToUnit overloads so that every conversion
        /// goes through one implementation.
        /// </summary>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity<ReflectivityUnit> IQuantity<ReflectivityUnit>.ToUnit(ReflectivityUnit unit) => ToUnit(unit);

        IQuantity<ReflectivityUnit> IQuantity<ReflectivityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Every unit needs a case here and in GetValueAs. An enum member without one throws
            // NotImplementedException when it is converted.
            switch(Unit)
            {
                case ReflectivityUnit.One: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }
        
        /// <summary>
        /// Produces an equivalent quantity in the base unit. For One, the value is unchanged.
        /// </summary>
        internal Reflectivity ToBaseUnit()
        {
            double baseUnitValue = GetValueInBaseUnit();
            return new Reflectivity(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(ReflectivityUnit unit)
        {
            // Same-unit requests skip the base step, so the stored value comes back bit for bit.
            if (Unit == unit)
                return _value;

            // Conversion goes in two steps, first into the base unit and then out to the target,
            // so each unit needs only its relation to One.
            var convertedValue = GetValueInBaseUnit();

            switch(unit)
            {
                // One is the base unit, so the base value passes through unchanged.
                case ReflectivityUnit.One: return (convertedValue);
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        /// Get string representation of value and unit. Using the current UI culture and number format.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" is the general format, and this overload uses the current UI culture, not the
            // current culture.
            return ToString("g");
        }

        /// <summary>
        /// Get string representation of value and unit. Using the current UI culture and number format.
        /// </summary>
        /// <param name="provider">The format to use, or <c>null</c> to use the format specified by <see cref="CultureInfo.CurrentUICulture"/>.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            // The provider passed here is used for both the number format and the abbreviation
            // lookup.
            return ToString("g", provider);
        }

        /// <summary>
        /// Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">The format to use, or <c>null</c> to use the format specified by <see cref="CultureInfo.CurrentUICulture"/>.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point to show. To specify the minimum number of significant digits use <see cref="ToString(System.IFormatProvider)"/>.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The formatter builds the numeric format string from the value and the number of
            // digits wanted after the radix point.
            var value = Convert.ToDouble(this.Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        /// The format string receives the value and abbreviation first, followed by any extra args.
        /// </summary>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            // A null format or a null args array throws before any formatting starts.
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            // A null provider falls back to CurrentUICulture, matching the other ToString
            // overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(this.Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(this.Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        /// Get string representation of value and unit. Using the current UI culture and number format.
        /// </summary>
        /// <param name="format">The format string.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // Uses CurrentUICulture, so the output can differ from culture-sensitive parsing,
            // which uses CurrentCulture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// Get string representation of value and unit using the given format and format provider.
        /// </summary>
        /// <param name="format">The format string.</param>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            // Formatting of the value and unit together is handled by the library's
            // QuantityFormatter.
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        /// <summary>
        /// Reporting Object tells Convert that this type is not a primitive, so conversions route
        /// through these members.
        /// </summary>
        System.TypeCode System.IConvertible.GetTypeCode()
        {
            return System.TypeCode.Object;
        }

        /// <summary>
        /// Conversions with no numeric meaning throw InvalidCastException instead of producing a
        /// value.
        /// </summary>
        bool System.IConvertible.ToBoolean(System.IFormatProvider provider)
        {
            throw new System.InvalidCastException($"Converting {typeof(Reflectivity)} to bool is not supported.");
        }

        byte System.IConvertible.ToByte(System.IFormatProvider provider)
        {
            // The numeric conversions use the raw stored value without unit conversion. Convert
            // rounds to the nearest integer and throws OverflowException when the value is out of
            // range.
            return System.Convert.ToByte(_value);
        }

        char System.IConvertible.ToChar(System.IFormatProvider provider)
        {
            throw new System.InvalidCastException($"Converting {typeof(Reflectivity)} to char is not supported.");
        }

        System.DateTime System.IConvertible.ToDateTime(System.IFormatProvider provider)
        {
            throw new System.InvalidCastException($"Converting {typeof(Reflectivity)} to DateTime is not supported.");
        }

        /// <summary>
        /// Converting to decimal throws OverflowException for doubles beyond the range of decimal.
        /// </summary>
        decimal System.IConvertible.ToDecimal(System.IFormatProvider provider) => System.Convert.ToDecimal(_value);

        double System.IConvertible.ToDouble(System.IFormatProvider provider) => System.Convert.ToDouble(_value);

        short System.IConvertible.ToInt16(System.IFormatProvider provider) => System.Convert.ToInt16(_value);

        int System.IConvertible.ToInt32(System.IFormatProvider provider) => System.Convert.ToInt32(_value);

        long System.IConvertible.ToInt64(System.IFormatProvider provider) => System.Convert.ToInt64(_value);

        sbyte System.IConvertible.ToSByte(System.IFormatProvider provider) => System.Convert.ToSByte(_value);

        float System.IConvertible.ToSingle(System.IFormatProvider provider) => System.Convert.ToSingle(_value);

        /// <summary>
        /// Uses the same "g" format as the parameterless ToString, but with the caller's provider.
        /// </summary>
        string System.IConvertible.ToString(System.IFormatProvider provider) => ToString("g", provider);

        /// <summary>
        /// ToType supports only the quantity itself and its metadata types; every other target
        /// throws InvalidCastException.
        /// </summary>
        object System.IConvertible.ToType(System.Type conversionType, System.IFormatProvider provider)
        {
            if(conversionType == typeof(Reflectivity))
                return this;
            else if(conversionType == typeof(ReflectivityUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new System.InvalidCastException($"Converting {typeof(Reflectivity)} to {conversionType} is not supported.");
        }

        /// <summary>
        /// Unsigned conversions throw OverflowException for negative values, such as a negated
        /// reflectivity.
        /// </summary>
        ushort System.IConvertible.ToUInt16(System.IFormatProvider provider) => System.Convert.ToUInt16(_value);

        uint System.IConvertible.ToUInt32(System.IFormatProvider provider) => System.Convert.ToUInt32(_value);

        ulong System.IConvertible.ToUInt64(System.IFormatProvider provider) => System.Convert.ToUInt64(_value);

        #endregion IConvertible Members
    }
}
