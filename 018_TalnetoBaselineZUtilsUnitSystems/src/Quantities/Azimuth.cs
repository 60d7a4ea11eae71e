namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    using UnitsNet;
    using UnitsNet.InternalHelpers;
    using System;
    using System.Linq;
    using System.Globalization;
    using System.Collections.Generic;
    using Talneto.BaselineZ.Utils.UnitSystems.Units;

    public struct Azimuth : IQuantity<AzimuthUnit>, IQuantity, IFormattable, IEquatable<Azimuth>, IComparable, IComparable<Azimuth>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        private readonly double _value;
        /// <summary>
        /// The unit is nullable so that default(Azimuth), which never runs a constructor, still has
        /// a usable unit through Unit.
        /// </summary>
        private readonly AzimuthUnit? _unit;

        /// <summary>
        /// Initialization order matters here. BaseUnit is set first because MaxValue, MinValue and
        /// Zero are built with it, and Zero must exist before Info is created, since Info takes it.
        /// </summary>
        static Azimuth()
        {
            BaseUnit = AzimuthUnit.Radian;
            // MaxValue and MinValue are built in radians, so reading them in degrees multiplies
            // double.MaxValue by the conversion factor.
            MaxValue = new Azimuth(double.MaxValue, BaseUnit);
            MinValue = new Azimuth(double.MinValue, BaseUnit);
            QuantityType = global::UnitsNet.QuantityType.Undefined;
            // Units lists every enum member except Undefined, so a new AzimuthUnit member shows up
            // here automatically. It still needs a conversion case and a UnitInfo entry in Info.
            Units = Enum.GetValues(typeof (AzimuthUnit)).Cast<AzimuthUnit>().Except(new AzimuthUnit[]{ AzimuthUnit.Undefined }).ToArray();
            Zero = new Azimuth(0, BaseUnit);
            BaseDimensions = global::UnitsNet.BaseDimensions.Dimensionless;
            // Both units use BaseUnits.Undefined, so a lookup by UnitSystem only finds a unit if
            // the system's base units match that.
            Info = new QuantityInfo<AzimuthUnit>("Azimuth", new UnitInfo<AzimuthUnit>[] {
                new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<AzimuthUnit>(AzimuthUnit.Degrees, global::UnitsNet.BaseUnits.Undefined),
                new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<AzimuthUnit>(AzimuthUnit.Radian, global::UnitsNet.BaseUnits.Undefined),
            }, BaseUnit, Zero, BaseDimensions);
        }

        /// <param name="value">The numeric value this quantity was constructed with.</param>
        /// <param name="unit">The unit representation this quantity was constructed with.</param>
        public Azimuth(double value, AzimuthUnit unit)
        {
            // Undefined is rejected so that every constructed instance carries a unit that
            // GetValueInBaseUnit can convert.
            if(unit == AzimuthUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");
            // Guard.EnsureValidNumber rejects values that are not numbers. Every operator builds
            // its result through this constructor, so an operation that produces an invalid number
            // throws instead of returning it.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <param name="value">The numeric value this quantity was constructed with.</param>
        /// <param name="unitSystem">The unit system this quantity should represented by.</param>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If no mapping exists to the specified unitSystem.</exception>
        public Azimuth(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // The first matching unit wins. If no unit matches, the throw below runs only after
            // the value has been validated.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = units == null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : units.Value;
        }

        #region Static Properties

        /// <summary>
        ///   Information about this quantity.
        /// </summary>
        public static QuantityInfo<AzimuthUnit> Info { get; }

        /// <summary>
        ///   The <see cref="global::UnitsNet.BaseDimensions" /> representing the physical dimensions of the <see cref="Azimuth" />.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///   The default unit attributed to this quantity. All conversions pass this base unit.
        /// </summary>
        public static AzimuthUnit BaseUnit { get; }

        /// <summary>
        ///   Represents the maximum value of <see cref="Azimuth" />.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Azimuth MaxValue { get; }

        /// <summary>
        ///   Represents the minimum value of <see cref="Azimuth" />.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Azimuth MinValue { get; }

        /// <summary>
        ///   The <see cref="global::UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///   All units of measurement for the <see cref="Azimuth" />.
        /// </summary>
        public static AzimuthUnit[] Units { get; }

        /// <summary>
        ///   Gets an instance of this quantity with a value of 0 in the base unit Radian.
        /// </summary>
        public static Azimuth Zero { get; }

        #endregion Static Properties

        #region Properties

        /// <summary>
        ///   The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// Explicit interface member that exposes the unit as a plain Enum for UnitsNet's
        /// non-generic API.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///   The unit representation this quantity was constructed with.
        /// </summary>
        public AzimuthUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///   The <see cref="QuantityInfo{AzimuthUnit}" /> representation of this instance, which includes
        ///   <see cref="global::UnitsNet.QuantityInfo.Name" />, <see cref="UnitsNet.QuantityInfo.UnitType" />, information about units, and more.
        /// </summary>
        public QuantityInfo<AzimuthUnit> QuantityInfo => Info;

        /// <summary>
        ///   Returns the <see cref="QuantityInfo{TUnitType}" /> associated with this instance.
        /// </summary>
        UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///   The <see cref="global::UnitsNet.QuantityType" /> of this <see cref="Azimuth" />.
        /// </summary>
        public QuantityType Type => global::UnitsNet.QuantityType.Undefined;

        /// <summary>
        ///   The <see cref="global::UnitsNet.BaseDimensions" /> representing the physical dimensions of the <see cref="Azimuth" />.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion Properties

        #region Conversion Properties

        /// <summary>
        ///   Get Azimuth in Degrees.
        /// </summary>
        public double Degrees => As(AzimuthUnit.Degrees);

        /// <summary>
        ///   Get Azimuth in Radians.
        /// </summary>
        public double Radians => As(AzimuthUnit.Radian);

        #endregion Conversion Properties

        #region Static Methods

        /// <summary>
        ///   Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(AzimuthUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///   Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.DefaultCultureInfo" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(AzimuthUnit unit, IFormatProvider? provider)
        {
            // The abbreviation comes from UnitsNet's shared default abbreviation cache. A null
            // provider uses the cache's default culture.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion Static Methods

        #region Static Factory Methods

        /// <summary>
        ///   Get <see cref="Azimuth" /> from <see cref="Degrees" />.
        /// </summary>
        public static Azimuth FromDegrees(QuantityValue degrees)
        {
            // QuantityValue is cast to double here, and the constructor then validates it as a
            // number.
            return new Azimuth((double)degrees, AzimuthUnit.Degrees);
        }
        /// <summary>
        ///   Get <see cref="Azimuth" /> from <see cref="Radians" />.
        /// </summary>
        public static Azimuth FromRadians(QuantityValue radians)
        {
            return new Azimuth((double)radians, AzimuthUnit.Radian);
        }

        /// <summary>
        ///   Dynamically convert from value and unit enum <see cref="Units.AzimuthUnit" /> to <see cref="Azimuth" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>Azimuth unit value.</returns>
        public static Azimuth From(QuantityValue value, AzimuthUnit fromUnit)
        {
            return new Azimuth((double)value, fromUnit);
        }

        /// <summary>
        ///   Parse a string with the specified culture, or invariant culture if not specified.
        /// </summary>
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        public static Azimuth Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///   Parse a string with the specified culture, or invariant culture if not specified.
        /// </summary>
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.DefaultCultureInfo" />.</param>
        public static Azimuth Parse(string str, IFormatProvider? provider)
        {
            // From is passed as the factory, so parsed text goes through the same constructor
            // checks as direct construction.
            return QuantityParser.Default.Parse<Azimuth, AzimuthUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///   Try to parse a string with the specified culture, or invariant culture if not specified.
        /// </summary>
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string? str, out Azimuth result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///   Try to parse a string with the specified culture, or invariant culture if not specified.
        /// </summary>
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.DefaultCultureInfo" />.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string? str, IFormatProvider? provider, out Azimuth result)
        {
            // This returns false instead of throwing when the text cannot be parsed. A null str is
            // allowed in the signature.
            return QuantityParser.Default.TryParse<Azimuth, AzimuthUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///   Parse a unit string with the specified culture, or invariant culture if not specified.
        /// </summary>
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        public static AzimuthUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///   Parse a unit string with the specified culture, or invariant culture if not specified.
        /// </summary>
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.DefaultCultureInfo" />.</param>
        public static AzimuthUnit ParseUnit(string str, IFormatProvider? provider)
        {
            // Only the unit part is parsed here. Use Parse when the text also includes a number.
            return UnitParser.Default.Parse<AzimuthUnit>(str, provider);
        }

        /// <summary>
        ///   Try to parse a unit string with the specified culture, or invariant culture if not specified.
        /// </summary>
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out AzimuthUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///   Try to parse a unit string with the specified culture, or invariant culture if not specified.
        /// </summary>
        /// <param name="str">
        ///   String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.DefaultCultureInfo" />.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out AzimuthUnit unit)
        {
            return UnitParser.Default.TryParse<AzimuthUnit>(str, provider, out unit);
        }

        #endregion Static Methods

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static Azimuth operator -(Azimuth right)
        {
            // Negation keeps the unit and does not normalize the sign into any range.
            return new Azimuth(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Azimuth" /> by adding <see cref="Azimuth" /> to <see cref="Azimuth" /></summary>
        public static Azimuth operator +(Azimuth left, Azimuth right)
        {
            // The right operand is converted into the left operand's unit, so the result keeps the
            // left unit. For example, 90 degrees + π/2 radians gives 180 degrees.
            return new Azimuth(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Azimuth" /> by subtracting <see cref="Azimuth" /> from <see cref="Azimuth" /></summary>
        public static Azimuth operator -(Azimuth left, Azimuth right)
        {
            // Like addition, the result keeps the left operand's unit. No wrapping into a 0–360
            // range is done, so 10 degrees - 20 degrees gives -10 degrees.
            return new Azimuth(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Azimuth" /> by multiplying value with <see cref="Azimuth" /></summary>
        public static Azimuth operator *(double left, Azimuth right)
        {
            // The scalar multiplies the stored value, and the unit is kept.
            return new Azimuth(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Azimuth" /> by multiplying value with <see cref="Azimuth" /></summary>
        public static Azimuth operator *(Azimuth left, double right)
        {
            return new Azimuth(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Azimuth" /> by dividing value by <see cref="Azimuth" /></summary>
        public static Azimuth operator /(Azimuth left, double right)
        {
            // Dividing by zero gives an infinite or NaN value, which the constructor's number
            // guard then rejects.
            return new Azimuth(left.Value / right, left.Unit);
        }

        /// <summary>Get <see cref="double" /> by dividing <see cref="Azimuth" /> by <see cref="Azimuth" /></summary>
        public static double operator /(Azimuth left, Azimuth right)
        {
            // Both sides are compared in radians, so the ratio does not depend on either operand's
            // stored unit. For example, 180 degrees / π radians ≈ 1.
            return left.Radians / right.Radians;
        }

        #endregion Arithmetic Operators

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(Azimuth left, Azimuth right)
        {
            // Comparisons convert the right operand into the left operand's unit before comparing
            // the raw doubles. The same applies to the three operators below.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(Azimuth left, Azimuth right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(Azimuth left, Azimuth right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(Azimuth left, Azimuth right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(Azimuth left, Azimuth right)
        {
            // Equality follows Equals, which is an exact double comparison after unit conversion.
            // Values that differ by conversion rounding compare as not equal.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(Azimuth left, Azimuth right)
        {
            return !(left == right);
        }

        #endregion Comparison Operators

        #region IComparable Members

        /// <inheritdoc/>
        /// <exception cref="ArgumentNullException"><paramref name="obj"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="obj"/> is not of type <see cref="Azimuth"/>.</exception>
        public int CompareTo(object? obj)
        {
            // Unlike Equals(object), a null or foreign-type argument throws here instead of
            // returning a result.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is Azimuth objAzimuth)) throw new ArgumentException($"Expected type {nameof(Azimuth)}.", nameof(obj));
            return CompareTo(objAzimuth);
        }

        /// <inheritdoc/>
        public int CompareTo(Azimuth other)
        {
            // Double.CompareTo orders NaN before every other value, though the constructor guard
            // keeps NaN out of built instances.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        #endregion

        #region Equality / IEquatable<Azimuth>

        /// <summary>Returns true if objects are equal.</summary>
        public override bool Equals(object? obj)
        {
            if(obj is null || !(obj is Azimuth objAzimuth))
                return false;

            return Equals(objAzimuth);
        }

        /// <inheritdoc />
        public bool Equals(Azimuth other)
        {
            // Exact comparison after converting both values to the base unit. Use the tolerance overload
            // when the operands come from different units.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        /// <para>Compare equality to another Azimuth within the given absolute or relative tolerance.</para>
        /// <para>Relative tolerance is defined as the maximum allowable absolute difference between </para>
        /// <list type="bullet">
        ///     <item><description><c>this</c> and <paramref name="other"/> as a percentage of the bigger one. Input accepts values between 0 and 1.</description></item>
        ///     <item><description><c>this</c> and <paramref name="other"/> as absolute value. Input accepts values greater or equal than 0.</description></item>
        ///     <item><description>Relative difference. The smallest value the number can take.</description></item>
        /// </list>
        /// </summary>
        /// <param name="other">The other object to be compared.</param>
        /// <param name="tolerance">Magnitude of tolerance. Must be greater or equal than 0.</param>
        /// <param name="comparisonType">The comparison type used for the calculation of the relative tolerance.</param>
        /// <returns>True if objects are equal.</returns>
        /// <exception cref="ArgumentException">Tolerance is less than 0.</exception>
        public bool Equals(Azimuth other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance throws ArgumentOutOfRangeException, which derives from the
            // ArgumentException named in the docs.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double value = (double) this.Value;
            // other is brought into this instance's unit, so the tolerance is measured in this
            // instance's unit. For example, a tolerance of 1 means 1 degree if this is in degrees.
            double valueToCompare = (double) other.As(this.Unit);

            return Comparison.Equals(value, valueToCompare, tolerance, comparisonType);
        }

        /// <summary>
        ///   Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // The hash combines the name and the value converted to the base unit, so equal angles
            // stored in different units hash alike.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion Equality / IEquatable<Azimuth>

        #region Conversion Methods

        /// <summary>
        ///   Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(AzimuthUnit unit)
        {
            // Same-unit requests skip conversion and return the stored value exactly.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///   Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // This throws when the unit system's base units match no entry in Info.
            return units == null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : As(units.Value);
        }

        /// <summary>
        ///   Converts this Azimuth to another Azimuth with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Azimuth with the specified unit.</returns>
        public Azimuth ToUnit(AzimuthUnit unit)
        {
            // The result always carries the requested unit, even when it is the same unit and no
            // conversion is needed.
            var convertedValue = GetValueAs(unit);
            return new Azimuth(convertedValue, unit);
        }

        double IQuantity.As(Enum unit)
        {
            // The non-generic interface accepts any Enum, so units of other quantities are
            // rejected here with an ArgumentException.
            if(!(unit is AzimuthUnit unitAsAzimuthUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Units.AzimuthUnit)} is supported.", nameof(unit));

            return As(unitAsAzimuthUnit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is AzimuthUnit unitAsAzimuthUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Units.AzimuthUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsAzimuthUnit);
        }

        /// <summary>
        ///   Converts this <see cref="Azimuth"/> to another <see cref="Azimuth"/> with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A <see cref="Azimuth"/> with the specified unit.</returns>
        public Azimuth ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var unitInfos = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var unitInfo = unitInfos.FirstOrDefault();
            return unitInfo == null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : ToUnit(unitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<AzimuthUnit> IQuantity<AzimuthUnit>.ToUnit(AzimuthUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<AzimuthUnit> IQuantity<AzimuthUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// Every conversion goes through radians, the base unit: the stored value is first brought
        /// to radians, then to the target unit. Adding a unit means adding a case both here and in
        /// GetValueAs, or it throws NotImplementedException.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                // Multiplies by the degrees-to-radians factor, e.g. 180 degrees *
                // 0.0174532925199433 ≈ 3.14159 radians.
                case AzimuthUnit.Degrees: return _value*0.0174532925199433;
                case AzimuthUnit.Radian: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Returns a copy expressed in radians, e.g. 90 degrees becomes about 1.5708 radians.
        /// </summary>
        internal Azimuth ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Azimuth(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(AzimuthUnit unit)
        {
            // Same-unit requests return the stored value untouched, so no rounding from the
            // two-step conversion is added.
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                // Divides by the same factor used in GetValueInBaseUnit, so the round trip comes
                // back to the original value up to floating-point rounding. For example, 3.14159
                // radians / 0.0174532925199433 ≈ 180 degrees.
                case AzimuthUnit.Degrees: return baseUnitValue/0.0174532925199433;
                case AzimuthUnit.Radian: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion Conversion Methods

        /// <summary>
        /// Returns the value of this object in the current culture using the current unit representation; e.g., "2.00 m".
        /// </summary>
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        /// Returns the fully qualified value of this object in the current culture using the current unit representation and full precision; e.g., "2 m".
        /// </summary>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Returns the value of this object in the current unit representation formatted with the current culture; e.g., "2.00 m".
        /// </summary>
        /// <param name="provider">The format to use, or <c>null</c> to use the current format of the current culture.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
#pragma warning disable CS0618 // This method is deprecated and will be removed at a future release. Please use ToString("s2") or ToString("s2", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.
            // The value is converted to double before the format is chosen. The format string is
            // then passed to the overload below, with the rest of that overload's rules applying.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
#pragma warning restore CS0618
        }

        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object?[] args)
        {
            if(format == null)
                throw new ArgumentNullException(nameof(format));
            if(args == null)
                throw new ArgumentNullException(nameof(args));

            // When no provider is given, this falls back to CurrentUICulture rather than
            // CurrentCulture, matching the other ToString overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///   Returns the full info as "value unit" with a custom formatter producing a string representation appropriate primarily for serialization.
        /// </summary>
        public string ToString(string format)
        {
            // Uses CurrentUICulture, so output such as the decimal separator follows the UI
            // culture of the calling thread.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///   Returns the full info as "value unit" with a custom formatter producing a string representation using the full precision and <see cref="IFormattable"/> combined with the current culture.
        /// </summary>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }


        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;
        bool IConvertible.ToBoolean(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(Azimuth)} to bool is not supported.");
        /// <summary>
        /// The numeric IConvertible members convert the stored value in its own unit, not in
        /// radians. A 90-degree azimuth gives 90 from ToInt32.
        /// </summary>
        byte IConvertible.ToByte(IFormatProvider provider) => Convert.ToByte(_value);
        char IConvertible.ToChar(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(Azimuth)} to char is not supported.");
        DateTime IConvertible.ToDateTime(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(Azimuth)} to DateTime is not supported.");
        decimal IConvertible.ToDecimal(IFormatProvider provider) => Convert.ToDecimal(_value);
        double IConvertible.ToDouble(IFormatProvider provider) => Convert.ToDouble(_value);
        short IConvertible.ToInt16(IFormatProvider provider) => Convert.ToInt16(_value);
        /// <summary>
        /// Convert.ToInt32 on a double rounds half to even and throws OverflowException when the
        /// value is outside the int range. The other integral conversions behave the same way for
        /// their own ranges.
        /// </summary>
        int IConvertible.ToInt32(IFormatProvider provider) => Convert.ToInt32(_value);
        long IConvertible.ToInt64(IFormatProvider provider) => Convert.ToInt64(_value);
        sbyte IConvertible.ToSByte(IFormatProvider provider) => Convert.ToSByte(_value);
        float IConvertible.ToSingle(IFormatProvider provider) => Convert.ToSingle(_value);
        /// <summary>
        /// Formats with "g" using the given provider, like ToString(IFormatProvider).
        /// </summary>
        string IConvertible.ToString(IFormatProvider provider) => ToString("g", provider);

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Besides Azimuth itself, only the unit, the quantity type, the quantity info and the
            // base dimensions are offered. Any other target type throws InvalidCastException.
            if (conversionType == typeof(Azimuth))
                return this;
            else if (conversionType == typeof(AzimuthUnit))
                return this.Unit;
            else if (conversionType == typeof(QuantityType))
                return Azimuth.QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo))
                return Azimuth.Info;
            else if (conversionType == typeof(BaseDimensions))
                return Azimuth.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(Azimuth)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider) => Convert.ToUInt16(_value);
        uint IConvertible.ToUInt32(IFormatProvider provider) => Convert.ToUInt32(_value);
        ulong IConvertible.ToUInt64(IFormatProvider provider) => Convert.ToUInt64(_value);
    }
}
