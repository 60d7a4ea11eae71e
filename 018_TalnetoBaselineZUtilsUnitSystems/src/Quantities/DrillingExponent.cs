using System;
using System.Globalization;
using System.Linq;
using System.Numerics;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

#pragma warning disable CS1591

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
	/// <inheritdoc />
	public struct DrillingExponent : IQuantity<DrillingExponentUnit>, IQuantity, IComparable,  IComparable<DrillingExponent>, IEquatable<DrillingExponent>, IFormattable, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// Numeric value in the unit held by _unit; never NaN or infinity when set through a
        /// constructor, since both constructors pass it through Guard.EnsureValidNumber.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// Nullable so that default(DrillingExponent) has no unit; the Unit property then falls
        /// back to BaseUnit, so a default instance reads as 0 in One.
        /// </summary>
        private readonly DrillingExponentUnit? _unit;

		/// <summary>
		/// Order matters here: BaseUnit must be set before MaxValue, MinValue and Zero are built,
		/// and Zero and BaseDimensions must be set before Info, which takes both.
		/// </summary>
		static DrillingExponent()
		{
		    BaseUnit = DrillingExponentUnit.One;
            // MaxValue and MinValue pass the validity guard because double.MaxValue and
            // double.MinValue are finite; only NaN and infinities are refused.
            MaxValue = new DrillingExponent(double.MaxValue, BaseUnit);
            MinValue = new DrillingExponent(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            // Units lists every enum member except Undefined, so Undefined is never offered as a
            // usable unit.
            Units = Enum.GetValues(typeof(DrillingExponentUnit)).Cast<DrillingExponentUnit>().Except(new DrillingExponentUnit[]{ DrillingExponentUnit.Undefined }).ToArray();
            Zero = new DrillingExponent(0, BaseUnit);
            BaseDimensions = BaseDimensions.Dimensionless;
        
		    // The single unit is registered with BaseUnits.Undefined, so any lookup by a unit
		    // system's base units goes through the library's GetUnitInfosFor, and whether One
		    // matches depends on how that method treats undefined base units.
		    Info = new QuantityInfo<DrillingExponentUnit>("DrillingExponent",
                new UnitInfo<DrillingExponentUnit>[] {
                    new UnitInfo<DrillingExponentUnit>(DrillingExponentUnit.One, BaseUnits.Undefined), 
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value and the unit the value is representing.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit representation the value is in.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public DrillingExponent(double value, DrillingExponentUnit unit)
        {
            // Undefined is refused here because the conversion switches below only know One and
            // would throw on any other unit later.
            if(unit == DrillingExponentUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // Throws for NaN or infinity, so results of arithmetic such as dividing by zero fail
            // at construction, not later.
            _value = Guard.EnsureValidNumber(value, nameof(value));
			_unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value and a unit system.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">One of the two predefined unit systems <see cref="UnitSystem.SI"/> and <see cref="UnitSystem.Iec"/>.</param>
        /// <exception cref="ArgumentException">If no matching base unit was found in unit system.</exception>
        /// <exception cref="ArgumentNullException">If unitSystem is <see langword="null" />.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public DrillingExponent(double value, UnitSystem unitSystem)
        {
            // The null check comes first so that a null system gives ArgumentNullException rather
            // than failing while reading BaseUnits.
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));
                
            // Only the first matching unit is taken; with one registered unit this is One or
            // nothing.
            var firstMatching = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // When no unit matches, the throw expression fires after _value has been assigned, so
            // the value check runs first and a NaN value reports that error instead.
            _unit = firstMatching != null
				? firstMatching.Value
				: throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     The <see cref="QuantityInfo{DrillingExponentUnit}"/> of this quantity type.
        /// </summary>
        public static QuantityInfo<DrillingExponentUnit> Info { get; }

	    /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// Exposes the unit as a plain Enum for callers that use IQuantity without knowing this
        /// type.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public DrillingExponentUnit Unit => _unit ?? BaseUnit;

	    /// <summary>
        ///     The <see cref="QuantityInfo{DrillingExponentUnit}"/> of this quantity.
        /// </summary>
		public QuantityInfo<DrillingExponentUnit> QuantityInfo => Info;

	    /// <summary>
        ///     The <see cref="QuantityInfo"/> of this quantity.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

    	/// <summary>
    	///     The <see cref="QuantityType"/> of this quantity.
    	/// </summary>
    	public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
    	public BaseDimensions Dimensions => BaseDimensions;

		/// <summary>
		/// Value expressed in One; because One is the only unit, this equals Value.
		/// </summary>
		public double Ones => As(DrillingExponentUnit.One);

		#region Static

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="DrillingExponentUnit" /> which is the base unit for this quantity.
        /// </summary>
        public static DrillingExponentUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of DrillingExponent
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static DrillingExponent MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of DrillingExponent
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static DrillingExponent MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the DrillingExponent quantity.
        /// </summary>
        public static DrillingExponentUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static DrillingExponent Zero { get; }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(DrillingExponentUnit unit)
        {
            // A null provider is passed on; the library then picks its default culture.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(DrillingExponentUnit unit, IFormatProvider provider)
        {
            // Looks up the abbreviation in the library's shared cache, so DrillingExponentUnit
            // must be registered there or the lookup fails.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

	    #region Static Factory Methods

        /// <summary>
        ///     Get <see cref="DrillingExponent" /> from <see cref="Ones" />.
        /// </summary>
        public static DrillingExponent FromOnes(QuantityValue ones)
        {
            // The explicit cast reads the QuantityValue as a double; the constructor still refuses
            // NaN and infinity.
            return new DrillingExponent((double)ones, DrillingExponentUnit.One);
        }

        #endregion

        #region Static Methods

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="DrillingExponentUnit" /> to <see
        ///     cref="DrillingExponent" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>DrillingExponent unit value.</returns>
        public static DrillingExponent From(QuantityValue value, DrillingExponentUnit fromUnit)
        {
            // Passing Undefined as fromUnit throws ArgumentException from the constructor.
            return new DrillingExponent((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods
    
        /// <summary>
        ///     Parse a string with optional unit abbreviation to its double equivalent. Uses formatting rules of
        ///     <see cref="CultureInfo.CurrentCulture" />.
        /// </summary>
        /// <param name="str">The string to parse. Example: "1.5 kg" or "1.5kg".</param>
        /// <returns>The parsed quantity.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is <c>null</c>.</exception>
        /// <exception cref="FormatException"><paramref name="str"/> is not empty and does not represent a valid quantity.</exception>
        /// <exception cref="OverflowException"><paramref name="str"/> represents a number less than <see cref="MinValue"/> or greater than <see cref="MaxValue"/>.</exception>
        public static DrillingExponent Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with optional unit abbreviation to its double equivalent.
        /// </summary>
        /// <param name="str">
        ///     The string to parse. Typically in the form: {number} {unit abbreviation}
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        /// </param>
        /// <returns>The parsed quantity.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is <c>null</c>.</exception>
        /// <exception cref="FormatException"><paramref name="str"/> is not empty and does not represent a valid quantity.</exception>
        /// <exception cref="OverflowException"><paramref name="str"/> represents a number less than <see cref="MinValue"/> or greater than <see cref="MaxValue"/>.</exception>
        public static DrillingExponent Parse(string str, IFormatProvider provider)
        {
            // From is handed to the parser as the factory that builds the result once the number
            // and unit abbreviation are read, so parsing relies on the unit abbreviations being
            // registered.
            return QuantityParser.Default.Parse<DrillingExponent, DrillingExponentUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with or without unit abbreviation to its unit enum value. Uses formatting rules of
        ///     <see cref="CultureInfo.CurrentCulture" />.
        /// </summary>
        /// <param name="str">The string to parse. Example: "1.5 kg" or "1.5kg".</param>
        /// <param name="result">Resulting unit enum value if successful, otherwise default.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out DrillingExponent result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with or without unit abbreviation to its unit enum value.
        /// </summary>
        /// <param name="str">
        ///     The string to parse. Typically in the form: {number} {unit abbreviation}
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        /// </param>
        /// <param name="result">Resulting unit enum value if successful, otherwise default.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out DrillingExponent result)
        {
            // Same as Parse, but a failure returns false and leaves result at default, which reads
            // as 0 One.
            return QuantityParser.Default.TryParse<DrillingExponent, DrillingExponentUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse. Example: "kg" or "kilogram".</param>
        /// <returns>The parsed unit.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is <c>null</c>.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static DrillingExponentUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse. Example: "kg" or "kilogram".</param>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentCulture"/>.
        /// </param>
        /// <returns>The parsed unit.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is <c>null</c>.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static DrillingExponentUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Only abbreviations registered for DrillingExponentUnit are recognised.
            return UnitParser.Default.Parse<DrillingExponentUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse. Example: "kg" or "kilogram".</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out DrillingExponentUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">The string to parse. Example: "kg" or "kilogram".</param>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentCulture"/>.
        /// </param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out DrillingExponentUnit unit)
        {
            return UnitParser.Default.TryParse<DrillingExponentUnit>(str, provider, out unit);
        }
        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static DrillingExponent operator -(DrillingExponent right)
        {
            // Keeps the operand's unit; negating zero gives -0.0, which still compares equal to 0.
            return new DrillingExponent(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="DrillingExponent" /> from adding two <see cref="DrillingExponent" />.</summary>
        public static DrillingExponent operator +(DrillingExponent left, DrillingExponent right)
        {
            // The result takes the left operand's unit and the right operand is converted into it
            // first. Example: 1.5 One + 0.25 One gives 1.75 One.
            return new DrillingExponent(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="DrillingExponent" /> from subtracting two <see cref="DrillingExponent" />.</summary>
        public static DrillingExponent operator -(DrillingExponent left, DrillingExponent right)
        {
            // Same unit rule as addition: 2 One - 0.5 One gives 1.5 One.
            return new DrillingExponent(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="DrillingExponent" /> from multiplying value and <see cref="DrillingExponent" />.</summary>
        public static DrillingExponent operator *(double left, DrillingExponent right)
        {
            return new DrillingExponent(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="DrillingExponent" /> from multiplying value and <see cref="DrillingExponent" />.</summary>
        public static DrillingExponent operator *(DrillingExponent left, double right)
        {
            return new DrillingExponent(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="DrillingExponent" /> from dividing <see cref="DrillingExponent" /> by value.</summary>
        public static DrillingExponent operator /(DrillingExponent left, double right)
        {
            // Dividing by zero yields infinity or NaN, which the constructor refuses with
            // ArgumentException.
            return new DrillingExponent(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="DrillingExponent" /> by <see cref="DrillingExponent" />.</summary>
        public static double operator /(DrillingExponent left, DrillingExponent right)
        {
            // Both sides go through Ones so mixed units cancel; the result is a plain double, 3
            // One / 1.5 One gives 2, and dividing by zero is not checked here.
            return left.Ones / right.Ones;
        }



        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(DrillingExponent left, DrillingExponent right)
        {
            // The right operand is converted into the left operand's unit before comparing;
            // comparisons with NaN cannot arise because stored values are never NaN.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(DrillingExponent left, DrillingExponent right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(DrillingExponent left, DrillingExponent right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(DrillingExponent left, DrillingExponent right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(DrillingExponent left, DrillingExponent right)
        {
            // Delegates to Equals, so == uses exact double equality after unit conversion.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(DrillingExponent left, DrillingExponent right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // Follows the IComparable contract for non-null objects but throws on null instead of
            // treating null as smaller.
            if(obj == null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is DrillingExponent objDrillingExponent)) throw new ArgumentException("Expected type DrillingExponent.", nameof(obj));

            return CompareTo(objDrillingExponent);
        }

        /// <inheritdoc />
        public int CompareTo(DrillingExponent other)
        {
            // Compares after converting other into this instance's unit; stored values are finite,
            // so the order is well defined.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>Determines whether the specified <see cref="object" />, is equal to this instance.</summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        public override bool Equals(object obj)
        {
            // A null object or any other type is never equal.
            if(ReferenceEquals(null, obj)) return false;
            return obj is DrillingExponent objDrillingExponent && Equals(objDrillingExponent);
        }

        /// <summary>Determines whether the specified <see cref="DrillingExponent" />, is equal to this instance.</summary>
        /// <param name="other">The <see cref="DrillingExponent" /> to compare with this instance.</param>
        public bool Equals(DrillingExponent other)
        {
            // Exact comparison; 0.1 + 0.2 and 0.3 differ here, so use the tolerance overload for
            // computed values.
            return _value.Equals(other.GetValueAs(this.Unit));
        }
        
        /// <summary>
        /// <para>
        /// Compare equality to another DrillingExponent within the given absolute or relative tolerance.
        /// </para>
        /// </summary>
        /// <param name="other">The other DrillingExponent to compare to.</param>
        /// <param name="tolerance">
        /// <para>Absolute or relative tolerance value. Must be greater than or equal to 0.</para>
        /// </param>
        /// <param name="comparisonType">Determines which method to use for comparing the quantities</param>
        public bool Equals(DrillingExponent other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is refused before any comparison is made.
            if(tolerance < 0) 
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            var value = (double) Value;
            // other is converted into this instance's unit so the tolerance applies in that unit.
            var otherValue = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(value, otherValue, tolerance, comparisonType);
        }

        /// <summary>Returns the hash code for this instance.</summary>
        public override int GetHashCode()
        {
            // The hash mixes the raw Value and Unit; with a single unit, values that are equal are
            // in the same unit and hash alike, but +0.0 and -0.0 compare equal while their doubles
            // can hash differently.
            return new {Info.Name, Value, Unit}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(DrillingExponentUnit unit)
        {
            // Same-unit case returns the stored value without going through the conversion switch.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the unit representation matching the given <paramref name="unitSystem" />.
        /// </summary>
        /// <param name="unitSystem">The unit system to get the value in.</param>
        /// <returns>Value in the matching unit representation.</returns>
        /// <exception cref="ArgumentException">If no unit was found for the given <paramref name="unitSystem" />.</exception>
        /// <exception cref="ArgumentNullException">If unitSystem is <see langword="null" />.</exception>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Same lookup as the unit-system constructor: the first unit whose base units match,
            // or an error if none do.
            var matchingUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (matchingUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
                
            return As(matchingUnitInfo.Value);
        }

        /// <summary>
        /// Explicit implementation for callers that only hold an Enum; a unit of another enum type
        /// is refused with ArgumentException.
        /// </summary>
        double IQuantity.As(Enum unit)
		{
			// A null unit fails this type test and then throws NullReferenceException when
			// building the message, not ArgumentException.
			if (!(unit is DrillingExponentUnit unitAsDrillingExponentUnit))
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(DrillingExponentUnit)} is supported.", nameof(unit));

		    return As(unitAsDrillingExponentUnit);
		}

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public DrillingExponent ToUnit(DrillingExponentUnit unit)
        {
            // Converts first, then builds a new instance, so an Undefined target unit throws from
            // the conversion switch.
            var convertedValue = GetValueAs(unit);
            return new DrillingExponent(convertedValue, unit);
        }

        /// <summary>
        /// Same type guard as IQuantity.As(Enum), returning the converted quantity boxed as
        /// IQuantity.
        /// </summary>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
			if (!(unit is DrillingExponentUnit unitAsDrillingExponentUnit)) 
				throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(DrillingExponentUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsDrillingExponentUnit);
        }

        /// <summary>
        ///     Converts this DrillingExponent to another DrillingExponent with the unit representation matching the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A DrillingExponent with the specified unit system.</returns>
        public DrillingExponent ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var matchingUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (matchingUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(matchingUnitInfo.Value);
        }

        /// <summary>
        /// These explicit members forward to the public ToUnit overloads so interface callers get
        /// the same behaviour.
        /// </summary>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
        IQuantity<DrillingExponentUnit> IQuantity<DrillingExponentUnit>.ToUnit(DrillingExponentUnit unit) => ToUnit(unit);
        IQuantity<DrillingExponentUnit> IQuantity<DrillingExponentUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        /// Every unit must have a case here and in GetValueAs; a new enum member without cases
        /// makes conversions throw NotImplementedException.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                // One is the base unit, so the stored value is already in base units.
                case DrillingExponentUnit.One: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Builds a copy in BaseUnit; for a default instance this is 0 One.
        /// </summary>
        internal DrillingExponent ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new DrillingExponent(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// The same-unit shortcut comes first, so converting to the unit already held never reaches
        /// the switches.
        /// </summary>
        private double GetValueAs(DrillingExponentUnit unit)
        {
            if(Unit == unit)
                return _value;

            // Conversion goes through the base unit in two steps: current unit to One, then One to
            // the target.
            var baseUnitValue = GetValueInBaseUnit();
            switch(unit)
            {
                case DrillingExponentUnit.One: return baseUnitValue;
                default:
                    // The message names the current unit and the target; reached for Undefined or
                    // any unit without a case.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

		#region ToString Methods
		/// <summary>
		///     Gets the default string representation of value and unit.
		/// </summary>
		/// <returns>String representation.</returns>
		public override string ToString()
        {
            // "g" is the library's general format of value and abbreviation, using the current UI
            // culture.
            return ToString("g");
		}

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

		
		/// <summary>
        /// <para>
        ///     Gets the string representation of value and unit. The output depends on whether it's in a CurrentCulture that uses Comma or Dot 
        ///     to separate groups and decimals.
        /// </para>
        /// <para>
        ///     For a Comma <see cref="CultureInfo"/>, value and unit are separated by a Space character, eg. <example>1,23 kg</example>.
        /// </para>
        /// <para>
        ///     For a Dot <see cref="CultureInfo"/>, value and unit are separated by a Non-Breaking Space character, eg. <example>1.23 kg</example>.
        /// </para>
        /// </summary> 
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        ///     Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // Builds a numeric format string from the value and the requested count of digits
            // after the radix, then formats with the provider.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     <para>
        ///         Gets the string representation of value and unit formatted by passing in a custom format.
        ///         The output depends on whether it's in a CurrentCulture that uses Comma or Dot
        ///         to separate groups and decimals.
        ///     </para>
        ///     <para>
        ///         For a Comma <see cref="CultureInfo"/>, value and unit are separated by a Space character, eg. <example>1,23 kg</example>.
        ///     </para>
        ///     <para>
        ///         For a Dot <see cref="CultureInfo"/>, value and unit are separated by a Non-Breaking Space character, eg. <example>1.23 kg</example>.
        ///     </para>
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        ///     Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <param name="format">
        ///     String format to use. Use <c>{0}</c> to include value,
        ///    and <c>{1}</c> to include unit abbreviation. Example: "My value is {0:0.00} -- {1}!" yields something like "My value is 1.24 -- kg!".
        /// </param>
        /// <param name="args">
        ///     Arguments for string format. Value and unit are implicitly included by {0} and {1}.
        /// </param>
        /// <returns></returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));
            // A null provider falls back to the current UI culture, matching the other ToString
            // overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // Puts value and unit abbreviation first in the argument list, so {0} is the value and
            // {1} the unit, and the caller's args follow from {2}.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        //NOTE: Would be better to have provide interop with the obsolete ToString(IFormatProvider, string, object[]) method, but it isn't possible without implementing the format logic twice (e.g. ToString("e", ...) and ToString(provider, "{0:e} {1}")
        /// <summary>
        ///     Gets the string representation of this instance in the specified format string.
        /// </summary>
        /// <param name="format">The format to use.</param>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Gets the string representation of this instance in the specified format string and format provider.
        /// </summary>
        /// <param name="format">The format string.</param>
        /// <param name="provider">The format provider</param>
        public string ToString(string format, IFormatProvider provider)
        {
            // All format-string overloads end here; the library formatter handles the format
            // letters such as "g" and "s2".
            return QuantityFormatter.Format(this, format, provider);
        }
		#endregion

        #region IConvertible Members

        TypeCode IConvertible.GetTypeCode()
        {
            // Object, because the type is a quantity rather than a single primitive.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider) // Can be null.
        {
            throw new InvalidCastException($"Converting {typeof(DrillingExponent)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The integer conversions round to the nearest integer and throw OverflowException
            // when the value is outside the target range; for example 2.5 becomes 2 and -1 fails
            // for byte.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(DrillingExponent)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(DrillingExponent)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Throws OverflowException for values beyond decimal's range, such as MaxValue.
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            // Returns the raw stored value in its own unit, not converted to One.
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
            // Values beyond float's range become infinity rather than throwing.
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Besides this type, only metadata targets are supported: the unit, the quantity type, the
        /// quantity info and the base dimensions.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if(conversionType == typeof(DrillingExponent))
                return this;
            else if(conversionType == typeof(DrillingExponentUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            // Every other target type, including numeric ones, throws InvalidCastException here;
            // numeric conversions go through the To... members instead.
            throw new InvalidCastException($"Converting {typeof(DrillingExponent)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // Negative values throw OverflowException for the unsigned conversions.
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
