using System;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using System.Globalization;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "CompareOfFloatsByEqualityOperator")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "HeuristicUnreachableCode")]
    public struct Gravity : IQuantity<GravityUnit>, IEquatable<Gravity>, IComparable, IComparable<Gravity>, IConvertible, IFormattable
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        private readonly double _value;

        /// <summary>
        /// This field is nullable so that default(Gravity) can be told apart from a value built by
        /// a constructor. With no stored unit, Unit reports BaseUnit, so default(Gravity) behaves
        /// as 0 One.
        /// </summary>
        private readonly GravityUnit? _unit;

        /// <summary>
        /// The order of these assignments matters. BaseUnit must be set before MaxValue, MinValue
        /// and Zero are built, and Zero must exist before Info is created, because Info takes Zero
        /// as its zero value.
        /// </summary>
        static Gravity()
        {
            BaseUnit = GravityUnit.One;
            MaxValue = new Gravity(double.MaxValue, BaseUnit);
            MinValue = new Gravity(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is removed so that Units lists only the units a Gravity can actually be
            // built with. The constructor rejects Undefined.
            Units = Enum.GetValues(typeof(GravityUnit)).Cast<GravityUnit>().Except(new GravityUnit[] { GravityUnit.Undefined }).ToArray();
            Zero = new Gravity(0, BaseUnit);
            BaseDimensions = BaseDimensions.Dimensionless;

            Info = new QuantityInfo<GravityUnit>("Gravity",
                new UnitInfo<GravityUnit>[]
                {
                    new UnitInfo<GravityUnit>(GravityUnit.DApi, BaseUnits.Undefined),
                    new UnitInfo<GravityUnit>(GravityUnit.One, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///   Creates an instance representing the specified <paramref name="value" />.
        /// </summary>
        /// <param name="value">The value or magnitude of the quantity.</param>
        /// <param name="unit">The unit representation of the specified <paramref name="value" />. </param>
        /// <exception cref="ArgumentException">If the value passed is <c>NaN</c>, <c>+infinity</c> or <c>-infinity</c>.</exception>
        public Gravity(double value, GravityUnit unit)
        {
            // Undefined is rejected before the number is checked. A call that passes both an
            // undefined unit and NaN therefore reports the unit error.
            if (unit == GravityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and both infinities throw here. Because every operator builds its result through
            // this constructor, any arithmetic that overflows or divides by zero also throws
            // instead of producing a non-finite Gravity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///   Creates an instance representing the specified <paramref name="value" />.
        /// </summary>
        /// <param name="value">The value or magnitude of the quantity.</param>
        /// <param name="unitSystem">The unit system to resolve <see cref="GravityUnit"/> for this quantity.</param>
        /// <exception cref="ArgumentException">If the value passed is <c>NaN</c>, <c>+infinity</c> or <c>-infinity</c>.</exception>
        public Gravity(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // Only the first matching unit is used. Which unit that is depends on the order of the
            // UnitInfo array in the static constructor, where DApi comes first.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // When no unit matches the system's base units, the constructor throws instead of
            // falling back to BaseUnit.
            _unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <summary>
        ///   The <see cref="QuantityInfo"/> for this quantity.
        /// </summary>
        public static QuantityInfo<GravityUnit> Info { get; }

        /// <summary>
        ///   The <see cref="BaseDimensions"/> for this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///   The base unit of Gravity.
        /// </summary>
        public static GravityUnit BaseUnit { get; }

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Gravity MaxValue { get; }

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Gravity MinValue { get; }

        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///   All units of measurement for the Gravity quantity.
        /// </summary>
        public static GravityUnit[] Units { get; }

        /// <summary>
        ///   Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static Gravity Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///   The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///   The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public GravityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<GravityUnit> QuantityInfo => Info;

        /// <inheritdoc cref="UnitsNet.IQuantity.QuantityInfo"/>
        QuantityInfo IQuantity.QuantityInfo => Info;

        public QuantityType Type => QuantityType.Undefined;

        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///   Get <see cref="Gravity"/> in <see cref="DApis"/>.
        /// </summary>
        public double DApis => As(GravityUnit.DApi);
        /// <summary>
        ///   Get <see cref="Gravity"/> in <see cref="Ones"/>.
        /// </summary>
        public double Ones => As(GravityUnit.One);

        #endregion

        #region Static Methods

        /// <summary>
        ///   Get unit name and abbreviation string using current UI culture language if available, falling back to
        ///   current thread culture if unavailable.
        /// </summary>
        public static string GetAbbreviation(GravityUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///   Get unit name and abbreviation for specified culture (provider). Defaults to InvariantCulture if none specified.
        /// </summary>
        public static string GetAbbreviation(GravityUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///   Get base-unit dApi value from a normal value.
        /// </summary>
        /// <param name="dapis">A value in normal units dApi.</param>
        /// <returns>A <see cref="Gravity"/> quantity that represents the value as base units dApi.</returns>
        public static Gravity FromDApis(QuantityValue dapis)
        {
            // The conversion from QuantityValue to double happens before the constructor runs. Any
            // precision lost in that conversion, for example from a decimal, happens before
            // validation.
            return new Gravity((double)dapis, GravityUnit.DApi);
        }

        /// <summary>
        ///   Get base-unit One value from a normal value.
        /// </summary>
        /// <param name="ones">A value in normal units One.</param>
        /// <returns>A <see cref="Gravity"/> quantity that represents the value as base units One.</returns>
        public static Gravity FromOnes(QuantityValue ones)
        {
            return new Gravity((double)ones, GravityUnit.One);
        }

        /// <summary>
        /// Creates a <see cref="Gravity"/> from any <see cref="QuantityValue"/> and a <see cref="GravityUnit"/>.
        /// </summary>
        /// <param name="value">The value as any of several numeric value types. The value needs to convertible into the base unit.</param>
        /// <param name="fromUnit">The unit that <paramref name="value"/> is in.</param>
        /// <returns>A <see cref="Gravity"/> quantity.</returns>
        public static Gravity From(QuantityValue value, GravityUnit fromUnit)
        {
            return new Gravity((double)value, fromUnit);
        }

        /// <summary>
        /// Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <remarks>
        /// Callers must catch <see cref="AmbiguousUnitParseException"/> if the string can resolve to units of more than one unit type.
        /// Callers must catch <see cref="UnitsNetException"/> and derived exceptions if there is an error in the string format or
        /// a unit could not be resolved.
        ///
        /// Examples of valid quantity strings:
        ///   5.5 m
        ///   5.5m        
        ///   1ft 2in
        ///   1ft 2in        
        /// </remarks>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null. </exception>
        /// <exception cref="ArgumentException">
        /// Expected string to have one or two pairs of quantity and unit in the format
        /// '&lt;quantity&gt; &lt;unit&gt; (&lt;quantity&gt; &lt;unit&gt;)'. Eg. '5.5 m' or '1ft 2in' </exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        /// Example: Volume.Parse("1 cup") will throw, because it can refer to any of
        /// <see cref="Units.VolumeUnit.MetricCup" />, <see cref="Units.VolumeUnit.UsLegalCup" />
        /// or <see cref="Units.VolumeUnit.UsCustomaryCup" />."</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.
        /// We wrap exceptions in <see cref="UnitsNetException"/> to allow you to distinguish</exception>
        public static Gravity Parse(string str)
        {
            return Parse(str, null);
        }
        
        /// <summary>
        /// Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <remarks>
        /// Callers must catch <see cref="AmbiguousUnitParseException"/> if the string can resolve to units of more than one unit type.
        /// Callers must catch <see cref="UnitsNetException"/> and derived exceptions if there is an error in the string format or
        /// a unit could not be resolved.
        ///
        /// Examples of valid quantity strings if using <see cref="CultureInfo.InvariantCulture"/>.
        ///   5.5 m
        ///   5.5m        
        ///   1ft 2in
        ///   1ft 2in        
        /// </remarks>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null. </exception>
        /// <exception cref="ArgumentException">
        /// Expected string to have one or two pairs of quantity and unit in the format
        /// '&lt;quantity&gt; &lt;unit&gt; (&lt;quantity&gt; &lt;unit&gt;)'. Eg. '5.5 m' or '1ft 2in' </exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        /// Example: Volume.Parse("1 cup") will throw, because it can refer to any of
        /// <see cref="Units.VolumeUnit.MetricCup" />, <see cref="Units.VolumeUnit.UsLegalCup" />
        /// or <see cref="Units.VolumeUnit.UsCustomaryCup" />."</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.
        /// We wrap exceptions in <see cref="UnitsNetException"/> to allow you to distinguish</exception>
        public static Gravity Parse(string str, IFormatProvider? provider)
        {
            // From is passed as the factory. Every parsed number and unit therefore goes through
            // the validating constructor, so an undefined unit or a non-finite value fails the
            // parse.
            return QuantityParser.Default.Parse<Gravity, GravityUnit>(
                str,
                provider,
                From);
        }
        
        /// <summary>
        ///   Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <remarks>
        /// Callers must check return value as this method returns false in case we cannot determine if the input string is valid.
        /// 
        /// Examples of valid quantity strings:
        ///   5.5 m
        ///   5.5m        
        ///   1ft 2in
        ///   1ft 2in        
        /// </remarks>
        /// <param name="str">Input string to be parsed.</param>
        /// <param name="result">The resulting quantity if successful, otherwise default.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string? str, out Gravity result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///   Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <remarks>
        /// Callers must check return value as this method returns false in case we cannot determine if the input string is valid.
        /// 
        /// Examples of valid quantity strings if using <see cref="CultureInfo.InvariantCulture"/>.
        ///   5.5 m
        ///   5.5m        
        ///   1ft 2in
        ///   1ft 2in        
        /// </remarks>
        /// <param name="str">Input string to be parsed.</param>
        /// <param name="result">The resulting quantity if successful, otherwise default.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string? str, IFormatProvider? provider, out Gravity result)
        {
            // On failure, result is left as default(Gravity), which reads as 0 One, and the method
            // returns false instead of throwing.
            return QuantityParser.Default.TryParse<Gravity, GravityUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///   Parse a unit string.
        /// </summary>
        /// <param name="str">The unit string in the format "cm" or "kg" or "ยตm"</param>
        /// <returns>The unit enum value representing the unit in the string.</returns>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null. </exception>
        /// <exception cref="ArgumentException">No units found for type Gravity.</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.
        /// We wrap exceptions in <see cref="UnitsNetException"/> to allow you to distinguish</exception>
        public static GravityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///   Parse a unit string.
        /// </summary>
        /// <param name="str">The unit string in the format "cm" or "kg" or "ยตm"</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns>The unit enum value representing the unit in the string.</returns>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null. </exception>
        /// <exception cref="ArgumentException">No units found for type Gravity.</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.
        /// We wrap exceptions in <see cref="UnitsNetException"/> to allow you to distinguish</exception>
        public static GravityUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitParser.Default.Parse<GravityUnit>(str, provider);
        }

        /// <summary>
        ///   Parse a unit string.
        /// </summary>
        /// <param name="str">The unit string in the format "cm" or "kg" or "ยตm"</param>
        /// <param name="unit">The unit enum value representing the unit in the string.</param>
        /// <returns>True if successful, otherwise false if unable to parse.</returns>
        public static bool TryParseUnit(string? str, out GravityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///   Parse a unit string.
        /// </summary>
        /// <param name="str">The unit string in the format "cm" or "kg" or "ยตm"</param>
        /// <param name="unit">The unit enum value representing the unit in the string.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns>True if successful, otherwise false if unable to parse.</returns>
        public static bool TryParseUnit(string? str, IFormatProvider? provider, out GravityUnit unit)
        {
            return UnitParser.Default.TryParse<GravityUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negates the value.</summary>
        public static Gravity operator -(Gravity right)
        {
            // Negation keeps the operand's unit, so -(2 DApi) gives -2 DApi.
            return new Gravity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Gravity"/> from adding two <see cref="Gravity"/>.</summary>
        public static Gravity operator +(Gravity left, Gravity right)
        {
           // The result always takes the left operand's unit, with the right operand converted
           // into it. For example, 2 DApi + 3 One gives 5 DApi, while 3 One + 2 DApi gives 5 One.
           // Addition is therefore not symmetric in the unit of its result.
           return new Gravity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Gravity"/> from subtracting two <see cref="Gravity"/>.</summary>
        public static Gravity operator -(Gravity left, Gravity right)
        {
            // As with addition, the result is expressed in the left operand's unit.
            return new Gravity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Gravity"/> from multiplying value and <see cref="Gravity"/>.</summary>
        public static Gravity operator *(double left, Gravity right)
        {
            return new Gravity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Gravity"/> from multiplying value and <see cref="Gravity"/>.</summary>
        public static Gravity operator *(Gravity left, double right)
        {
            return new Gravity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Gravity"/> from dividing by value.</summary>
        public static Gravity operator /(Gravity left, double right)
        {
            // Dividing by zero produces an infinity or NaN, which the constructor rejects with an
            // exception.
            return new Gravity(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="Gravity"/> by <see cref="Gravity"/>.</summary>
        public static double operator /(Gravity left, Gravity right)
        {
            // Both sides are converted to One before dividing, so the ratio does not depend on the
            // stored units. For example, 6 DApi / 3 One gives 2. A divisor of zero makes the
            // result infinite or NaN, and this operator returns it as a plain double without
            // throwing.
            return left.Ones / right.Ones;
        }

        #endregion

        #region Logical Operators

        /// <summary>Returns true if left is less or equal to right.</summary>
        public static bool operator <=(Gravity left, Gravity right)
        {
           // All comparisons convert the right operand into the left operand's unit and compare
           // the raw doubles.
           return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if left is greater or equal to right.</summary>
        public static bool operator >=(Gravity left, Gravity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if left is less than right.</summary>
        public static bool operator <(Gravity left, Gravity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if left is greater than right.</summary>
        public static bool operator >(Gravity left, Gravity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if left is equal to right.</summary>
        public static bool operator ==(Gravity left, Gravity right)
        {
            // Equality is exact floating-point equality after unit conversion, so it can fail for
            // values that differ only by rounding.
            return left.Equals(right);
        }

        /// <summary>Returns true if left is not equal to right.</summary>
        public static bool operator !=(Gravity left, Gravity right)
        {
            return !(left == right);
        }

        /// <inheritdoc cref="IComparable.CompareTo(object)"/>
        public int CompareTo(object obj)
        {
            // A null argument throws here rather than sorting first, unlike many IComparable
            // implementations.
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is Gravity objGravity))
                throw new ArgumentException("Expected type Gravity.", nameof(obj));
            return CompareTo(objGravity);
        }

        /// <inheritdoc cref="IComparable{T}.CompareTo(T)"/>
        public int CompareTo(Gravity other)
        {
            // This uses double.CompareTo, so CompareTo(x) returns 0 exactly when Equals(x) is
            // true.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>Returns true if exactly equal to other using byte comparison. Consider using <see cref="Equals(Gravity, double, ComparisonType)" /> if you need to compare
        /// quantities with some margin of error.</summary>
        /// <param name="obj">An object that is Gravity.</param>
        public override bool Equals(object obj)
        {
            // Boxed values of other types, including other quantities with the same number, are
            // never equal to a Gravity.
            if(obj is null || !(obj is Gravity objGravity))
                return false;

            return Equals(objGravity);
        }

        /// <summary>Returns true if exactly equal to other using byte comparison. Consider using <see cref="Equals(Gravity, double, ComparisonType)" /> if you need to compare
        /// quantities with some margin of error.</summary>
        /// <param name="other"></param>
        public bool Equals(Gravity other)
        {
            // Values in different units compare equal once converted, so 1 DApi equals 1 One. Note
            // that GetHashCode uses the value in the base unit, so it agrees with this comparison.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>Returns true if the current <see cref="Unit"/> value is within the provided absolute or relative tolerance of <paramref name="other"/>.
        /// Relative tolerance is defined as the maximum allowable absolute difference between <see cref="Unit"/> and <paramref name="other"/> as a percentage of the 
        /// larger value of Gravity. Note that this is not the same as percent error when one value is an expected 
        /// value.</summary>
        /// <param name="other">The comparand.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the current Number is within the given percentage tolerance of <paramref name="other"/>.</returns>
        public bool Equals(Gravity other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected. A tolerance of 0 reduces this to exact comparison.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            // The other value is converted into this instance's unit before comparing, so any
            // relative tolerance is measured in this instance's unit.
            double otherValueInThisUnits = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        ///   Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {          
            // The hash combines the quantity name and the value in the base unit through an
            // anonymous type. Two values that Equals treats as equal but that are stored in
            // different units, such as 1 DApi and 1 One, therefore hash the same.
            return new { Info.Name, BaseValue = GetValueInBaseUnit() }.GetHashCode();            
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///   Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(GravityUnit unit)
        {
            // When the unit already matches, the stored value is returned without going through
            // the conversion switch.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///   Convert to the specified <see cref="UnitSystem" />.
        /// </summary>
        /// <param name="unitSystem">The unit system to get the value for.</param>
        /// <returns>Value converted to the specified unit.</returns>
        /// <exception cref="ArgumentNullException">The provided unit system is null</exception>
        /// <exception cref="ArgumentException">The <see cref="BaseDimensions"/> of the provided unit system does not match the <see cref="Quantity"/></exception>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // If the unit system has no matching unit, this throws rather than returning a value
            // in BaseUnit.
            return firstUnitInfo != null ? As(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc/>
        double IQuantity.As(Enum unit)
        {
            // Passing a unit enum from a different quantity throws instead of attempting a
            // conversion.
            if(!(unit is GravityUnit unitAsType))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GravityUnit)} is supported.", nameof(unit));

            return As(unitAsType);
        }

        /// <summary>
        ///   Converts this Gravity to another Gravity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Gravity with the specified unit.</returns>
        public Gravity ToUnit(GravityUnit unit)
        {
            var convertedValue = GetValueAs(unit);
             // The converted value passes through constructor validation again, which would reject
             // a conversion that overflowed.
             return new Gravity(convertedValue, unit);
        }

        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is GravityUnit unitAsType))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GravityUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsType);
        }

        /// <summary>
        ///   Converts this quantity to the <see cref="BaseUnit"/> equivalent of the specified <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>A quantity with a unit representing the base equivalent <see cref="BaseUnit"/> of the specified <paramref name="unitSystem"/>.</returns>
        /// <exception cref="ArgumentNullException">The provided unit system is null</exception>
        /// <exception cref="ArgumentException">The <see cref="BaseDimensions"/> of the provided unit system does not match the <see cref="Quantity"/></exception>
        public Gravity ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
             
            // This behaves the same as As(UnitSystem): with no matching unit it throws.
            return firstUnitInfo != null ? ToUnit(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)); 
        }

        /// <inheritdoc cref="UnitsNet.IQuantity.ToUnit(UnitSystem)"/>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            // The cast boxes the struct. The returned interface refers to a copy and not to this
            // instance.
            return (IQuantity)ToUnit(unitSystem);
        }

        /// <inheritdoc cref="UnitsNet.IQuantity{TUnitType}.ToUnit(TUnitType)"/>
        IQuantity<GravityUnit> IQuantity<GravityUnit>.ToUnit(GravityUnit unit)
        {
            return ToUnit(unit);
        }

        /// <inheritdoc cref="UnitsNet.IQuantity{TUnitType}.ToUnit(UnitSystem)"/>
        IQuantity<GravityUnit> IQuantity<GravityUnit>.ToUnit(UnitSystem unitSystem)
        {
            return (IQuantity<GravityUnit>)ToUnit(unitSystem);
        }

        /// <summary>
        /// Every supported unit must have a case here. A new enum member with no case will throw on
        /// any cross-unit conversion or comparison, even though the constructor accepts it.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                // DApi is converted to the base unit with a factor of 1, so the stored number is
                // returned as is.
                case GravityUnit.DApi: return _value;
                case GravityUnit.One: return _value;
                default:
                    throw new NotImplementedException("Can not convert " + Unit + " to base units.");
            }
        }

        /// <summary>
        /// The resulting value always carries an explicit One unit, even when this instance is a
        /// default value with no stored unit.
        /// </summary>
        internal Gravity ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Gravity(baseUnitValue, BaseUnit);
        }
            
        /// <summary>
        /// Returns the stored value unchanged when the units already match, so a same-unit read
        /// involves no arithmetic. Otherwise it goes through the base unit in two steps: this unit
        /// to One, then One to the target. Both units map one to one here, so 3 DApi read as One
        /// gives 3, and 3 One read as DApi also gives 3.
        /// </summary>
        private double GetValueAs(GravityUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case GravityUnit.DApi: 
                    return baseUnitValue;
                case GravityUnit.One: 
                    return baseUnitValue;
                default:
                    // Only a unit added to GravityUnit without a case in this switch can reach
                    // here. The message reports the source unit and the target unit.
                    throw new NotImplementedException("Can not convert " + Unit + " to " + unit + ".");
            }
        }

        #endregion
        #region ToString Methods

        /// <summary>
        /// Gets the default string representation of value and unit using the current culture.
        /// </summary>
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        /// Gets the default string representation of value and unit using the specified format provider.
        /// </summary>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        /// Gets the default string representation of value and unit using the given format provider.
        /// </summary>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            // The value is formatted in its stored unit, with no conversion to the base unit.
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        /// Gets the default string representation of value and unit using the given format provider.
        /// </summary>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            if (args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture rather than the thread culture, which
            // matches ToString(string).
            provider ??= CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs<GravityUnit>(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc />
        public string ToString(string? format)
        {
            // The current UI culture is used here, not CurrentCulture. On a machine where the two
            // differ, the number formatting follows the UI culture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc />
        public string ToString(string? format, IFormatProvider? provider)
        {
            // The format "g" is the general format that the parameterless ToString and
            // IConvertible.ToString rely on.
            return QuantityFormatter.Format<GravityUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        /// <inheritdoc cref="IConvertible.GetTypeCode" />
        TypeCode IConvertible.GetTypeCode()
        {
            // Object is reported because this type is not a primitive. Convert.ChangeType
            // therefore goes through ToType for anything other than the numeric conversions below.
            return TypeCode.Object;
        }

        /// <inheritdoc cref="IConvertible.ToBoolean(IFormatProvider)" />
        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException(string.Format("Converting {0} to bool is not supported.", typeof(Gravity)));
        }

        /// <inheritdoc cref="IConvertible.ToByte(IFormatProvider)" />
        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            // All numeric conversions use the raw stored value in its own unit, with no conversion
            // to One. Integral targets round and throw OverflowException when the value is out of
            // range, for example 300 to byte.
            return Convert.ToByte(this._value);
        }

        /// <inheritdoc cref="IConvertible.ToChar(IFormatProvider)" />
        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException(string.Format("Converting {0} to char is not supported.", typeof(Gravity)));
        }

        /// <inheritdoc cref="IConvertible.ToDateTime(IFormatProvider)" />
        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException(string.Format("Converting {0} to DateTime is not supported.", typeof(Gravity)));
        }

        /// <inheritdoc cref="IConvertible.ToDecimal(IFormatProvider)" />
        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
            // Convert.ToDecimal throws OverflowException for magnitudes beyond the decimal range,
            // even though the value is a valid finite double.
            return Convert.ToDecimal(this._value);
        }

        /// <inheritdoc cref="IConvertible.ToDouble(IFormatProvider)" />
        double IConvertible.ToDouble(IFormatProvider? provider)
        {
            return Convert.ToDouble(this._value);
        }

        /// <inheritdoc cref="IConvertible.ToInt16(IFormatProvider)" />
        short IConvertible.ToInt16(IFormatProvider? provider)
        {
            return Convert.ToInt16(this._value);
        }

        /// <inheritdoc cref="IConvertible.ToInt32(IFormatProvider)" />
        int IConvertible.ToInt32(IFormatProvider? provider)
        {
            return Convert.ToInt32(this._value);
        }

        /// <inheritdoc cref="IConvertible.ToInt64(IFormatProvider)" />
        long IConvertible.ToInt64(IFormatProvider? provider)
        {
            return Convert.ToInt64(this._value);
        }

        /// <inheritdoc cref="IConvertible.ToSByte(IFormatProvider)" />
        sbyte IConvertible.ToSByte(IFormatProvider? provider)
        {
            return Convert.ToSByte(this._value);
        }

        /// <inheritdoc cref="IConvertible.ToSingle(IFormatProvider)" />
        float IConvertible.ToSingle(IFormatProvider? provider)
        {
            return Convert.ToSingle(this._value);
        }

        /// <inheritdoc cref="IConvertible.ToString(IFormatProvider)" />
        string IConvertible.ToString(IFormatProvider? provider)
        {
            return ToString("g", provider); 
        }

        /// <inheritdoc cref="IConvertible.ToType(Type, IFormatProvider)" />
        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            // Only these five target types are supported. Any other type throws
            // InvalidCastException, including numeric types requested through ToType.
            if(conversionType == typeof(Gravity))
                return this;
            else if(conversionType == typeof(GravityUnit))
                return this.Unit;
            else if(conversionType == typeof(QuantityType))
                return this.Type;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return Info.Dimensions;
            else
                throw new InvalidCastException(string.Format("Converting {0} to {1} is not supported.", typeof(Gravity), conversionType));
        }

        /// <inheritdoc cref="IConvertible.ToUInt16(IFormatProvider)" />
        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
            return Convert.ToUInt16(this._value);
        }

        /// <inheritdoc cref="IConvertible.ToUInt32(IFormatProvider)" />
        uint IConvertible.ToUInt32(IFormatProvider? provider)
        {
            return Convert.ToUInt32(this._value);
        }

        /// <inheritdoc cref="IConvertible.ToUInt64(IFormatProvider)" />
        ulong IConvertible.ToUInt64(IFormatProvider? provider)
        {
            // Negative values throw OverflowException for all unsigned targets.
            return Convert.ToUInt64(this._value);
        }

        #endregion
    }
}
