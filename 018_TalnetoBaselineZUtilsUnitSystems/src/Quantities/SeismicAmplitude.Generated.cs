#pragma warning disable 1591

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    using Talneto.BaselineZ.Utils.UnitSystems.Units;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using UnitsNet;
    using UnitsNet.InternalHelpers;

    /// <summary>
    /// Seismic amplitude refers to a distance, for example the distance over which the ground moves during part of an earthquake. The level of ground motion a structure must be built to withstand.
    /// </summary>
    public struct SeismicAmplitude : IQuantity<SeismicAmplitudeUnit>, IEquatable<SeismicAmplitude>, IComparable, IComparable<SeismicAmplitude>, IConvertible, IFormattable
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;
    
        /// <summary>
        /// The unit this quantity was constructed with -OR- <c>null</c> if the default constructor was used.
        /// </summary>
        private readonly SeismicAmplitudeUnit? _unit;

        /// <summary>
        /// Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value of this quantity.</param>
        /// <param name="unit">The unit representation for this quantity.</param>
        public SeismicAmplitude(double value, SeismicAmplitudeUnit unit)
        {
            // Undefined is only a sentinel in the enum. Rejecting it means a constructed instance
            // always carries a unit that GetValueAs can convert.
            if(unit == SeismicAmplitudeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            
            // EnsureValidNumber rejects NaN and infinities, so _value always holds a finite
            // number. Every operator builds its result through this constructor, so an overflow to
            // infinity, or division by zero, throws instead of storing the result.
            _value = value.EnsureValidNumber(nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates the quantity with a value in the specified unit system.
        /// </summary>
        /// <param name="value">The numeric value of this quantity in the specified <paramref name="unitSystem"/>. </param>
        /// <param name="unitSystem">A <see cref="UnitSystem">unit system</see> containing the unit to create the quantity with, e.g. <see cref="SI">SI</see>.</param>
        /// <exception cref="ArgumentNullException">The <paramref name="unitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">No unit was found for the given <paramref name="unitSystem"/>.</exception>
        public SeismicAmplitude(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Only units whose BaseUnits match the system's base units are candidates. The single
            // UnitInfo is registered with BaseUnits.Undefined, so a system may match nothing and
            // reach the throw below.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            
            _value = value.EnsureValidNumber(nameof(value));

            // The value is validated before the unit is resolved. A NaN value therefore fails on
            // value even when the unit system has no matching unit.
            _unit = units != null
                ? units.Value
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        /// The order is required: BaseUnit must be set before Zero, MaxValue and MinValue are built
        /// from it, and Zero before Info, which takes it as an argument. Info is assigned last, and
        /// the UnitSystem constructor reads it, so no member used during static setup may go
        /// through that path.
        /// </summary>
        static SeismicAmplitude()
        {
            BaseDimensions = BaseDimensions.Dimensionless;
            BaseUnit = SeismicAmplitudeUnit.One;
            // Units lists every enum member except Undefined, so adding an enum member adds it
            // here automatically. It does not add it to Info or to the conversion switch.
            Units = Enum.GetValues(typeof(SeismicAmplitudeUnit)).Cast<SeismicAmplitudeUnit>().Except(new SeismicAmplitudeUnit[]{SeismicAmplitudeUnit.Undefined}).ToArray();
            Zero = new SeismicAmplitude(0, BaseUnit);
            #pragma warning disable CS0618
            // double.MaxValue and double.MinValue are finite, so they pass EnsureValidNumber in
            // the constructor.
            MaxValue = new SeismicAmplitude(double.MaxValue, BaseUnit);
            MinValue = new SeismicAmplitude(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            #pragma warning restore CS0618

            // Info is what the UnitSystem-based constructor, As and ToUnit search. It lists only
            // One, so those paths can never yield another unit even if the enum grows.
            Info = new UnitsNet.QuantityInfo<SeismicAmplitudeUnit>("SeismicAmplitude",
                new [] { new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<SeismicAmplitudeUnit>(SeismicAmplitudeUnit.One, UnitsNet.BaseUnits.Undefined)},
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///  The <see cref="QuantityInfo"/> of this quantity.
        /// </summary>
        public static UnitsNet.QuantityInfo<SeismicAmplitudeUnit> Info { get; }
    
        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit <see cref="BaseUnit"/>.
        /// </summary>
        public static SeismicAmplitude Zero { get; }

        /// <inheritdoc cref="QuantityType"/>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static UnitsNet.QuantityType QuantityType { get; }

        /// <inheritdoc cref="UnitsNet.BaseDimensions"/>
        public static UnitsNet.BaseDimensions BaseDimensions { get; }


        /// <inheritdoc cref="MaxValue"/>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static SeismicAmplitude MaxValue { get; }

        /// <inheritdoc cref="MinValue"/>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static SeismicAmplitude MinValue { get; }

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// <example>
        /// The example code below demonstrates the difference between the <see cref="Value"/> property and the
        /// <see cref="As(SeismicAmplitudeUnit)">As</see> method.
        /// 
        /// <code>
        /// var quantity = SeismicAmplitude.From(1.0, SeismicAmplitudeUnit.One);
        /// 
        /// double valueInUnitsWeConstructedWith = quantity.Value; // 1.0, SeismicAmplitudeUnit.One implied
        /// double valueInUnitsWePickExplicitly = quantity.As(SeismicAmplitudeUnit.One); // value in terms of SeismicAmplitudeUnit.One
        /// 
        /// // This will print 1.0, because we specified that's what we wanted in the constructor
        /// Console.WriteLine(quantity.Value);
        /// 
        /// // This will print 1.0, because it's now in units of SeismicAmplitudeUnit.One which is the same as what we created it with.
        /// Console.WriteLine(quantity.As(SeismicAmplitudeUnit.One));     
        /// </code>
        /// </example>
        /// </summary>
        public double Value => _value;
    
        /// <summary>
        /// The unit this quantity was constructed with.
        /// <example>
        /// The example code below demonstrates the difference between the <see cref="Value"/> property and the
        /// <see cref="As(SeismicAmplitudeUnit)">As</see> method.
        /// 
        /// <code>
        /// var quantity = SeismicAmplitude.From(1.0, SeismicAmplitudeUnit.One);
        /// 
        /// double valueInUnitsWeConstructedWith = quantity.Value; // 1.0, SeismicAmplitudeUnit.One implied
        /// double valueInUnitsWePickExplicitly = quantity.As(SeismicAmplitudeUnit.One); // value in terms of SeismicAmplitudeUnit.One
        /// 
        /// // This will print 1.0, because we specified that's what we wanted in the constructor
        /// Console.WriteLine(quantity.Value);
        /// 
        /// // This will print 1.0, because it's now in units of SeismicAmplitudeUnit.One which is the same as what we created it with.
        /// Console.WriteLine(quantity.As(SeismicAmplitudeUnit.One));     
        /// </code>
        /// </example>
        /// </summary>
        public SeismicAmplitudeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        /// IQuantity exposes the unit as a plain Enum, so callers through the interface get the
        /// boxed SeismicAmplitudeUnit.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc />
        public UnitsNet.QuantityInfo<SeismicAmplitudeUnit> QuantityInfo => Info;

        /// <summary>
        /// The non-generic interface view returns the same Info instance as the typed property.
        /// </summary>
        UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc />
        public UnitsNet.QuantityType Type => UnitsNet.QuantityType.Undefined;
        
        /// <inheritdoc />
        public UnitsNet.BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        /// The base unit of SeismicAmplitude, which is Dimensionless. All conversions go via this value.
        /// </summary>
        public static SeismicAmplitudeUnit BaseUnit { get; }

        /// <summary>
        /// All units of SeismicAmplitude.
        /// </summary>
        public static SeismicAmplitudeUnit[] Units { get; }

    
#region SeismicAmplitude Conversion Properties

        /// <summary>
        /// Get SeismicAmplitude in Ones.
        /// </summary>
        public double Ones => As(SeismicAmplitudeUnit.One);

#endregion
    
        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(SeismicAmplitudeUnit unit)
        {
            return GetAbbreviation(unit, null);
        }
    
        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitFormatter.CurrentCulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(SeismicAmplitudeUnit unit, IFormatProvider provider)
        {
            return UnitsNet.UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }
    
        /// <inheritdoc/>
        /// <summary>
        /// Creates a <see cref="SeismicAmplitude"/> from <see cref="double"/>.
        /// </summary>
        public static SeismicAmplitude FromOnes(QuantityValue ones)
        {
            // QuantityValue is narrowed to double before construction, so a decimal input loses
            // any precision that double cannot hold.
            double value = (double) ones;
            return new SeismicAmplitude(value, SeismicAmplitudeUnit.One);
        }

        /// <inheritdoc/>
        /// <summary>
        /// Creates a <see cref="SeismicAmplitude"/> from <see cref="double"/>.
        /// </summary>
        public static SeismicAmplitude From(QuantityValue value, SeismicAmplitudeUnit fromUnit)
        {
            return new SeismicAmplitude((double)value, fromUnit);
        }

        /// <summary>
        ///     Parse a string with the specified <see cref="IFormatProvider"/> and <see cref="SeismicAmplitudeUnit"/>.
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m");
        /// </example>
        public static SeismicAmplitude Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with the specified <see cref="IFormatProvider"/> and <see cref="SeismicAmplitudeUnit"/>.
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"));
        /// </example>
        public static SeismicAmplitude Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory that builds the result once the parser has split the
            // number from the unit. Parsing therefore goes through the same Undefined and
            // finite-number checks as direct construction.
            return UnitsNet.QuantityParser.Default.Parse<SeismicAmplitude, SeismicAmplitudeUnit>(
                str,
                provider,
                From);
        }
        
                
        /// <summary>
        ///     Try to parse a string with the specified <see cref="IFormatProvider"/> and <see cref="SeismicAmplitudeUnit"/>.
        /// </summary>
        /// <example>
        ///     Length.TryParse("5.5 m", out Length result);
        /// </example>
        public static bool TryParse(string str, out SeismicAmplitude result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with the specified <see cref="IFormatProvider"/> and <see cref="SeismicAmplitudeUnit"/>.
        /// </summary>
        /// <example>
        ///     Length.TryParse("5.5 m", CultureInfo.GetCultureInfo("en-US"), out Length result);
        /// </example>
        public static bool TryParse(string str, IFormatProvider provider, out SeismicAmplitude result)
        {
            // Uses the same factory as Parse, but a failure is reported through the return value
            // and result instead of an exception.
            return UnitsNet.QuantityParser.Default.TryParse<SeismicAmplitude, SeismicAmplitudeUnit>(
                str,
                provider,
                From,
                out result);
        }
    
        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <example>
        ///     SeismicAmplitude.ParseUnit("m");
        /// </example>
        public static SeismicAmplitudeUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }
        
        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitFormatter.CurrentCulture"/>.</param>
        /// <example>
        ///     SeismicAmplitude.ParseUnit("m", CultureInfo.GetCultureInfo("en-US"));
        /// </example>
        public static SeismicAmplitudeUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitsNet.UnitParser.Default.Parse<SeismicAmplitudeUnit>(str, provider);
        }
    
        /// <summary>
        ///     Try to parse a string with the specified <see cref="IFormatProvider"/> and <see cref="SeismicAmplitudeUnit"/>.
        /// </summary>
        /// <example>
        ///     Length.TryParseUnit("m", out SeismicAmplitudeUnit unit);
        /// </example>
        public static bool TryParseUnit(string str, out SeismicAmplitudeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a string with the specified <see cref="IFormatProvider"/> and <see cref="SeismicAmplitudeUnit"/>.
        /// </summary>
        /// <example>
        ///     Length.TryParseUnit("m", CultureInfo.GetCultureInfo("en-US"), out SeismicAmplitudeUnit unit);
        /// </example>
        public static bool TryParseUnit(string str, IFormatProvider provider, out SeismicAmplitudeUnit unit)
        {
            return UnitsNet.UnitParser.Default.TryParse<SeismicAmplitudeUnit>(str, provider, out unit);
        }

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static SeismicAmplitude operator -(SeismicAmplitude right)
        {
            // Negation keeps the operand's unit. A default instance comes out with an explicit One
            // unit rather than a null one.
            return new SeismicAmplitude(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="SeismicAmplitude"/> from adding two <see cref="SeismicAmplitude"/>.</summary>
        public static SeismicAmplitude operator +(SeismicAmplitude left, SeismicAmplitude right)
        {
            // The right operand is converted into the left operand's unit, and the result takes
            // the left unit. The sum is validated again, so two values near double.MaxValue throw
            // instead of giving infinity.
            return new SeismicAmplitude(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="SeismicAmplitude"/> from subtracting two <see cref="SeismicAmplitude"/>.</summary>
        public static SeismicAmplitude operator -(SeismicAmplitude left, SeismicAmplitude right)
        {
            return new SeismicAmplitude(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="SeismicAmplitude"/> from multiplying value and <see cref="SeismicAmplitude"/>.</summary>
        public static SeismicAmplitude operator *(double left, SeismicAmplitude right)
        {
            return new SeismicAmplitude(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="SeismicAmplitude"/> from multiplying value and <see cref="SeismicAmplitude"/>.</summary>
        public static SeismicAmplitude operator *(SeismicAmplitude left, double right)
        {
            return new SeismicAmplitude(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="SeismicAmplitude"/> from dividing <see cref="SeismicAmplitude"/> by value.</summary>
        public static SeismicAmplitude operator /(SeismicAmplitude left, double right)
        {
            // Dividing by zero gives infinity or NaN, which the constructor rejects, so this
            // throws ArgumentException instead of returning a non-finite amplitude.
            return new SeismicAmplitude(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="SeismicAmplitude"/> by <see cref="SeismicAmplitude"/>.</summary>
        public static double operator /(SeismicAmplitude left, SeismicAmplitude right)
        {
            // Both sides are taken in Ones, so the ratio does not depend on their units. The
            // result is a raw double and is not validated: a zero divisor gives infinity or NaN.
            // For example, 6 Ones / 2 Ones gives 3.
            return left.Ones / right.Ones;
        }

        #endregion

        #region Logical Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(SeismicAmplitude left, SeismicAmplitude right)
        {
            // The comparison is made in the left operand's unit, by converting the right value
            // into it.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(SeismicAmplitude left, SeismicAmplitude right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(SeismicAmplitude left, SeismicAmplitude right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(SeismicAmplitude left, SeismicAmplitude right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(SeismicAmplitude left, SeismicAmplitude right)
        {
            // Equality is exact after conversion. Values that differ only by floating-point
            // rounding are unequal, which is why the tolerance-based Equals overload exists.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(SeismicAmplitude left, SeismicAmplitude right)
        {
            return !(left == right);
        }

        #endregion

        #region IEquatable/IComparable

        /// <summary>
        ///     Compare to another SeismicAmplitude value.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns>A value less than, equal to or greater than zero when this instance is less than, equal to or greater than <paramref name="obj"/>.</returns>
        public int CompareTo(object obj)
        {
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is SeismicAmplitude objSeismicAmplitude)) throw new ArgumentException($"Expected type {nameof(SeismicAmplitude)}.", nameof(obj));
            return CompareTo(objSeismicAmplitude);
        }

        /// <summary>
        /// Compare to another SeismicAmplitude.
        /// </summary>
        /// <param name="other"></param>
        /// <returns>A value less than, equal to or greater than zero when this instance is less than, equal to or greater than <paramref name="other"/>.</returns>
        public int CompareTo(SeismicAmplitude other)
        {
            // Only the right-hand value is converted, into this instance's unit. The order
            // therefore matches the comparison operators.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Compare equality to another SeismicAmplitude.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns><c>True</c> if the values are equal. For relative tolerance, see <see cref="Equals(SeismicAmplitude, double, UnitsNet.ComparisonType)"/></returns>
        public override bool Equals(object obj)
        {
            // A boxed value of another quantity type is unequal rather than an error, unlike
            // CompareTo(object), which throws.
            if(obj is null || !(obj is SeismicAmplitude objSeismicAmplitude))
                return false;

            return Equals(objSeismicAmplitude);
        }

        /// <summary>
        /// Compare equality to another SeismicAmplitude.
        /// </summary>
        /// <param name="other"></param>
        /// <returns><c>True</c> if the values are equal. For relative tolerance, see <see cref="Equals(SeismicAmplitude, double, UnitsNet.ComparisonType)"/></returns>
        public bool Equals(SeismicAmplitude other)
        {
            // Compares numerically, not by unit identity, so two instances that convert to the
            // same value are equal.
            return _value.Equals(other.GetValueAs(this.Unit));
        }
        
        /// <summary>
        /// Compare equality to another SeismicAmplitude within the given tolerance.
        /// </summary>
        /// <param name="other"></param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns><c>True</c> if the values are equal within the given tolerance.</returns>
        public bool Equals(SeismicAmplitude other, double tolerance, UnitsNet.ComparisonType comparisonType)
        {
            // A negative tolerance can never be met, so it is rejected here. Zero means an exact
            // match.
            if(tolerance < 0) 
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            // The other value is converted into this unit first, so the tolerance is read in this
            // instance's unit.
            return UnitsNet.Comparison.Equals(
                this.Value,
                other.As(this.Unit),
                tolerance,
                comparisonType);
        }
        
        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // The hash mixes the raw Value with the Unit. While One is the only unit, Equals
            // compares the same raw values, so equal instances get equal hashes. Once a second
            // unit with a different scale exists, two amplitudes that are equal after conversion
            // would hash differently.
            return new { Info.Name, Value, Unit }.GetHashCode();
        }
        
        #endregion

        #region Conversion Methods

        /// <summary>
        /// Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(SeismicAmplitudeUnit unit)
        {
            // For the same unit, the stored value comes back with no conversion step.
            if(Unit == unit)
                return Convert.ToDouble(Value);
    
            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        /// Convert to the first unit found for the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the unit of the given unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The first matching unit is used; when several match, the order of Info's unit list
            // decides which.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        
        /// <summary>
        ///     Converts this SeismicAmplitude to another SeismicAmplitude with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A SeismicAmplitude with the specified unit.</returns>
        public SeismicAmplitude ToUnit(SeismicAmplitudeUnit unit)
        {
            // A default instance converts from its implied One unit, so the result carries an
            // explicit unit.
            var convertedValue = GetValueAs(unit);
            return new SeismicAmplitude(convertedValue, unit);
        }

        /// <summary>
        ///     Converts this SeismicAmplitude to the first unit found for the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A SeismicAmplitude with the unit of the given unit system.</returns>
        public SeismicAmplitude ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        #endregion

        #region Explicit interface implementation

        double IQuantity.As(Enum unit)
        {
            // A unit from another quantity's enum cannot be converted, so it is rejected here
            // instead of being cast.
            if(!(unit is SeismicAmplitudeUnit unitAsSeismicAmplitudeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(SeismicAmplitudeUnit)} is supported.", nameof(unit));
                
            return As(unitAsSeismicAmplitudeUnit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Same type guard as the As overload above, for the conversion that returns a new
            // quantity.
            if(!(unit is SeismicAmplitudeUnit unitAsSeismicAmplitudeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(SeismicAmplitudeUnit)} is supported.", nameof(unit));
                
            return ToUnit(unitAsSeismicAmplitudeUnit);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity<SeismicAmplitudeUnit> IQuantity<SeismicAmplitudeUnit>.ToUnit(SeismicAmplitudeUnit unit) => ToUnit(unit);

        IQuantity<SeismicAmplitudeUnit> IQuantity<SeismicAmplitudeUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        #endregion

        #region Default Unit Conversion Functions

        /// <summary>
        /// Gives the stored value in the base unit. One is both the only unit and the base unit, so
        /// every defined unit returns _value unchanged. A unit added to the enum without a case
        /// here makes every conversion from it throw NotImplementedException.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            var unit = Unit;
    
            if(unit == SeismicAmplitudeUnit.One) return _value;
            
            throw new NotImplementedException($"Can not convert {unit} to base units.");
        }
        
        internal SeismicAmplitude ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new SeismicAmplitude(baseUnitValue, BaseUnit);
        }
        
        /// <summary>
        /// Converts the stored value to the requested unit by way of the base unit. If the
        /// requested unit equals the current one, the stored value is returned as it stands, so
        /// Value and As(Unit) agree exactly with no rounding. Undefined, or any enum value without
        /// a case, ends in NotImplementedException.
        /// </summary>
        private double GetValueAs(SeismicAmplitudeUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();
    
            // Each target unit needs a case from the base unit. With One as the base unit, the
            // factor is 1, so 2.5 stored in One gives 2.5.
            switch(unit)
            {
                case SeismicAmplitudeUnit.One: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region Formatting

        /// <summary>
        ///     Returns the value and symbol of the current quantity.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
           // "g" is the general format: value and abbreviation in the current UI culture.
           return ToString("g");
        }

        /// <summary>
        ///     Returns the value and symbol of the current quantity as string formatted for the current culture.
        /// </summary>
        /// <param name="provider">
        ///     A format provider used to format the returned string. Default value is <c>null</c>, which represents
        ///     the <see cref="System.Globalization.CultureInfo.CurrentCulture"/>.
        /// </param>
        /// <returns></returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Returns the value and symbol of the current quantity as string formatted with the number of significant digits
        ///     after the radix point using the provided format information.
        /// </summary>
        /// <param name="provider">
        ///     A format provider used to format the returned string. Defaults to <see cref="System.Globalization.CultureInfo.CurrentCulture"/>.
        /// </param>
        /// <param name="significantDigitsAfterRadix">
        ///     The number of significant digits after the radix point.
        /// </param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // UnitFormatter builds a format string whose precision depends on the magnitude of the
            // value, and formatting then goes through the params overload.
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format, Array.Empty<object>());
        }

        /// <summary>
        ///     Returns the value and symbol of the current quantity as string formatted using the provided format and provider.
        /// </summary>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));

            if (args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture, the same culture ToString(string)
            // uses.
            provider = provider ?? System.Globalization.CultureInfo.CurrentUICulture;
            
            double value = Convert.ToDouble(Value);
            object[] formattingArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formattingArgs);
        }

        public string ToString(string format)
        {
            // CurrentUICulture is used rather than CurrentCulture, so the number formatting
            // follows the UI language.
            return ToString(format, System.Globalization.CultureInfo.CurrentUICulture);
        }

        public string ToString(string format,
            IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion
        
        #region IConvertible Methods

        /// <summary>
        /// TypeCode.Object tells Convert that this is not a primitive, so conversions go through
        /// ToType and the explicit members below.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {  
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(SeismicAmplitude)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The narrowing integer conversions round to the nearest integer and throw
            // OverflowException when the value is out of the target range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(SeismicAmplitude)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(SeismicAmplitude)} to DateTime is not supported.");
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

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the struct itself and its metadata (unit, type, info, dimensions) can be
            // produced. Numeric targets go through the typed members instead.
            if(conversionType == typeof(SeismicAmplitude))
                return this;
            else if(conversionType == typeof(SeismicAmplitudeUnit))
                return Unit;
            else if(conversionType == typeof(UnitsNet.QuantityType))
                return QuantityType;
            else if(conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if(conversionType == typeof(UnitsNet.BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(SeismicAmplitude)} to {conversionType} is not supported.");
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

        #endregion

    }
}
