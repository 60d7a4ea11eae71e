using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Many applications have a need to express power flow per cross-sectional area.
    /// </summary>
    public struct Intensity : IQuantity<IntensityUnit>,
           System.IEquatable<Intensity>, System.IComparable, System.IComparable<Intensity>,
           System.IConvertible, System.IFormattable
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
        private readonly IntensityUnit? _unit;

        /// <summary>
        /// The order of these steps matters. BaseUnit must be set before MaxValue, MinValue and
        /// Zero are built from it, and Zero and BaseDimensions must be set before Info takes them
        /// as arguments.
        /// </summary>
        static Intensity()
        {
            BaseUnit = IntensityUnit.WattPerSquareMeter;
            MaxValue = new Intensity(double.MaxValue, BaseUnit);
            MinValue = new Intensity(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined; 
            // Units lists every IntensityUnit member except Undefined, so any unit added to the
            // enum shows up here without further change.
            Units = System.Enum.GetValues(typeof(IntensityUnit)).Cast<IntensityUnit>().Except(new[]{IntensityUnit.Undefined}).ToArray();
            Zero = new Intensity(0, BaseUnit);
            // The dimensions are mass¹·time⁻³ (kg/s³). This is the same as W/m², since W =
            // kg·m²/s³ and dividing by m² cancels the length.
            BaseDimensions = new UnitsNet.BaseDimensions(0, 1, -3, 0, 0, 0, 0);
            // Each unit is registered with BaseUnits.Undefined. A UnitSystem lookup through Info
            // therefore may find no unit, which makes the UnitSystem constructor, As and ToUnit
            // throw ArgumentException.
            Info = new UnitsNet.QuantityInfo<IntensityUnit>("Intensity",
                new UnitsNet.UnitInfo<IntensityUnit>[]
                {
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<IntensityUnit>(IntensityUnit.KilowattPerSquareMeter, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<IntensityUnit>(IntensityUnit.MechanicalHorsepowerPerSquareInch, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<IntensityUnit>(IntensityUnit.WattPerSquareMeter, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<IntensityUnit>(IntensityUnit.WattPerSquareMillimeter, UnitsNet.BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance representing an amount of power flow per cross-sectional area.
        /// </summary>
        /// <exception cref="System.ArgumentException">If value is NaN or Infinity.</exception>
        public Intensity(double value, IntensityUnit unit)
        {
            // Undefined is rejected so that every constructed instance has a unit that
            // GetValueInBaseUnit can convert.
            if(unit == IntensityUnit.Undefined)
                throw new System.ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // This throws ArgumentException for NaN or infinity, so arithmetic results that
            // overflow to infinity, or a division by zero, fail here instead of being stored.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance representing an amount of power flow per cross-sectional area.
        /// </summary>
        /// <exception cref="System.ArgumentException">
        ///     If <paramref name="unitSystem"/> is an <see cref="UnitsNet.UnitSystem"/>
        ///     not mapping to an <see cref="IntensityUnit"/>.
        /// </exception>
        public Intensity(double value, UnitsNet.UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new System.ArgumentNullException(nameof(unitSystem));

            // If several units match the system's base units, the first one listed in Info is
            // used.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is checked before the unit lookup, so an invalid number is reported before
            // a missing unit.
            _unit = units?.Value ?? throw new System.ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        public static UnitsNet.QuantityInfo<IntensityUnit> Info { get; }

        /// <summary>
        /// The <see cref="UnitsNet.BaseDimensions"/> of this quantity.
        /// </summary>
        public static UnitsNet.BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of Intensity.
        /// </summary>
        public static IntensityUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of Intensity
        /// </summary>
        [System.Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Intensity MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of Intensity
        /// </summary>
        [System.Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]

        public static Intensity MinValue { get; }

        /// <summary>
        /// The <see cref="UnitsNet.QuantityType"/> of this quantity.
        /// </summary>
        [System.Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static UnitsNet.QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the Intensity quantity.
        /// </summary>
        public static IntensityUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit WattPerSquareMeter.
        /// </summary>
        public static Intensity Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <inheritdoc />
        System.Enum UnitsNet.IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit representation this quantity was constructed with or the <see cref="BaseUnit" /> if default ctor was
        ///     used.
        /// </summary>
        public IntensityUnit Unit => _unit ?? BaseUnit;

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        public UnitsNet.QuantityInfo<IntensityUnit> QuantityInfo => Info;

        /// <inheritdoc />
        UnitsNet.QuantityInfo UnitsNet.IQuantity.QuantityInfo => Info;

        /// <inheritdoc cref="IQuantity.Type" />
        public UnitsNet.QuantityType Type => UnitsNet.QuantityType.Undefined;

        /// <inheritdoc cref="IQuantity.Dimensions"/>
        public UnitsNet.BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Get Intensity in KilowattsPerSquareMeter.
        /// </summary>
        public double KilowattsPerSquareMeter => As(IntensityUnit.KilowattPerSquareMeter);

        /// <summary>
        ///     Get Intensity in MechanicalHorsepowersPerSquareInch.
        /// </summary>
        public double MechanicalHorsepowersPerSquareInch => As(IntensityUnit.MechanicalHorsepowerPerSquareInch);

        /// <summary>
        ///     Get Intensity in WattsPerSquareMeter.
        /// </summary>
        public double WattsPerSquareMeter => As(IntensityUnit.WattPerSquareMeter);

        /// <summary>
        ///     Get Intensity in WattsPerSquareMillimeter.
        /// </summary>
        public double WattsPerSquareMillimeter => As(IntensityUnit.WattPerSquareMillimeter);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(IntensityUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitsNetSetup.DefaultCulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(IntensityUnit unit, System.IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Creates a <see cref="Intensity" /> from <see cref="KilowattPerSquareMeter" />.
        /// </summary>
        public static Intensity FromKilowattsPerSquareMeter(QuantityValue kilowattspersquaremeter)
        {
            double value = (double) kilowattspersquaremeter;
            return new Intensity(value, IntensityUnit.KilowattPerSquareMeter);
        }

        /// <summary>
        ///     Creates a <see cref="Intensity" /> from <see cref="MechanicalHorsepowerPerSquareInch" />.
        /// </summary>
        public static Intensity FromMechanicalHorsepowersPerSquareInch(QuantityValue mechanicalhorsepowerspersquareinch)
        {
            double value = (double) mechanicalhorsepowerspersquareinch;
            return new Intensity(value, IntensityUnit.MechanicalHorsepowerPerSquareInch);
        }

        /// <summary>
        ///     Creates a <see cref="Intensity" /> from <see cref="WattPerSquareMeter" />.
        /// </summary>
        public static Intensity FromWattsPerSquareMeter(QuantityValue wattspersquaremeter)
        {
            double value = (double) wattspersquaremeter;
            return new Intensity(value, IntensityUnit.WattPerSquareMeter);
        }

        /// <summary>
        ///     Creates a <see cref="Intensity" /> from <see cref="WattPerSquareMillimeter" />.
        /// </summary>
        public static Intensity FromWattsPerSquareMillimeter(QuantityValue wattspersquaremillimeter)
        {
            double value = (double) wattspersquaremillimeter;
            return new Intensity(value, IntensityUnit.WattPerSquareMillimeter);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.IntensityUnit" /> to <see cref="Intensity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>Intensity unit value.</returns>
        public static Intensity From(QuantityValue value, IntensityUnit fromUnit)
        {
            return new Intensity((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String like "1.5 kW/m²".</param>
        /// <example>
        ///     Length.Parse("5.5 m", new CultureInfo("en-US"));
        /// </example>
        /// <returns>Resulting unit quantity.</returns>
        public static Intensity Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String like "1.5 kW/m²".</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitsNetSetup.DefaultCulture" />.</param>
        /// <example>
        ///     Length.Parse("5.5 m", new CultureInfo("en-US"));
        /// </example>
        /// <returns>Resulting unit quantity.</returns>
        public static Intensity Parse(string str, System.IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<Intensity, IntensityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String like "1.5 kW/m²".</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out Intensity result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String like "1.5 kW/m²".</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitsNetSetup.DefaultCulture" />.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, System.IFormatProvider provider, out Intensity result)
        {
            return QuantityParser.Default.TryParse<Intensity, IntensityUnit>(
                str,
                provider,
                From,
                out result);
        }

        #endregion

        #region Static Parse Unit Methods

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String like "kW/m²".</param>
        /// <example>
        ///     Length.ParseUnit("m", new CultureInfo("en-US"));
        /// </example>
        /// <returns>Resulting unit.</returns>
        public static IntensityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String like "kW/m²".</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitsNetSetup.DefaultCulture" />.</param>
        /// <returns>Resulting unit.</returns>
        public static IntensityUnit ParseUnit(string str, System.IFormatProvider provider)
        {
            return UnitParser.Default.Parse<IntensityUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String like "kW/m²".</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out IntensityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String like "kW/m²".</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitsNetSetup.DefaultCulture" />.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, System.IFormatProvider provider, out IntensityUnit unit)
        {
            return UnitParser.Default.TryParse<IntensityUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static Intensity operator -(Intensity right)
        {
            return new Intensity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Intensity" /> from adding two <see cref="Intensity" />.</summary>
        public static Intensity operator +(Intensity left, Intensity right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. For example, 1 kW/m² + 500 W/m² gives 1.5 kW/m².
            return new Intensity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Intensity" /> from subtracting two <see cref="Intensity" />.</summary>
        public static Intensity operator -(Intensity left, Intensity right)
        {
            // The result keeps the left operand's unit, the same as addition.
            return new Intensity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Intensity" /> from multiplying value and <see cref="Intensity" />.</summary>
        public static Intensity operator *(double left, Intensity right)
        {
            return new Intensity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Intensity" /> from multiplying value and <see cref="Intensity" />.</summary>
        public static Intensity operator *(Intensity left, double right)
        {
            return new Intensity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Intensity" /> from dividing by value.</summary>
        public static Intensity operator /(Intensity left, double right)
        {
            // Dividing by zero gives infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new Intensity(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing by value.</summary>
        public static double operator /(Intensity left, Intensity right)
        {
            // Both sides are converted to W/m², so the ratio does not depend on units: 1 kW/m² /
            // 500 W/m² gives 2. If the right side is zero, the result is infinity or NaN and no
            // exception is thrown.
            return left.WattsPerSquareMeter / right.WattsPerSquareMeter;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(Intensity left, Intensity right)
        {
            // The right operand is converted into the left operand's unit before comparing, so the
            // result can differ from a comparison done in the right operand's unit by rounding.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(Intensity left, Intensity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(Intensity left, Intensity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(Intensity left, Intensity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(Intensity left, Intensity right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(Intensity left, Intensity right)
        {
            return !(left == right);
        }

        /// <summary>Compare to another Intensity by value.</summary>
        public int CompareTo(object obj)
        {
            // A null argument throws instead of sorting first as IComparable usually allows, and a
            // value of another type throws too.
            if (obj == null) throw new System.ArgumentNullException(nameof(obj));
            if (!(obj is Intensity objIntensity)) throw new System.ArgumentException("Expected type Intensity.", nameof(obj));
            return CompareTo(objIntensity);
        }

        /// <summary>Compare to another Intensity by value.</summary>
        public int CompareTo(Intensity other)
        {
            // This compares in this instance's unit. Because conversion can round, a.CompareTo(b)
            // and b.CompareTo(a) are not guaranteed to be exact opposites.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>Returns true if <paramref name="obj"/> is an Intensity with the same value.</summary>
        public override bool Equals(object obj)
        {
            if(obj is null || !(obj is Intensity objIntensity))
                return false;

            return this.Equals(objIntensity);
        }

        /// <summary>Returns true if <paramref name="other"/> has the same value after conversion to the base unit.</summary>
        public bool Equals(Intensity other)
        {
            // Equality is exact after conversion, so 1 kW/m² and 1000 W/m² are equal only when the
            // converted double matches bit for bit. Use the overload that takes a tolerance for
            // computed values.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>Returns true if <paramref name="other"/> is equal within the given tolerance.</summary>
        public bool Equals(Intensity other, double tolerance, UnitsNet.ComparisonType comparisonType)
        {
            // A negative tolerance is rejected. Zero is allowed and means an exact match.
            if (tolerance < 0)
                throw new System.ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
            
            double thisValue = (double)this.Value;
            // The other value is converted into this instance's unit, not the base unit as the
            // variable name suggests.
            double otherValueInBaseUnits = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInBaseUnits, tolerance, comparisonType);
        }

        /// <inheritdoc/>
        // ReSharper disable once NonReadonlyMemberInGetHashCode
        public override int GetHashCode() => new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to another unit representation.
        /// </summary>
        public double As(IntensityUnit unit)
        {
            // When the units match, the raw value is returned with no conversion arithmetic.
            if (object.Equals(Unit, unit))
                return System.Convert.ToDouble(Value);

            return System.Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        ///     Convert to the unit that <paramref name="unitSystem"/> maps to.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        ///     If <paramref name="unitSystem"/> is <c>null</c>.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        ///     If no mapping exist for <paramref name="unitSystem"/> to <see cref="IntensityUnit"/>.
        /// </exception>
        public double As(UnitsNet.UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new System.ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (units == null)
                throw new System.ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(units.Value);
        }

        /// <inheritdoc />
        double UnitsNet.IQuantity.As(System.Enum unit)
        {
            // Passing a null unit fails the pattern match and then throws NullReferenceException
            // from unit.GetType(), not ArgumentException.
            if(!(unit is IntensityUnit unitAsIntensityUnit))
                throw new System.ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(IntensityUnit)} is supported.", nameof(unit));

            return As(unitAsIntensityUnit);
        }

        /// <summary>
        ///     Converts this Intensity to another Intensity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Intensity with the specified unit.</returns>
        public Intensity ToUnit(IntensityUnit unit)
        {
            // The result holds the converted value, so later conversions start from that value
            // rather than the original.
            var convertedValue = GetValueAs(unit);
            return new Intensity(convertedValue, unit);
        }

        /// <summary>
        /// Converts this Intensity to another Intensity with the unit representation <paramref name="unit"/>.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">
        ///     If <paramref name="unit"/> is <c>null</c>.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        ///     If <paramref name="unit"/> is not an instance of <see cref="IntensityUnit"/>.
        /// </exception>
        UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(System.Enum unit)
        {
            // A null unit reaches unit.GetType() in the same way as in As.
            if(!(unit is IntensityUnit unitAsIntensityUnit))
                throw new System.ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(IntensityUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsIntensityUnit);
        }

        /// <summary>
        ///     Converts this Intensity to another Intensity with a unit representation in <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>A Intensity with the specified unit.</returns>
        /// <exception cref="System.ArgumentNullException">
        ///     If <paramref name="unitSystem"/> is <c>null</c>.
        /// </exception>
        /// <exception cref="System.ArgumentException">
        ///     If no mapping exist for <paramref name="unitSystem"/> to <see cref="IntensityUnit"/>.
        /// </exception>
        public Intensity ToUnit(UnitsNet.UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new System.ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return units == null
                ? throw new System.ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
                : ToUnit(units.Value);
        }


        /// <inheritdoc />
        UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(UnitsNet.UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc />
        UnitsNet.IQuantity<IntensityUnit> UnitsNet.IQuantity<IntensityUnit>.ToUnit(IntensityUnit unit) => ToUnit(unit);

        /// <inheritdoc />
        UnitsNet.IQuantity<IntensityUnit> UnitsNet.IQuantity<IntensityUnit>.ToUnit(UnitsNet.UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Every conversion goes through W/m², so each unit needs one case here and one inverse
            // case in GetValueAs. A unit added to IntensityUnit without both cases throws
            // NotImplementedException when it is converted.
            switch(Unit)
            {
                // One kW/m² is 1000 W/m², so 2.5 kW/m² gives 2500.
                case IntensityUnit.KilowattPerSquareMeter: return _value * 1e3d;
                // Horsepower per square inch to W/m²: multiply by 745.699872 W per horsepower,
                // then divide by 0.00064516 m² per square inch. For example, 1 hp/in² gives
                // 745.699872 / 0.00064516 ≈ 1,155,837 W/m². The multiplication comes before the
                // division, and this order must stay the exact inverse of the matching case in
                // GetValueAs.
                case IntensityUnit.MechanicalHorsepowerPerSquareInch: return (_value * 745.699872) / 0.00064516;
                case IntensityUnit.WattPerSquareMeter: return _value;
                // Dividing by 1e-6 scales up by a million: 1 W/mm² gives 1,000,000 W/m².
                // GetValueAs undoes this by multiplying by 1e-6.
                case IntensityUnit.WattPerSquareMillimeter: return _value / 1e-6;
                default:
                    throw new System.NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }
        
        /// <summary>
        /// The result always carries BaseUnit. Its value is the stored value scaled by that unit's
        /// factor in GetValueInBaseUnit.
        /// </summary>
        internal Intensity ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Intensity(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// This converts the stored value to the given unit through the base unit. Arithmetic,
        /// comparison and equality all call it, so the constants here drive every cross-unit
        /// result.
        /// </summary>
        private double GetValueAs(IntensityUnit unit)
        {
            // When the units already match, the stored value is returned unchanged. This skips the
            // base-unit round trip and the rounding error it would add.
            if(Unit == unit) return _value;

            var baseUnitValue = GetValueInBaseUnit();
            
            switch(unit)
            {
                // This is the inverse of the kilowatt case in GetValueInBaseUnit: 2500 W/m² gives
                // 2.5 kW/m².
                case IntensityUnit.KilowattPerSquareMeter: return baseUnitValue/1e3d;
                // This is the inverse of the horsepower case in GetValueInBaseUnit: divide by
                // 745.699872, then multiply by 0.00064516. For example, 1,155,837 W/m² gives about
                // 1 hp/in². If either constant changes here, it must change there too, or round
                // trips will drift.
                case IntensityUnit.MechanicalHorsepowerPerSquareInch: return (baseUnitValue/745.699872) * 0.00064516;
                case IntensityUnit.WattPerSquareMeter: return baseUnitValue;
                // This multiplies by 1e-6, the inverse of the division in GetValueInBaseUnit. For
                // example, 2,000,000 W/m² gives 2 W/mm².
                case IntensityUnit.WattPerSquareMillimeter: return baseUnitValue*1e-6;
                default:
                    throw new System.NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        ///     Get default string representation of value and unit using the specified format provider to format the value.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for the numeric value.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(System.IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant after decimal point, then gets unit
        ///     abbreviation for <see cref="BaseUnit" />.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="UnitsNetSetup.DefaultCulture" /> if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">
        ///     The number of significant digits after the radix point.
        /// </param>
        /// <returns>String representation.</returns>
        [System.Obsolete("This method is deprecated and will be removed at a future release. " +
                         "Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 " +
                         "is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(System.IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = System.Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit with unit abbreviation provided as cultures abbreviation for
        ///     <paramref name="unit" />.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="UnitsNetSetup.DefaultCulture" /> if null.
        /// </param>
        /// <param name="format">The custom format to apply to the numeric value.</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [System.Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]        
        public string ToString(System.IFormatProvider provider, string format, params object[] args)
        {
            if(format == null)
                throw new System.ArgumentNullException(nameof(format));
            
            if(args == null)
                throw new System.ArgumentNullException(nameof(args));

            // When no provider is given, this falls back to the current UI culture rather than to
            // UnitsNetSetup.DefaultCulture.
            provider = provider ?? System.Globalization.CultureInfo.CurrentUICulture;

            var value = System.Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            
            return string.Format(provider, format, formatArgs);
        }
 
        /// <summary>
        ///     Get string representation of value and unit in the given format, using the current UI culture.
        /// </summary>
        /// <param name="format">The custom format to apply to the numeric value.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // Formatting here uses CurrentUICulture, not CurrentCulture, so the decimal separator
            // follows the UI language.
            return ToString(format, System.Globalization.CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit with the two-letter ISO language name formatted with the given culture.
        ///</summary>
        /// <param name="format">The custom format to apply to the numeric value.</param>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="UnitsNetSetup.DefaultCulture"/> if null.</param>
        /// <returns>String representation</returns>
        public string ToString(string format, System.IFormatProvider provider)
        {            
            return UnitsNet.QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        /// <summary>
        ///     Returns TypeCode for Intensity
        /// </summary>
        System.TypeCode System.IConvertible.GetTypeCode()
        {
            return System.TypeCode.Object;
        }

        /// <summary>Converts the value of this instance to an equivalent <see cref="bool" /> value using the specified culture-specific formatting information.</summary>
        /// <returns>A <see cref="bool" /> value equivalent to the value of this instance.</returns>
        bool System.IConvertible.ToBoolean(System.IFormatProvider provider)
        {
            throw new System.InvalidCastException($"Converting {typeof(Intensity)} to bool is not supported.");
        }

        /// <summary>Converts the value of this instance to an equivalent <see cref="byte" /> value using the specified culture-specific formatting information.</summary>
        /// <returns>A <see cref="byte" /> value equivalent to the value of this instance.</returns>
        byte System.IConvertible.ToByte(System.IFormatProvider provider)
        {
            // The narrowing conversions below use the stored value in its own unit, not in W/m².
            // Values outside the target range throw OverflowException from Convert.
            return System.Convert.ToByte(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent <see cref="char" /> value using the specified culture-specific formatting information.</summary>
        /// <returns>A <see cref="char" /> value equivalent to the value of this instance.</returns>
        char System.IConvertible.ToChar(System.IFormatProvider provider)
        {
            throw new System.InvalidCastException($"Converting {typeof(Intensity)} to char is not supported.");
        }

        /// <summary>Converts the value of this instance to an equivalent <see cref="System.DateTime" /> value using the specified culture-specific formatting information.</summary>
        /// <returns>A <see cref="System.DateTime" /> instance equivalent to the value of this instance.</returns>
        System.DateTime System.IConvertible.ToDateTime(System.IFormatProvider provider)
        {
            throw new System.InvalidCastException($"Converting {typeof(Intensity)} to DateTime is not supported.");
        }

        /// <summary>Converts the value of this instance to an equivalent <see cref="decimal" /> number using the specified culture-specific formatting information.</summary>
        /// <returns>A <see cref="decimal" /> number equivalent to the value of this instance.</returns>
        decimal System.IConvertible.ToDecimal(System.IFormatProvider provider)
        {
            // A value outside the range of decimal throws OverflowException.
            return System.Convert.ToDecimal(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent double-precision floating-point number using the specified culture-specific formatting information.</summary>
        /// <returns>A double-precision floating-point number equivalent to the value of this instance.</returns>
        double System.IConvertible.ToDouble(System.IFormatProvider provider)
        {
            return System.Convert.ToDouble(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent <see cref="short" /> number using the specified culture-specific formatting information.</summary>
        /// <returns>A <see cref="short" /> number equivalent to the value of this instance.</returns>
        short System.IConvertible.ToInt16(System.IFormatProvider provider)
        {
            return System.Convert.ToInt16(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent <see cref="int" /> number using the specified culture-specific formatting information.</summary>
        /// <returns>A <see cref="int" /> number equivalent to the value of this instance.</returns>
        int System.IConvertible.ToInt32(System.IFormatProvider provider)
        {
            return System.Convert.ToInt32(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent <see cref="long" /> number using the specified culture-specific formatting information.</summary>
        /// <returns>A <see cref="long" /> number equivalent to the value of this instance.</returns>
        long System.IConvertible.ToInt64(System.IFormatProvider provider)
        {
            return System.Convert.ToInt64(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent <see cref="sbyte" /> number using the specified culture-specific formatting information.</summary>
        /// <returns>A <see cref="sbyte" /> number equivalent to the value of this instance.</returns>
        sbyte System.IConvertible.ToSByte(System.IFormatProvider provider)
        {
            return System.Convert.ToSByte(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent single-precision floating-point number using the specified culture-specific formatting information.</summary>
        /// <returns>A single-precision floating-point number equivalent to the value of this instance.</returns>
        float System.IConvertible.ToSingle(System.IFormatProvider provider)
        {
            return System.Convert.ToSingle(_value);
        }

        /// <summary>Converts the numeric value of this instance to its equivalent string representation using the specified culture-specific format information.</summary>
        /// <param name="provider">An object that supplies culture-specific formatting information.</param>
        /// <returns>The string representation of the value of this instance, formatted with <paramref name="provider" />.</returns>
        string System.IConvertible.ToString(System.IFormatProvider provider)
        {
            return ToString(provider);
        }

        /// <summary>Converts the value of this instance to an <see cref="object" /> of the specified <see cref="System.Type" /> that has an equivalent value, using the specified culture-specific formatting information.</summary>
        /// <returns>An <see cref="object" /> instance of type <paramref name="conversionType" /> whose value is equivalent to the value of this instance.</returns>
        object System.IConvertible.ToType(System.Type conversionType, System.IFormatProvider provider)
        {
            // Only conversions to the quantity itself, its unit, its quantity type, its info and
            // its dimensions are supported. Every other target type throws InvalidCastException.
            if(conversionType == typeof(Intensity))
                return this;
            else if(conversionType == typeof(IntensityUnit))
                return Unit;
            else if(conversionType == typeof(UnitsNet.QuantityType))
                return QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if (conversionType == typeof(UnitsNet.BaseDimensions))
                return BaseDimensions;
            else
                throw new System.InvalidCastException($"Converting {typeof(Intensity)} to {conversionType} is not supported.");
        }

        /// <summary>Converts the value of this instance to an equivalent <see cref="ushort" /> number using the specified culture-specific formatting information.</summary>
        /// <returns>A <see cref="ushort" /> number equivalent to the value of this instance.</returns>
        ushort System.IConvertible.ToUInt16(System.IFormatProvider provider)
        {
            return System.Convert.ToUInt16(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent <see cref="uint" /> number using the specified culture-specific formatting information.</summary>
        /// <returns>A <see cref="uint" /> number equivalent to the value of this instance.</returns>
        uint System.IConvertible.ToUInt32(System.IFormatProvider provider)
        {
            return System.Convert.ToUInt32(_value);
        }

        /// <summary>Converts the value of this instance to an equivalent <see cref="ulong" /> number using the specified culture-specific formatting information.</summary>
        /// <returns>A <see cref="ulong" /> number equivalent to the value of this instance.</returns>
        ulong System.IConvertible.ToUInt64(System.IFormatProvider provider)
        {
            return System.Convert.ToUInt64(_value);
        }
        #endregion
    }
}
