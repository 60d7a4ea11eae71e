// ReSharper disable once CheckNamespace
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Displacement
    /// </summary>
    public struct Displacement : IQuantity<DisplacementUnit>, IEquatable<Displacement>, IComparable, IComparable<Displacement>, IConvertible, IFormattable
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with, or <c>null</c> if the quantity was default constructed and
        ///     is thus unitless.
        /// </summary>
        private readonly DisplacementUnit? _unit;

        static Displacement()
        {
            BaseUnit = DisplacementUnit.Meter;
            MaxValue = new Displacement(double.MaxValue, BaseUnit);
            MinValue = new Displacement(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            Units = ((DisplacementUnit[])Enum.GetValues(typeof(DisplacementUnit))).Cast<DisplacementUnit>().Except(new DisplacementUnit[]{ DisplacementUnit.Undefined }).ToArray();
            Zero = new Displacement(0, BaseUnit);
            BaseDimensions = new BaseDimensions(1, 0, 0, 0, 0, 0, 0);
            Info = new QuantityInfo<DisplacementUnit>("Displacement",
                new UnitInfo<DisplacementUnit>[]
                {
                    new UnitInfo<DisplacementUnit>(DisplacementUnit.Centimeter, BaseUnits.Undefined),
                    new UnitInfo<DisplacementUnit>(DisplacementUnit.Foot, BaseUnits.Undefined),
                    new UnitInfo<DisplacementUnit>(DisplacementUnit.Inch, BaseUnits.Undefined),
                    new UnitInfo<DisplacementUnit>(DisplacementUnit.Meter, BaseUnits.Undefined),
                    new UnitInfo<DisplacementUnit>(DisplacementUnit.Millimeter, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }
    
        /// <summary>
        ///     Creates the quantity with a value in the <see cref="DisplacementUnit" /> specified by <paramref name="unit" />.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is <c>NaN</c> or <c><see cref="double.NegativeInfinity" />/<see cref="double.PositiveInfinity" /></c>.</exception>
        public Displacement(double value, DisplacementUnit unit)
        {
            if(unit == DisplacementUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the first unit that matches the base units of the given unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentException">
        ///     If value is <c>NaN</c> or <c><see cref="double.NegativeInfinity" />.
        ///     /<see cref="double.PositiveInfinity" /></c>.
        /// </exception>
        /// <exception cref="ArgumentNullException">If unit system is null.</exception>
        /// <exception cref="ArgumentException">If no units were found for the given UnitSystem.</exception>
        public Displacement(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc cref="IQuantity.QuantityInfo" />
        public static QuantityInfo<DisplacementUnit> Info { get; }

        #region Static Properties

        /// <inheritdoc cref="IQuantity.BaseDimensions" />
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="DisplacementUnit" /> that is used to create the quantity when using default constructor,
        ///     <see cref="Displacement()" />.
        /// </summary>
        public static DisplacementUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of Displacement
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Displacement MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of Displacement
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Displacement MinValue { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the Displacement quantity.
        /// </summary>
        public static DisplacementUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Meter.
        /// </summary>
        public static Displacement Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <inheritdoc cref="IQuantity.Unit" />
        public DisplacementUnit Unit => _unit ?? BaseUnit;

        /// <inheritdoc cref="IQuantity.QuantityInfo" />
        public QuantityInfo<DisplacementUnit> QuantityInfo => Info;

        /// <inheritdoc cref="IQuantity.QuantityInfo" />
        UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc cref="IQuantity.Dimensions" />
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get Displacement in Centimeters.
        /// </summary>
        public double Centimeters => As(DisplacementUnit.Centimeter);

        /// <summary>
        ///     Get Displacement in Feet.
        /// </summary>
        public double Feet => As(DisplacementUnit.Foot);

        /// <summary>
        ///     Get Displacement in Inches.
        /// </summary>
        public double Inches => As(DisplacementUnit.Inch);

        /// <summary>
        ///     Get Displacement in Meters.
        /// </summary>
        public double Meters => As(DisplacementUnit.Meter);

        /// <summary>
        ///     Get Displacement in Millimeters.
        /// </summary>
        public double Millimeters => As(DisplacementUnit.Millimeter);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(DisplacementUnit unit) => GetAbbreviation(unit, provider: null);

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="provider">Format provider to use for localization. If <c>null</c>, the <see cref="CultureInfo.CurrentUICulture"/> is used.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(DisplacementUnit unit, IFormatProvider provider) => UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get Displacement from Centimeters.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static Displacement FromCentimeters(QuantityValue centimeters)
        {
            double value = (double) centimeters;
            return new Displacement(value, DisplacementUnit.Centimeter);
        }
        /// <summary>
        ///     Get Displacement from Feet.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static Displacement FromFeet(QuantityValue feet)
        {
            double value = (double) feet;
            return new Displacement(value, DisplacementUnit.Foot);
        }
        /// <summary>
        ///     Get Displacement from Inches.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static Displacement FromInches(QuantityValue inches)
        {
            double value = (double) inches;
            return new Displacement(value, DisplacementUnit.Inch);
        }
        /// <summary>
        ///     Get Displacement from Meters.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static Displacement FromMeters(QuantityValue meters)
        {
            double value = (double) meters;
            return new Displacement(value, DisplacementUnit.Meter);
        }
        /// <summary>
        ///     Get Displacement from Millimeters.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static Displacement FromMillimeters(QuantityValue millimeters)
        {
            double value = (double) millimeters;
            return new Displacement(value, DisplacementUnit.Millimeter);
        }
    
        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="DisplacementUnit" /> to <see cref="Displacement" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>Displacement unit value.</returns>
        public static Displacement From(QuantityValue value, DisplacementUnit fromUnit)
        {
            return new Displacement((double)value, fromUnit);
        }
    
        /// <summary>
        ///     Parse a unit string using the current culture.
        /// </summary>
        /// <param name="str">Unit string.</param>
        /// <returns>The parsed unit.</returns>
        public static Talneto.BaselineZ.Utils.UnitSystems.Units.DisplacementUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }
        
        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">Unit string.</param>
        /// <param name="provider">Format provider to use for lookup. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>The parsed unit.</returns>
        public static Talneto.BaselineZ.Utils.UnitSystems.Units.DisplacementUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<Talneto.BaselineZ.Utils.UnitSystems.Units.DisplacementUnit>(str, provider);
        }
    
        /// <summary>
        ///     Try to parse a unit string using the current culture.
        /// </summary>
        /// <param name="str">Unit string.</param>
        /// <param name="unit">The parsed unit.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out Talneto.BaselineZ.Utils.UnitSystems.Units.DisplacementUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }
    
        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">Unit string.</param>
        /// <param name="unit">The parsed unit.</param>
        /// <param name="provider">Format provider to use for lookup. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out Talneto.BaselineZ.Utils.UnitSystems.Units.DisplacementUnit unit)
        {
            return UnitParser.Default.TryParse<Talneto.BaselineZ.Utils.UnitSystems.Units.DisplacementUnit>(str, provider, out unit);
        }

        /// <summary>
        ///     Parse a string with optional unit representation using the current culture.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <returns>The parsed quantity.</returns>
        public static Displacement Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with optional unit representation. E.g. "55.1 cm" or "55,1 cm" ifEU culture.
        /// </summary>
        ///
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use for each unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>The parsed quantity.</returns>
        public static Displacement Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<Displacement, DisplacementUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with unit into a strongly typed <see cref="Displacement" /> representation using the current culture.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out Displacement result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with unit into a strongly typed <see cref="Displacement" /> representation.
        /// </summary>
        ///
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use for each unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out Displacement result)
        {
            return QuantityParser.Default.TryParse<Displacement, DisplacementUnit>(
                str,
                provider,
                From,
                out result);
        }
    
    #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static Displacement operator -(Displacement right)
        {
            return new Displacement(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Displacement"/> from adding two <see cref="Displacement"/>.</summary>
        public static Displacement operator +(Displacement left, Displacement right)
        {
            return new Displacement(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Displacement"/> from subtracting two <see cref="Displacement"/>.</summary>
        public static Displacement operator -(Displacement left, Displacement right)
        {
            return new Displacement(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Displacement"/> from multiplying value and <see cref="Displacement"/>.</summary>
        public static Displacement operator *(double left, Displacement right)
        {
            return new Displacement(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Displacement"/> from multiplying value and <see cref="Displacement"/>.</summary>
        public static Displacement operator *(Displacement left, double right)
        {
            return new Displacement(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Displacement"/> from dividing <see cref="Displacement"/> by value.</summary>
        public static Displacement operator /(Displacement left, double right)
        {
            return new Displacement(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="Displacement"/> by <see cref="Displacement"/>.</summary>
        public static double operator /(Displacement left, Displacement right)
        {
            return left.Meters / right.Meters;
        }
        #endregion

        #region Logical Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(Displacement left, Displacement right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(Displacement left, Displacement right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(Displacement left, Displacement right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(Displacement left, Displacement right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(Displacement left, Displacement right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(Displacement left, Displacement right)
        {
            return !(left == right);
        }

        /// <inheritdoc cref="object.Equals(object)" />
        public override bool Equals(object obj)
        {
            if (obj is null || !(obj is Displacement objDisplacement))
                return false;
            return Equals(objDisplacement);
        }

        /// <inheritdoc cref="object.GetHashCode()" />
        public override int GetHashCode()
        {
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }
        #endregion

        #region IComparable Members

        /// <inheritdoc cref="IComparable.CompareTo(object)" />
        public int CompareTo(object obj)
        {
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is Displacement objDisplacement)) throw new ArgumentException("Expected type Displacement.", nameof(obj));
            return CompareTo(objDisplacement);
        }

        /// <inheritdoc cref="IComparable{T}.CompareTo(T)" />
        public int CompareTo(Displacement other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        #endregion

        /// <inheritdoc cref="IEquatable{T}.Equals(T)" />
        public bool Equals(Displacement other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     <para>Compare equality to another Displacement within the given absolute or relative tolerance.</para>
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the current quantity is equal to the other quantity within the given tolerance.</returns>
        ///
        /// <exception cref="ArgumentOutOfRangeException">
        ///     tolerance is negative.
        ///     <paramref name="comparisonType" />
        ///     is not an element of
        ///     <see cref="ComparisonType" />
        ///     .
        /// </exception>
        public bool Equals(Displacement other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            return UnitsNet.Comparison.Equals((double)this.Value, (double)other.As(this.Unit), tolerance, comparisonType);
        }
        
        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(DisplacementUnit unit) => Unit == unit ? Convert.ToDouble(Value) : Convert.ToDouble(GetValueAs(unit));

        /// <summary>
        ///     Convert to the first unit that matches the base units of the given <see cref="UnitSystem"/>.
        /// </summary>
        /// <param name="unitSystem">The unit system to get the unit from.</param>
        /// <returns>Value converted to the matching unit.</returns>
        /// <exception cref="ArgumentException">No unit was found for the given <see cref="UnitSystem" />.</exception>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if (units is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(units.Value);
        }

        /// <inheritdoc cref="As(DisplacementUnit)" />
        double IQuantity.As(Enum unit) => As(unit is DisplacementUnit unitAsDisplacementUnit ? unitAsDisplacementUnit : throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(DisplacementUnit)} is supported.", nameof(unit)));

        /// <summary>
        ///     Converts this Displacement to another Displacement with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Displacement with the specified unit.</returns>
        public Displacement ToUnit(DisplacementUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new Displacement(convertedValue, unit);
        }

        /// <inheritdoc cref="ToUnit(UnitsNet.UnitSystem)" />
        IQuantity IQuantity.ToUnit(Enum unit) => ToUnit(unit is DisplacementUnit unitAsDisplacementUnit ? unitAsDisplacementUnit : throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(DisplacementUnit)} is supported.", nameof(unit)));

        /// <summary>
        ///     Converts the current Displacement to a specific unit representation contained in the specified
        ///     <see cref="UnitSystem"/>, which must already be defined.
        /// </summary>
        /// <param name="unitSystem">The unit system to get the unit from.</param>
        /// <returns>A Displacement with the specified unit.</returns>
        /// <exception cref="ArgumentException">
        ///     No unit was found for the given <see cref="UnitsNet.QuantityType" /> and <see cref="UnitSystem" />.
        /// </exception>
        public Displacement ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if (units is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(units.Value);
        }
        
        /// <inheritdoc cref="ToUnit(UnitsNet.UnitSystem)" />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        
        /// <inheritdoc cref="ToUnit(DisplacementUnit)" />
        IQuantity<DisplacementUnit> IQuantity<DisplacementUnit>.ToUnit(DisplacementUnit unit) => ToUnit(unit);

        /// <inheritdoc cref="ToUnit(UnitSystem)" />
        IQuantity<DisplacementUnit> IQuantity<DisplacementUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value and unit to the base unit, Meter.
        /// </summary>
        /// <returns>The value expressed in the base unit.</returns>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case DisplacementUnit.Centimeter: return _value * 0.01;
                case DisplacementUnit.Foot: return _value * 0.3048;
                case DisplacementUnit.Inch: return _value * 0.0254;
                case DisplacementUnit.Meter: return _value;
                case DisplacementUnit.Millimeter: return _value * 0.001;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        ///     Creates a copy of this quantity expressed in the base unit.
        /// </summary>
        internal Displacement ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Displacement(baseUnitValue, BaseUnit);
        }

        /// <summary>
        ///     Gets the numeric value of this quantity expressed in <paramref name="unit" />.
        /// </summary>
        private double GetValueAs(DisplacementUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case DisplacementUnit.Centimeter: return baseUnitValue / 0.01;
                case DisplacementUnit.Foot: return baseUnitValue / 0.3048;
                case DisplacementUnit.Inch: return baseUnitValue / 0.0254;
                case DisplacementUnit.Meter: return baseUnitValue;
                case DisplacementUnit.Millimeter: return baseUnitValue / 0.001;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }
        
        /// <inheritdoc cref="object.ToString()" />
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        ///     Get default string representation of value and unit using the given format provider.
        /// </summary>
        /// <param name="provider">Format to use for each unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }
        
        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for each unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. If the value has more digits before the radix than can be fit within
        ///     the maximum length, the string will be in exponential form with as many significant digits as will fit.
        ///     Only use this method when <see cref="System.Threading.Thread.CurrentThread" />.CurrentUICulture is not appropriate,
        ///     such as for
        ///     [when logging to a Troubleshooting Log](http://troubleshootingtoolbox.com/troubleshooting-logs/#Guidelines_for_choosing_a_target_culture)
        /// </summary>
        /// <param name="provider">Format to use for each unit. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">String format to use.</param>
        /// <param name="args">Arguments to use in format string.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof (format));
            if (args == null)
                throw new ArgumentNullException(nameof (args));
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }
        
        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">The format string.</param>
        /// <param name="provider">Format to use for each unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }
        
        //Explicit implementation of IConvertible, based on the size of the internal memory structure.
        //Internally uses 'double' at the moment.
    
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }
        
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }
    
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }
    
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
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
    
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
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
    
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Displacement)} to bool is not supported.");
        }
    
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Displacement)} to char is not supported.");
        }
    
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Displacement)} to DateTime is not supported.");
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }
        
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if(conversionType == typeof(Displacement))
                return this;
            else if(conversionType == typeof(DisplacementUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(Displacement)} to {conversionType} is not supported.");
        }

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }
    }
}
