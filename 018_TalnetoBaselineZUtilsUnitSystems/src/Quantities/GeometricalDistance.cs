using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.Units;

#nullable enable

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities {
    /// <summary>
    ///     Measurement of distance in geometry.
    /// </summary>
    [SuppressMessage("Design", "MA0048:File name must match type name")]
    [SuppressMessage("Design", "CA1051:Do not declare visible instance fields")]
    [SuppressMessage("Design", "CA1716:Identifiers should not match keywords")]
    public struct GeometricalDistance :
        IQuantity<GeometricalDistanceUnit>,
        IQuantity,
        IFormattable,
        IEquatable<GeometricalDistance>,
        IComparable,
        IComparable<GeometricalDistance>,
        IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        private readonly double _value;

        /// <summary>
        /// Nullable so that a default-constructed struct, which never ran a constructor, still
        /// reports a unit: Unit falls back to BaseUnit when this is null, so
        /// default(GeometricalDistance) reads as 0 m.
        /// </summary>
        private readonly GeometricalDistanceUnit? _unit;

        static GeometricalDistance() {
            // Metres are the base unit: every conversion passes through metres, and Zero, MaxValue
            // and MinValue are expressed in them.
            BaseUnit = GeometricalDistanceUnit.Meter;
            MaxValue = new GeometricalDistance(double.MaxValue, BaseUnit);
            MinValue = new GeometricalDistance(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
#pragma warning disable CS0618
            // Units lists every enum member except Undefined, in declaration order; the
            // obsolete-member warning is silenced only around this line because the Undefined
            // member is marked obsolete.
            Units = Enum.GetValues(typeof(GeometricalDistanceUnit)).Cast<GeometricalDistanceUnit>().Except(new GeometricalDistanceUnit[] { GeometricalDistanceUnit.Undefined }).ToArray();
#pragma warning restore CS0618
            Zero = new GeometricalDistance(0, BaseUnit);
            // One in the first position marks the dimension as length to the library; the other
            // six base dimensions are zero.
            BaseDimensions = new BaseDimensions(1, 0, 0, 0, 0, 0, 0);
            // Every unit is registered with undefined base units, so lookups by unit system find
            // no match here; the UnitSystem overloads then throw ArgumentException.
            Info = new QuantityInfo<GeometricalDistanceUnit>("GeometricalDistance",
                new UnitInfo<GeometricalDistanceUnit>[] {
                    new UnitInfo<GeometricalDistanceUnit>( GeometricalDistanceUnit.Centimeter, BaseUnits.Undefined),
                    new UnitInfo<GeometricalDistanceUnit>( GeometricalDistanceUnit.Foot, BaseUnits.Undefined),
                    new UnitInfo<GeometricalDistanceUnit>( GeometricalDistanceUnit.Inch, BaseUnits.Undefined),
                    new UnitInfo<GeometricalDistanceUnit>( GeometricalDistanceUnit.Meter, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value in the specified unit.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public GeometricalDistance(double value, GeometricalDistanceUnit unit) {
            // Undefined is rejected so that every constructed instance has a unit that conversions
            // can handle.
            if (unit == GeometricalDistanceUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // The guard throws ArgumentException for NaN or Infinity, so every stored value is
            // finite.
            _value = InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates the quantity with a value in the base unit representation.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        public GeometricalDistance(double value, UnitSystem unitSystem) {
            if (unitSystem is null) {
                throw new ArgumentNullException(nameof(unitSystem));
            }

            // Picks the first unit registered for the system's base units; with all units
            // registered as undefined base units, no match is the usual outcome and the
            // constructor throws.
            UnitsNet.UnitInfo<GeometricalDistanceUnit>? firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
            // The value is validated before the unit lookup fails, so a NaN value with an
            // unmatched system reports the value error first.
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Get <see cref="QuantityInfo"/> with information about this quantity type, such as unit type,
        ///     default unit, base dimensions and all available units.
        /// </summary>
        public static QuantityInfo<GeometricalDistanceUnit> Info { get; }

        /// <summary>
        /// The <see cref="BaseDimensions"/> representation of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The <see cref="GeometricalDistanceUnit"/> that is used to construct quantities using static convenience methods,
        /// and for string representation. This is typically an SI base unit, if it exists.
        /// </summary>
        /// <remarks>
        /// Default value is <see cref="GeometricalDistanceUnit.Meter"/>.
        /// </remarks>
        public static GeometricalDistanceUnit BaseUnit { get; }

        /// <summary>
        /// Represents the largest possible value of GeometricalDistance
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GeometricalDistance MaxValue {
            get;
        }

        /// <summary>
        /// Represents the smallest possible value of GeometricalDistance
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GeometricalDistance MinValue {
            get;
        }

        /// <summary>
        /// The <see cref="QuantityType"/> corresponding to this <see cref="GeometricalDistance"/>.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType {
            get;
        }

        /// <summary>
        /// All units of measurement for the GeometricalDistance quantity.
        /// </summary>
        public static GeometricalDistanceUnit[] Units {
            get;
        }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit <see cref="BaseUnit"/>.
        /// </summary>
        public static GeometricalDistance Zero {
            get;
        }

        /// <inheritdoc/>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <inheritdoc/>
        public GeometricalDistanceUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc/>
        public QuantityInfo<GeometricalDistanceUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc/>
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc/>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties
        /// <summary>
        /// Get GeometricalDistance in Centimeters.
        /// </summary>
        public double Centimeters => As(GeometricalDistanceUnit.Centimeter);

        /// <summary>
        /// Get GeometricalDistance in Feet.
        /// </summary>
        public double Feet => As(GeometricalDistanceUnit.Foot);

        /// <summary>
        /// Get GeometricalDistance in Inches.
        /// </summary>
        public double Inches => As(GeometricalDistanceUnit.Inch);

        /// <summary>
        /// Get GeometricalDistance in Meters.
        /// </summary>
        public double Meters => As(GeometricalDistanceUnit.Meter);
        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        [PublicAPI]
        public static string GetAbbreviation(GeometricalDistanceUnit unit) {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        [PublicAPI]
        public static string GetAbbreviation(GeometricalDistanceUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="GeometricalDistance"/> from <see cref="QuantityValue"/> in <see cref="GeometricalDistanceUnit.Centimeter"/>.
        /// </summary>
        public static GeometricalDistance FromCentimeters(QuantityValue centimeters)
        {
            // The QuantityValue is cast to double before validation, so precision beyond double is
            // lost here.
            return new GeometricalDistance((double)centimeters, GeometricalDistanceUnit.Centimeter);
        }

        /// <summary>
        ///     Creates a <see cref="GeometricalDistance"/> from <see cref="QuantityValue"/> in <see cref="GeometricalDistanceUnit.Foot"/>.
        /// </summary>
        public static GeometricalDistance FromFeet(QuantityValue feet)
        {
            return new GeometricalDistance((double)feet, GeometricalDistanceUnit.Foot);
        }

        /// <summary>
        ///     Creates a <see cref="GeometricalDistance"/> from <see cref="QuantityValue"/> in <see cref="GeometricalDistanceUnit.Inch"/>.
        /// </summary>
        public static GeometricalDistance FromInches(QuantityValue inches)
        {
            return new GeometricalDistance((double)inches, GeometricalDistanceUnit.Inch);
        }

        /// <summary>
        ///     Creates a <see cref="GeometricalDistance"/> from <see cref="QuantityValue"/> in <see cref="GeometricalDistanceUnit.Meter"/>.
        /// </summary>
        public static GeometricalDistance FromMeters(QuantityValue meters)
        {
            return new GeometricalDistance((double)meters, GeometricalDistanceUnit.Meter);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="GeometricalDistanceUnit" /> to <see cref="GeometricalDistance" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>GeometricalDistance unit value.</returns>
        public static GeometricalDistance From(QuantityValue value, GeometricalDistanceUnit fromUnit)
        {
            return new GeometricalDistance((double)value, fromUnit);
        }

        #endregion

        #region Static Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or optionally "&lt;value&gt; &lt;unit&gt; &lt;value&gt; &lt;unit&gt;". For example "1.5 m" or "1 m 52 cm".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <example>
        /// GeometricalDistance.Parse("5.5 m"); // 5.5 m
        /// GeometricalDistance.Parse("1 m 1 cm"); // 1.01 m
        /// </example>
        [PublicAPI]
        public static GeometricalDistance Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or optionally "&lt;value&gt; &lt;unit&gt; &lt;value&gt; &lt;unit&gt;". For example "1.5 m" or "1 m 52 cm".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.</param>
        /// <example>
        /// GeometricalDistance.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US")); // 5.5 m
        /// GeometricalDistance.Parse("1 m 1 cm", CultureInfo.GetCultureInfo("en-US")); // 1.01 m
        /// </example>
        [PublicAPI]
        public static GeometricalDistance Parse(string str, IFormatProvider? provider)
        {
            // From is passed as the factory so the parser can build one quantity per value-unit
            // pair; for "1 m 1 cm" the parts are then summed, giving 1.01 m.
            return QuantityParser.Default.Parse<GeometricalDistance, GeometricalDistanceUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or optionally "&lt;value&gt; &lt;unit&gt; &lt;value&gt; &lt;unit&gt;". For example "1.5 m" or "1 m 52 cm".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <example>
        /// GeometricalDistance.TryParse("5.5 m", out GeometricalDistance result); // 5.5 m
        /// GeometricalDistance.TryParse("1 m 1 cm", out GeometricalDistance result); // 1.01 m
        /// </example>
        [PublicAPI]
        public static bool TryParse([NotNullWhen(true)] string? str, out GeometricalDistance result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or optionally "&lt;value&gt; &lt;unit&gt; &lt;value&gt; &lt;unit&gt;". For example "1.5 m" or "1 m 52 cm".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <example>
        /// GeometricalDistance.TryParse("5.5 m", CultureInfo.GetCultureInfo("en-US"), out GeometricalDistance result); // 5.5 m
        /// GeometricalDistance.TryParse("1 m 1 cm", CultureInfo.GetCultureInfo("en-US"), out GeometricalDistance result); // 1.01 m
        /// </example>
        [PublicAPI]
        public static bool TryParse([NotNullWhen(true)] string? str, IFormatProvider? provider, out GeometricalDistance result)
        {
            // Returns false instead of throwing on malformed text; on failure result holds the
            // default value, which reads as 0 m.
            return QuantityParser.Default.TryParse<GeometricalDistance, GeometricalDistanceUnit>(
                str,
                provider,
                From,
                out result);
        }


        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        [PublicAPI]
        public static GeometricalDistanceUnit ParseUnit(string str) {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.</param>
        [PublicAPI]
        public static GeometricalDistanceUnit ParseUnit(string str, IFormatProvider? provider) {
            return UnitParser.Default.Parse<GeometricalDistanceUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        [PublicAPI]
        public static bool TryParseUnit(string str, out GeometricalDistanceUnit unit) {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        [PublicAPI]
        public static bool TryParseUnit(string str, IFormatProvider? provider, out GeometricalDistanceUnit unit) {
            // Unit lookup goes through the library's abbreviation table for the given culture, so
            // accepted spellings depend on the provider.
            return UnitParser.Default.TryParse<GeometricalDistanceUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static GeometricalDistance operator -(GeometricalDistance right)
        {
            // Negation keeps the unit; only the sign of the stored value changes.
            return new GeometricalDistance(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GeometricalDistance"/> from adding two <see cref="GeometricalDistance"/>.</summary>
        public static GeometricalDistance operator +(GeometricalDistance left, GeometricalDistance right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into it
            // first. For example, 1 m + 50 cm is 1 + 0.5 = 1.5 m, while 50 cm + 1 m is 50 + 100 =
            // 150 cm.
            return new GeometricalDistance(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GeometricalDistance"/> from subtracting two <see cref="GeometricalDistance"/>.</summary>
        public static GeometricalDistance operator -(GeometricalDistance left, GeometricalDistance right)
        {
            // As with addition, the result is expressed in the left operand's unit; 2 ft - 12 in
            // gives 2 - 1 = 1 ft.
            return new GeometricalDistance(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GeometricalDistance"/> from multiplying value and <see cref="GeometricalDistance"/>.</summary>
        public static GeometricalDistance operator *(double left, GeometricalDistance right)
        {
            return new GeometricalDistance(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GeometricalDistance"/> from multiplying value and <see cref="GeometricalDistance"/>.</summary>
        public static GeometricalDistance operator *(GeometricalDistance left, double right)
        {
            // A product that overflows to Infinity makes the constructor throw, so arithmetic
            // never yields a non-finite value.
            return new GeometricalDistance(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="GeometricalDistance"/> from dividing <see cref="GeometricalDistance"/> by value.</summary>
        public static GeometricalDistance operator /(GeometricalDistance left, double right)
        {
            // Division by zero gives Infinity or NaN, which the constructor rejects with
            // ArgumentException rather than storing.
            return new GeometricalDistance(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="GeometricalDistance"/> by <see cref="GeometricalDistance"/>.</summary>
        public static double operator /(GeometricalDistance left, GeometricalDistance right)
        {
            // Both sides go to metres, so the ratio is unit-free and independent of the stored
            // units: 1 m / 50 cm = 1 / 0.5 = 2.
            return left.Meters / right.Meters;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(GeometricalDistance left, GeometricalDistance right)
        {
            // Comparisons convert the right operand into the left operand's unit, so values stored
            // in different units compare by length, not by raw number.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(GeometricalDistance left, GeometricalDistance right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(GeometricalDistance left, GeometricalDistance right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(GeometricalDistance left, GeometricalDistance right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(GeometricalDistance left, GeometricalDistance right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(GeometricalDistance left, GeometricalDistance right)
        {
            return !(left == right);
        }

        /// <inheritdoc/>
        public int CompareTo(object? obj)
        {
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            // Only a GeometricalDistance is accepted; a boxed value of another quantity type
            // throws instead of being compared by raw number.
            if(!(obj is GeometricalDistance objGeometricalDistance)) throw new ArgumentException("Expected type GeometricalDistance.", nameof(obj));
            return CompareTo(objGeometricalDistance);
        }

        /// <inheritdoc/>
        public int CompareTo(GeometricalDistance other)
        {
            // Uses double.CompareTo after converting the other value into this unit, so 100 cm and
            // 1 m compare as equal; the comparison may differ from the operators for NaN, but the
            // constructor never stores NaN.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

		/// <summary>
		///     Indicates exact equality to another GeometricalDistance.
		/// </summary>
		/// <param name="obj">A GeometricalDistance to compare with this instance.</param>
		/// <returns>True if exactly equal to this.</returns>
		/// <inheritdoc />
		public override bool Equals(object? obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            return obj is GeometricalDistance objGeometricalDistance && Equals(objGeometricalDistance);
        }

        /// <inheritdoc/>
        public bool Equals(GeometricalDistance other)
        {
            // Exact double equality after converting both values to the base unit. Conversion
            // can introduce rounding, so values that are the same length in different units may
            // still compare unequal; use the tolerance overload for such cases.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     <para>
        ///     Compare equality to another GeometricalDistance within the given absolute or relative tolerance.
        ///     </para>
        /// </summary>
        /// <param name="other">A GeometricalDistance to compare with this instance.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name='comparisonType'>The comparison type: either relative or absolute. </param>
        /// <returns>True if both GeometricalDistance are equal to one another within the specified absolute or relative tolerance.</returns>
        public bool Equals(GeometricalDistance other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected up front; zero is allowed and means exact equality
            // in this instance's unit.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            // The other value is converted into this instance's unit, so an absolute tolerance is
            // read in this instance's unit: with this in cm, a tolerance of 1 means 1 cm.
            double thisValue = (double)this.Value;
            double otherValueInThisUnits = other.As(this.Unit);
            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // The hash mixes the quantity name with the value converted to the base unit, so the
            // same length stored in different units hashes alike.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(GeometricalDistanceUnit unit) {
            // Returning the stored value directly when units match avoids a round trip through
            // metres and its rounding.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the first unit of the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the unit found for the unit system.</returns>
        public double As(UnitSystem unitSystem) {
            if (unitSystem is null)
            {
                throw new ArgumentNullException(nameof(unitSystem));
            }

            // Same first-match lookup as the UnitSystem constructor; a system whose base units
            // match no registered unit throws ArgumentException.
            UnitsNet.UnitInfo<GeometricalDistanceUnit>? firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            // Reaching this line means a unit was found, so the result is the plain conversion to
            // that unit.
            return As(firstUnitInfo.Value);
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Each factor is metres per one unit: 1 cm = 0.01 m, 1 ft = 0.3048 m, 1 in = 0.0254 m.
            // A unit added to the enum must be added here and in GetValueAs, or conversions throw
            // NotImplementedException.
            switch (Unit)
            {
                case GeometricalDistanceUnit.Centimeter: return (_value*0.01d);
                case GeometricalDistanceUnit.Foot: return (_value*0.3048d);
                case GeometricalDistanceUnit.Inch: return (_value*0.0254d);
                case GeometricalDistanceUnit.Meter: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result always carries BaseUnit, so its Value is the length in metres.
        /// </summary>
        internal GeometricalDistance ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new GeometricalDistance(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Converts in two hops, current unit to metres and then metres to the target, so each unit
        /// needs only one factor. For example, 12 in becomes 12 * 0.0254 = 0.3048 m, then 0.3048 /
        /// 0.3048 = 1 ft. Returning _value unchanged when the units already match avoids rounding
        /// from the two hops.
        /// </summary>
        private double GetValueAs(GeometricalDistanceUnit unit) {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            // These divisors must match the factors in GetValueInBaseUnit exactly, or a round trip
            // between two units drifts.
            switch (unit)
            {
                case GeometricalDistanceUnit.Centimeter: return (baseUnitValue/0.01d);
                case GeometricalDistanceUnit.Foot: return (baseUnitValue/0.3048d);
                case GeometricalDistanceUnit.Inch: return (baseUnitValue/0.0254d);
                case GeometricalDistanceUnit.Meter: return baseUnitValue;
                default:
                    // The message names the source unit and the requested one; reaching this
                    // branch means the target is not one of the four handled units.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        /// Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" is the general format; it uses the current UI culture, not the current culture,
            // for numbers and abbreviations.
            return ToString("g");
        }

        /// <summary>Get string representation of value and unit. Using current culture for number formatting.</summary>
        /// <param name="provider">
        ///     The format to use.
        ///     -or- 
        ///     Null to use the current culture.
        /// </param>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit with the value formatted using the current culture.
        /// </summary>
        /// <param name="provider">
        ///     The format to use.
        ///     -or- 
        ///     Null to use the current culture.
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            // The library builds a format string from the magnitude of the value and the digit
            // count, then the call goes to the format-string overload.
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

#pragma warning disable CS3001 // Argument type is not CLS-compliant
        /// <summary>
        /// Get string representation of value and unit. Using current culture for number formatting.
        /// </summary>
        /// <param name="provider">
        ///     The format to use.
        ///     -or- 
        ///     Null to use the current culture.
        /// </param>
        /// <param name="format">String format to use.</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            if (args == null)
                throw new ArgumentNullException(nameof(args));

            // Falls back to the UI culture when no provider is given, matching the other ToString
            // overloads.
            provider ??= CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and unit abbreviation become arguments 0 and 1, with the caller's args
            // following them.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }
#pragma warning restore CS3001 // Argument type is not CLS-compliant

        /// <summary>Get string representation of value and unit. Using current culture for number formatting.</summary>
        /// <param name="format">String format to use.</param>
        public string ToString(string format) {
            // Formatting uses CurrentUICulture, so output can differ from number formatting
            // elsewhere that uses CurrentCulture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }


        /// <summary>
        ///     Gets the default string representation of value and unit using the given format provider.
        /// </summary>
        /// <param name="format">
        ///    The format string.
        ///     -or-
        ///     Null to use the default format defined by the type.
        /// </param>
        /// <param name="provider">
        ///     The format provider to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if <c>null</c>.
        /// </param>
        /// <returns>The value and unit represented in the current unit and using the specified formatting provider.</returns>
        public string ToString(string? format, IFormatProvider? provider)
        {
            // A null format and null provider are both handled by the library formatter.
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        /// <summary>
        /// Object tells Convert that this is not a primitive type, so conversions go through the
        /// explicit interface members below.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(GeometricalDistance)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            // Numeric conversions use the stored value in its own unit, not metres: 150 cm
            // converts to 150. Values out of the target range throw OverflowException, and integer
            // targets round to the nearest even integer at .5.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(GeometricalDistance)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(GeometricalDistance)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
            // Converts the value in its stored unit; values beyond decimal's range throw
            // OverflowException.
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider? provider)
        {
            return Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider? provider)
        {
            return Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider? provider)
        {
            return Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider? provider)
        {
            return Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider? provider)
        {
            return Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider? provider)
        {
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            // Only the quantity itself and its descriptive metadata are supported targets; all
            // other types throw InvalidCastException.
            if(conversionType == typeof(GeometricalDistance))
                return this;
            else if(conversionType == typeof(GeometricalDistanceUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(GeometricalDistance)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider? provider)
        {
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider? provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion

        double IQuantity.As(Enum unit)
        {
            // Units from other quantity enums are rejected rather than converted by their numeric
            // value.
            if(!(unit is GeometricalDistanceUnit unitAsGeometricalDistanceUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GeometricalDistanceUnit)} is supported.", nameof(unit));

            return As(unitAsGeometricalDistanceUnit);
        }

        /// <inheritdoc/>
        public GeometricalDistance ToUnit(GeometricalDistanceUnit unit)
        {
            // The converted value is rebuilt through the constructor, so an out-of-range
            // conversion that produced Infinity would throw.
            var convertedValue = GetValueAs(unit);
            return new GeometricalDistance(convertedValue, unit);
        }

        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is GeometricalDistanceUnit unitAsGeometricalDistanceUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GeometricalDistanceUnit)} is supported.", nameof(unit));

            // Boxes the struct; the returned interface refers to a copy, not to this instance.
            return (IQuantity)ToUnit(unitAsGeometricalDistanceUnit);
        }

        /// <summary>
        /// Converts this GeometricalDistance to another GeometricalDistance with the first unit of the given <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>A GeometricalDistance with the unit found for the unit system.</returns>
        public GeometricalDistance ToUnit(UnitSystem unitSystem) {
            if (unitSystem is null)
            {
                throw new ArgumentNullException(nameof(unitSystem));
            }

            // Uses the first unit matching the system's base units and throws when none match, the
            // same rule as As(UnitSystem).
            UnitsNet.UnitInfo<GeometricalDistanceUnit>? firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null
                ? ToUnit(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc/>
        IQuantity<GeometricalDistanceUnit> IQuantity<GeometricalDistanceUnit>.ToUnit(GeometricalDistanceUnit unit)
        {
            return ToUnit(unit);
        }

        /// <inheritdoc/>
        IQuantity<GeometricalDistanceUnit> IQuantity<GeometricalDistanceUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

    }
}
