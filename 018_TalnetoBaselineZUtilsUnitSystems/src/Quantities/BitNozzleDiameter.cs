using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Defines a measure for the size of bottom-hole tooling
    /// </summary>
    public struct BitNozzleDiameter :
        IQuantity<BitNozzleDiameterUnit>,
        IEquatable<BitNozzleDiameter>,
        IComparable,
        IComparable<BitNozzleDiameter>,
        IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        private readonly BitNozzleDiameterUnit? _unit;

        /// <summary>
        /// Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <exception cref="ArgumentException">The quantity can not be created with <see cref="BitNozzleDiameterUnit.Undefined"/> unit.</exception>
        public BitNozzleDiameter(double value, BitNozzleDiameterUnit unit)
        {
            // Undefined is rejected, so a constructed instance always has a real unit. Only the
            // default struct value has no unit set, and it then reads as Meter through Unit.
            if (unit == BitNozzleDiameterUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // The value is checked before anything is stored. Whatever Guard rejects never reaches
            // _value, so later conversions work on accepted numbers only.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates the quantity with the given numeric value in the first unit matching the given unit system.
        /// </summary>
        /// <exception cref="ArgumentNullException">The unit system cannot be null.</exception>
        /// <exception cref="ArgumentException">No units were found for the given UnitSystem.</exception>
        public BitNozzleDiameter(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // Every entry in Info is declared with BaseUnits.Undefined. Whether any UnitSystem
            // matches therefore depends on GetUnitInfosFor. When none matches, the exception below
            // is thrown.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits)
                .FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The unit comes from the first matching entry, so the order of the Info array decides
            // which unit a UnitSystem gives.
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public static UnitsNet.BaseDimensions BaseDimensions { get; } = new BaseDimensions(1, 0, 0, 0, 0, 0, 0);
        
        /// <summary>
        ///     The base unit of BitNozzleDiameter, which is Meter. All conversions go via this value.
        /// </summary>
        public static BitNozzleDiameterUnit BaseUnit { get; } = BitNozzleDiameterUnit.Meter;

        /// <summary>
        ///     Represents the largest possible value of BitNozzleDiameter
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static BitNozzleDiameter MaxValue { get; } = new BitNozzleDiameter(double.MaxValue, BaseUnit);

        /// <summary>
        ///     Represents the smallest possible value of BitNozzleDiameter
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static BitNozzleDiameter MinValue { get; } = new BitNozzleDiameter(double.MinValue, BaseUnit);

        /// <summary>
        /// The <see cref="QuantityType" /> this quantity.
        /// </summary>
        /// <remarks>
        /// Will be removed in the future, use <see cref="QuantityInfo"/> instead.
        /// </remarks>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static UnitsNet.QuantityType QuantityType { get; } = UnitsNet.QuantityType.Undefined;

        /// <summary>
        ///     All units of measurement for the BitNozzleDiameter quantity.
        /// </summary>
        public static BitNozzleDiameterUnit[] Units { get; } = Enum.GetValues(typeof(BitNozzleDiameterUnit)).Cast<BitNozzleDiameterUnit>().Except(new BitNozzleDiameterUnit[]{ BitNozzleDiameterUnit.Undefined }).ToArray();
        
        /// <summary>
        ///     Represents the zero value of BitNozzleDiameter
        /// </summary>
        public static BitNozzleDiameter Zero { get; } = new BitNozzleDiameter(0, BaseUnit);

        /// <summary><para>Get <see cref="QuantityInfo"/> for this quantity.</para>
        ///   
        ///   <para>
        ///     Defines a measure for the size of bottom-hole tooling
        ///   </para>
        ///   
        /// </summary>
        public static UnitsNet.QuantityInfo<BitNozzleDiameterUnit> Info { get; } =
            new UnitsNet.QuantityInfo<BitNozzleDiameterUnit>("BitNozzleDiameter",
                new UnitInfo<BitNozzleDiameterUnit>[]
                {
new UnitInfo<BitNozzleDiameterUnit>(BitNozzleDiameterUnit.Inch, BaseUnits.Undefined),
new UnitInfo<BitNozzleDiameterUnit>(BitNozzleDiameterUnit.InchBy3Two, BaseUnits.Undefined),
new UnitInfo<BitNozzleDiameterUnit>(BitNozzleDiameterUnit.Meter, BaseUnits.Undefined),
new UnitInfo<BitNozzleDiameterUnit>(BitNozzleDiameterUnit.Millimeter, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <inheritdoc />
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit representation this quantity was constructed with or the base unit if default ctor was used.
        /// </summary>
        public BitNozzleDiameterUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        /// Gets an instance of <see cref="UnitsNet.QuantityInfo"/> for this quantity.
        /// </summary>
        public UnitsNet.QuantityInfo<BitNozzleDiameterUnit> QuantityInfo => Info;

        /// <inheritdoc />
        UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// The <see cref="QuantityType" /> this quantity.
        /// </summary>
        /// <remarks>
        /// Will be removed in the future, use <see cref="QuantityInfo"/> instead.
        /// </remarks>
        public UnitsNet.QuantityType Type => UnitsNet.QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public UnitsNet.BaseDimensions Dimensions => BaseDimensions;

	
        ///  <inheritdoc cref="BitNozzleDiameterUnit.Inch"/>
        public double Inches => As(BitNozzleDiameterUnit.Inch);
	
        ///  <inheritdoc cref="BitNozzleDiameterUnit.InchBy3Two"/>
        public double InchBy3Twos => As(BitNozzleDiameterUnit.InchBy3Two);
	
        ///  <inheritdoc cref="BitNozzleDiameterUnit.Meter"/>
        public double Meters => As(BitNozzleDiameterUnit.Meter);
	
        ///  <inheritdoc cref="BitNozzleDiameterUnit.Millimeter"/>
        public double Millimeters => As(BitNozzleDiameterUnit.Millimeter);

        #endregion


        #region Static Methods

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(BitNozzleDiameterUnit unit) => GetAbbreviation(unit, null);

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(BitNozzleDiameterUnit unit, IFormatProvider provider) =>
            UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        #endregion

        #region Static Factory Methods


        /// <summary>
        ///     Get BitNozzleDiameter from Inches.
        /// </summary>
        public static BitNozzleDiameter FromInches(QuantityValue inches)
        {
            // The QuantityValue is cast to double here. The constructor then validates it as it
            // does for any other value.
            return new BitNozzleDiameter((double)inches, BitNozzleDiameterUnit.Inch);
        }
        /// <summary>
        ///     Get BitNozzleDiameter from InchBy3Twos.
        /// </summary>
        public static BitNozzleDiameter FromInchBy3Twos(QuantityValue inchby3twos)
        {
            return new BitNozzleDiameter((double)inchby3twos, BitNozzleDiameterUnit.InchBy3Two);
        }
        /// <summary>
        ///     Get BitNozzleDiameter from Meters.
        /// </summary>
        public static BitNozzleDiameter FromMeters(QuantityValue meters)
        {
            return new BitNozzleDiameter((double)meters, BitNozzleDiameterUnit.Meter);
        }
        /// <summary>
        ///     Get BitNozzleDiameter from Millimeters.
        /// </summary>
        public static BitNozzleDiameter FromMillimeters(QuantityValue millimeters)
        {
            return new BitNozzleDiameter((double)millimeters, BitNozzleDiameterUnit.Millimeter);
        }
        /// <summary>
        ///     Creates an <see cref="BitNozzleDiameter" /> from an <see cref="QuantityValue" /> forced to a specific <see cref="BitNozzleDiameterUnit" />.
        /// </summary>
        /// <param name="value">The value of the quantity</param>
        /// <param name="fromUnit">The unit representation to create the quantity with</param>
        public static BitNozzleDiameter From(QuantityValue value, BitNozzleDiameterUnit fromUnit)
        {
            // The parse methods below pass this method in as the factory for each number and unit
            // they read.
            return new BitNozzleDiameter((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods


        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;number&gt; &lt;unit&gt;".
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null. </exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
        /// </exception>
        public static BitNozzleDiameter Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;number&gt; &lt;unit&gt;".
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null. </exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
        /// </exception>
        public static BitNozzleDiameter Parse(string str, IFormatProvider provider)
        {
            // Parsing may combine one or two number-and-unit pairs into a single result. Unit
            // abbreviations are looked up through the given provider.
            return QuantityParser.Default.Parse<BitNozzleDiameter, BitNozzleDiameterUnit>(
               str,
               provider,
               From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;number&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out BitNozzleDiameter result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;number&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out BitNozzleDiameter result)
        {
            return QuantityParser.Default.TryParse<BitNozzleDiameter, BitNozzleDiameterUnit>(
               str,
               provider,
               From,
               out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null. </exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit.</exception>
        /// <returns>The parsed unit.</returns>
        public static BitNozzleDiameterUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null. </exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit.</exception>
        /// <returns>The parsed unit.</returns>
        public static BitNozzleDiameterUnit ParseUnit(string str, IFormatProvider provider)
        {
            
            // Only the unit text is parsed here. No number is expected.
            return UnitParser.Default.Parse<BitNozzleDiameterUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out BitNozzleDiameterUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out BitNozzleDiameterUnit unit)
        {
            
            return UnitParser.Default.TryParse<BitNozzleDiameterUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static BitNozzleDiameter operator -(BitNozzleDiameter right)
        {
            return new BitNozzleDiameter(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="BitNozzleDiameter"/> from adding two <see cref="BitNozzleDiameter"/>.</summary>
        public static BitNozzleDiameter operator +(BitNozzleDiameter left, BitNozzleDiameter right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. For example, 1 in + 25.4 mm gives about 2 in, not a millimeter value.
            return new BitNozzleDiameter(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="BitNozzleDiameter"/> from subtracting two <see cref="BitNozzleDiameter"/>.</summary>
        public static BitNozzleDiameter operator -(BitNozzleDiameter left, BitNozzleDiameter right)
        {
            // As with addition, the result is in the left operand's unit.
            return new BitNozzleDiameter(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="BitNozzleDiameter"/> from multiplying value and <see cref="BitNozzleDiameter"/>.</summary>
        public static BitNozzleDiameter operator *(double left, BitNozzleDiameter right)
        {
            return new BitNozzleDiameter(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="BitNozzleDiameter"/> from multiplying value and <see cref="BitNozzleDiameter"/>.</summary>
        public static BitNozzleDiameter operator *(BitNozzleDiameter left, double right)
        {
            return new BitNozzleDiameter(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="BitNozzleDiameter"/> from dividing <see cref="BitNozzleDiameter"/> by value.</summary>
        public static BitNozzleDiameter operator /(BitNozzleDiameter left, double right)
        {
            // Dividing by zero gives infinity or NaN. The constructor then checks the number
            // through Guard.EnsureValidNumber.
            return new BitNozzleDiameter(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="BitNozzleDiameter"/> by <see cref="BitNozzleDiameter"/>.</summary>
        public static double operator /(BitNozzleDiameter left, BitNozzleDiameter right)
        {
            // Both sides are brought to meters, so the ratio does not depend on either unit. For
            // example, 1 in / 25.4 mm is about 1.0.
            return left.Meters / right.Meters;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(BitNozzleDiameter left, BitNozzleDiameter right)
        {
            // Like the other relational operators, this converts right into left's unit before
            // comparing.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(BitNozzleDiameter left, BitNozzleDiameter right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(BitNozzleDiameter left, BitNozzleDiameter right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(BitNozzleDiameter left, BitNozzleDiameter right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(BitNozzleDiameter left, BitNozzleDiameter right)
        {
            // Equality is delegated to Equals, so == carries the same exact-match rule across
            // units.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(BitNozzleDiameter left, BitNozzleDiameter right)
        {
            return !(left == right);
        }

        /// <summary>
        ///     Compares this instance to a specified object and returns an integer that indicates whether the value of this
        ///     instance is less than, equal to, or greater than the value of the specified object.
        /// </summary>
        /// <param name="obj">An object that evaluates to a BitNozzleDiameter.</param>
        /// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="obj" /> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="obj" /> is not the same type as this instance.</exception>
        public int CompareTo(object obj)
        {
            // A null argument throws here, unlike Equals(object), which returns false for null.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is BitNozzleDiameter objBitNozzleDiameter)) throw new ArgumentException("Expected type BitNozzleDiameter.", nameof(obj));

            return CompareTo(objBitNozzleDiameter);
        }

        /// <summary>
        ///     Compares this instance to a specified <see cref="BitNozzleDiameter" /> object and returns an indication of their relative
        ///     values.
        /// </summary>
        /// <param name="other">A BitNozzleDiameter object to compare to this instance.</param>
        /// <returns>A signed number indicating the relative values of this instance and the value parameter.</returns>
        public int CompareTo(BitNozzleDiameter other)
        {
            // The comparison is done in this instance's unit, so a.CompareTo(b) and b.CompareTo(a)
            // may convert in different directions. For values very close together across units,
            // the two results may not mirror each other exactly.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Determines whether two <see cref="BitNozzleDiameter" /> objects have the same value.
        /// </summary>
        /// <param name="obj">An object to compare to this instance.</param>
        /// <returns>True if obj has the same value as this instance; otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            // A null or a non-BitNozzleDiameter argument simply returns false; nothing is thrown.
            if (obj is null || !(obj is BitNozzleDiameter objBitNozzleDiameter))
                return false;

            return Equals(objBitNozzleDiameter);
        }

        /// <summary>Returns true if exactly the same type and values.</summary>
        [SuppressMessage("ReSharper", "CompareOfFloatsByEqualityOperator", Justification = "There is no right choice")]
        public bool Equals(BitNozzleDiameter other)
        {
			// Equality is exact double equality after converting both values to the base unit. As a
			// result, 1 in and 32 of the 1/32-inch unit may still compare unequal due to rounding.
			// Use the tolerance overload when crossing units.
			return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        /// Compare equality to another BitNozzleDiameter within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the absolute difference between the two values is not greater than the specified relative or absolute tolerance.</returns>
        public bool Equals(BitNozzleDiameter other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any conversion takes place.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            // The other value is converted into this unit, so an absolute tolerance is read in
            // this instance's unit. For example, a tolerance of 0.5 on a value in millimeters
            // means 0.5 mm.
            double otherValueInThisUnits = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // The hash uses the base-unit value, so 1 in and 0.0254 m hash alike whenever Equals
            // returns true for them.
            return new { UnitType = Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>Value in new unit.</returns>
        public double As(BitNozzleDiameterUnit unit) => Unit == unit ? Convert.ToDouble(Value) : Convert.ToDouble(GetValueAs(unit));

        /// <summary>
        /// Converts this BitNozzleDiameter to another BitNozzleDiameter with the unit representation <paramref name="unitSystem.BaseUnits" />.
        /// </summary>
        /// <returns>A BitNozzleDiameter with the specified unit.</returns>
        /// <exception cref="ArgumentNullException">The unit system cannot be null.</exception>
        /// <exception cref="ArgumentException">No units were found for the given UnitSystem.</exception>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits)
                .FirstOrDefault();
            // This applies the same first-match rule as the UnitSystem constructor.
            if (firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return this.As(firstUnitInfo.Value);
        }
	
        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            
            // Only this quantity's own unit enum is accepted. A unit from any other quantity
            // throws instead of being converted.
            if (!(unit is BitNozzleDiameterUnit unitAsBitNozzleDiameterUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(BitNozzleDiameterUnit)} is supported.", nameof(unit));
            
            return As(unitAsBitNozzleDiameterUnit);
        }

        /// <summary>
        ///     Converts this BitNozzleDiameter to another BitNozzleDiameter with the unit representation <paramref name="unit"/>.
        /// </summary>
        /// <returns>A BitNozzleDiameter with the specified unit.</returns>
        public BitNozzleDiameter ToUnit(BitNozzleDiameterUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new BitNozzleDiameter(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            
            if (!(unit is BitNozzleDiameterUnit unitAsBitNozzleDiameterUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(BitNozzleDiameterUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsBitNozzleDiameterUnit);
        }

        /// <summary>
        ///     Converts this BitNozzleDiameter to another BitNozzleDiameter using the given <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>A BitNozzleDiameter with the specified unit.</returns>
        /// <exception cref="ArgumentNullException">The unit system cannot be null.</exception>
        /// <exception cref="ArgumentException">No units were found for the given UnitSystem.</exception>
        public BitNozzleDiameter ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits)
                .FirstOrDefault();
            if (firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc />
        IQuantity<BitNozzleDiameterUnit> IQuantity<BitNozzleDiameterUnit>.ToUnit(BitNozzleDiameterUnit unit) => ToUnit(unit);

        /// <inheritdoc />
        IQuantity<BitNozzleDiameterUnit> IQuantity<BitNozzleDiameterUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        /// Converts the current value + unit to the base unit.
        /// This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Every conversion goes through meters first. The factors are exact: 1 in = 0.0254 m,
            // and 1/32 in = 0.0254 / 32 = 0.00079375 m, so 12 of that unit = 0.009525 m. A unit
            // added to the enum but not handled here throws NotImplementedException on any
            // conversion, equality check or comparison that needs it.
            switch (Unit)
            {
				case BitNozzleDiameterUnit.Inch: return _value*2.54E-2;
				// One unit of 1/32 inch equals an inch divided by 32. For example, 8 of them = 8 *
				// 0.0254 / 32 = 0.00635 m.
				case BitNozzleDiameterUnit.InchBy3Two: return (_value*2.54E-2)/32;
				case BitNozzleDiameterUnit.Meter: return _value;
				// For example, 5 mm = 5 * 0.001 = 0.005 m.
				case BitNozzleDiameterUnit.Millimeter: return (_value) * 1e-3d;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }
        
        internal BitNozzleDiameter ToBaseUnit()
        {
            // Meter is the base unit, so the value is rebuilt in meters without losing the
            // original quantity.
            double baseUnitValue = GetValueInBaseUnit();
            return new BitNozzleDiameter(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(BitNozzleDiameterUnit unit)
        {
            // This short-cut returns the stored value unchanged when no conversion is needed.
            // Without it, equal values in the same unit could come back as not exactly equal after
            // a round trip through meters.
            if (Unit == unit)
                return _value;

            double value = GetValueInBaseUnit();

            // This switch must stay the exact inverse of the one in GetValueInBaseUnit. For
            // example, 0.009525 m / 0.0254 * 32 = 12 in the 1/32-inch unit. Round-tripping through
            // meters can still add floating-point error in the last bits.
            switch (unit)
            {
				case BitNozzleDiameterUnit.Inch: return (value/2.54E-2);
				case BitNozzleDiameterUnit.InchBy3Two: return (value/2.54E-2)*32;
				case BitNozzleDiameterUnit.Meter: return value;
				case BitNozzleDiameterUnit.Millimeter: return (value) / 1e-3d;
                default:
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
            // With no culture given, formatting uses the current UI culture through
            // ToString(string).
            return ToString("g");
        }

        /// <summary>
        /// Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format string is derived from the value itself and the requested number of
            // digits, and is then used for the value and unit arguments.
            string format = UnitFormatter.GetFormat((double)Value, significantDigitsAfterRadix);

            return ToString(provider, format);
        }

        /// <summary>
        /// Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        /// <param name="format">String format to use with optional arguments for value and unit (0: value, 1: unit string).</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format is null)
                throw new ArgumentNullException(nameof(format));
            if (args is null)
                throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture, which affects both number and
            // unit formatting.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
        
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return String.Format(provider, format, formatArgs);
        }

        /// <summary>
        /// Get string representation of value and unit using the current UI culture.
        /// </summary>
        /// <param name="format">String format to use.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }
        
        /// <summary>Get string representation of value and unit.</summary>
        /// <param name="format">
        /// String format to use. Defaults to "g" if null.
        /// 
        /// The format string can contain any literal characters, as well as custom placeholders
        /// which will be replaced by properties of the unit or quantity.
        /// The value placeholder will always be substituted first to avoid recursively replacing
        /// characters in the value with other placeholders (e.g. if the value contained the text "%u").
        /// 
        /// Placeholders are not case sensitive.
        /// 
        /// The supported placeholders are:
        /// %v The value of the quantity.
        /// %u The abbreviated name of the unit, unless the value is 1 in which case the singular name is used. They are the same for all units that do not have a special plural name.
        /// %ua The abbreviated name of the unit.
        /// %us The singular name of the unit.
        /// %up The plural name of the unit.
        /// </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<BitNozzleDiameterUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(BitNozzleDiameter)} to bool is not supported.");

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider) => Convert.ToByte(_value);

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(BitNozzleDiameter)} to char is not supported.");

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(BitNozzleDiameter)} to DateTime is not supported.");

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider) => Convert.ToDecimal(_value);

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider provider) => Convert.ToDouble(_value);

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider provider) => Convert.ToInt16(_value);

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider provider) => Convert.ToInt32(_value);

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider provider) => Convert.ToInt64(_value);

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider provider) => Convert.ToSByte(_value);

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider provider) => Convert.ToSingle(_value);

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider provider) => this.ToString(provider);

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its descriptive metadata are supported here. Numeric
            // targets go through the typed members instead.
            if (conversionType == typeof(BitNozzleDiameter))
                return this;
            else if (conversionType == typeof(BitNozzleDiameterUnit))
                return Unit;
            else if (conversionType == typeof(UnitsNet.QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            // Any target type not listed above throws InvalidCastException.
            throw new InvalidCastException($"Converting {typeof(BitNozzleDiameter)} to {conversionType} is not supported.");
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider provider) => Convert.ToUInt16(_value);

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider provider) => Convert.ToUInt32(_value);

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider provider) => Convert.ToUInt64(_value);

        #endregion
    }
}
