namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    #pragma warning disable CS1591 // disable warning triggered when <GenerateDocumentationFile> is true but some types don't have XML comments

    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using UnitsNet;
    using UnitsNet.Units;
    using UnitsNet.InternalHelpers;
    using Talneto.BaselineZ.Utils.UnitSystems.Units;

    /// <summary>
    ///     Weight per Length
    /// </summary>
    public struct WeightPerLength : IQuantity<WeightPerLengthUnit>,
        IQuantity,
        IFormattable,
        IEquatable<WeightPerLength>,
        IComparable,
        IComparable<WeightPerLength>,
        IConvertible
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
        private readonly WeightPerLengthUnit? _unit;

        static WeightPerLength()
        {
            Info = new QuantityInfo<WeightPerLengthUnit>("WeightPerLength",
                new UnitInfo<WeightPerLengthUnit>[]
                {
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<WeightPerLengthUnit>(WeightPerLengthUnit.KilogramForcePerMeter, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<WeightPerLengthUnit>(WeightPerLengthUnit.NewtonPerMeter, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<WeightPerLengthUnit>(WeightPerLengthUnit.PoundForcePerFoot, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value and unit.
        /// </summary>
        /// <param name="value">Value to construct with.</param>
        /// <param name="unit">Unit representation to construct with.</param>
        public WeightPerLength(double value, WeightPerLengthUnit unit)
        {
            if(unit == WeightPerLengthUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }
        
        /// <summary>
        ///     Creates the quantity with a value and the default unit of the unit system.
        /// </summary>
        /// <param name="value">Value to construct with.</param>
        /// <param name="unitSystem">Unit system to get the default unit from.</param>
        public WeightPerLength(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            _value = Guard.EnsureValidNumber(value, nameof(value));
            if(firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            _unit = firstUnitInfo.Value;
        }

        /// <summary>
        ///     Creates <see cref="WeightPerLength"/> from <see cref="KilogramForcesPerMeter"/>.
        /// </summary>
        /// 
        public static WeightPerLength FromKilogramForcesPerMeter(QuantityValue kilogramforcespermeter)
        {
            double value = (double) kilogramforcespermeter;
            return new WeightPerLength(value, WeightPerLengthUnit.KilogramForcePerMeter);
        }
        /// <summary>
        ///     Creates <see cref="WeightPerLength"/> from <see cref="NewtonsPerMeter"/>.
        /// </summary>
        /// 
        public static WeightPerLength FromNewtonsPerMeter(QuantityValue newtonspermeter)
        {
            double value = (double) newtonspermeter;
            return new WeightPerLength(value, WeightPerLengthUnit.NewtonPerMeter);
        }
        /// <summary>
        ///     Creates <see cref="WeightPerLength"/> from <see cref="PoundForcesPerFoot"/>.
        /// </summary>
        /// 
        public static WeightPerLength FromPoundForcesPerFoot(QuantityValue poundforcesperfoot)
        {
            double value = (double) poundforcesperfoot;
            return new WeightPerLength(value, WeightPerLengthUnit.PoundForcePerFoot);
        }

        /// <summary>
        /// Dynamically convert from value and unit enum <see cref="WeightPerLengthUnit" /> to <see cref="WeightPerLength" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>WeightPerLength unit value.</returns>
        public static WeightPerLength From(QuantityValue value, WeightPerLengthUnit fromUnit)
        {
            return new WeightPerLength((double) value, fromUnit);
        }
        
        #region Static Properties

        /// <summary>
        ///     Information about the WeightPerLength quantity and its units.
        /// </summary>
        public static QuantityInfo<WeightPerLengthUnit> Info { get; }

        /// <summary>
        ///     The base unit of WeightPerLength, which is NewtonPerMeter. All conversions go via this value.
        /// </summary>
        public static WeightPerLengthUnit BaseUnit { get; } = WeightPerLengthUnit.NewtonPerMeter;

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit NewtonPerMeter.
        /// </summary>
        public static WeightPerLength Zero { get; } = new WeightPerLength(0, BaseUnit);

        /// <summary>
        ///     Value of the quantity.
        /// </summary>
        public double Value => _value;

        /// <summary>
        ///     Unit of the quantity.
        /// </summary>
        public WeightPerLengthUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     Information about this quantity and its units.
        /// </summary>
        public QuantityInfo<WeightPerLengthUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;
        
        /// <summary>
        ///     Gets an instance of this quantity with the maximum value, in base units.
        /// </summary>
        /// <remarks>This property will soon be removed. If you think you need it, please leave a comment here <see href="https://github.com/angularsen/UnitsNet/issues/848">#848</see>.</remarks>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static WeightPerLength MaxValue { get; } = new WeightPerLength(double.MaxValue, BaseUnit);

        /// <summary>
        ///     Gets an instance of this quantity with the minimum value, in base units.
        /// </summary>
        /// <remarks>This property will soon be removed. If you think you need it, please leave a comment here <see href="https://github.com/angularsen/UnitsNet/issues/848">#848</see>.</remarks>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static WeightPerLength MinValue { get; } = new WeightPerLength(double.MinValue, BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityType"/> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } = new BaseDimensions(0, 1, -2, 0, 0, 0, 0);


        /// <summary>
        ///     All units of measurement for the WeightPerLength quantity.
        /// </summary>
        public static WeightPerLengthUnit[] Units { get; } = Enum.GetValues(typeof(WeightPerLengthUnit)).Cast<WeightPerLengthUnit>().Except(new WeightPerLengthUnit[]{ WeightPerLengthUnit.Undefined }).ToArray();

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get WeightPerLength in KilogramForcesPerMeter.
        /// </summary>
        public double KilogramForcesPerMeter => As(WeightPerLengthUnit.KilogramForcePerMeter);

        /// <summary>
        ///     Get WeightPerLength in NewtonsPerMeter.
        /// </summary>
        public double NewtonsPerMeter => As(WeightPerLengthUnit.NewtonPerMeter);

        /// <summary>
        ///     Get WeightPerLength in PoundForcesPerFoot.
        /// </summary>
        public double PoundForcesPerFoot => As(WeightPerLengthUnit.PoundForcePerFoot);

        #endregion
        
        #region Static Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", using the default culture.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static WeightPerLength Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with the specified culture or format provider.
        ///     <example>Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"));</example>
        /// </summary>
        /// <exception cref="ArgumentNullException">The value of 's' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     <para>'s' cannot be empty or consist only of white-space characters.</para>
        ///     <para>-or-</para>
        ///     <para>'s' does not contain a valid string representation of a quantity.</para>
        /// </exception>
        /// <exception cref="OverflowException">
        ///     's' represents a number less than <see cref="MinValue"/> or greater than <see cref="MaxValue"/>.
        /// </exception>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        ///     <example>5.5 m</example>
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.</param>
        public static WeightPerLength Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<WeightPerLength, WeightPerLengthUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string as <see cref="WeightPerLength"/>, using the default culture.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful parse.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string? str, out WeightPerLength result)
        {
            return TryParse(str, null, out result);
        }
        
        /// <summary>
        ///     Try to parse a string with the specified culture or format provider as <see cref="WeightPerLength"/>.
        ///     <example>Length.TryParse("5.5 m", CultureInfo.GetCultureInfo("en-US"), out length);</example>
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        ///     <example>5.5 m</example>
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.</param>
        /// <param name="result">Resulting unit quantity if successful parse.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string? str, IFormatProvider? provider, out WeightPerLength result)
        {
            return QuantityParser.Default.TryParse<WeightPerLength, WeightPerLengthUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string, using the default culture.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static WeightPerLengthUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }
        
        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.</param>
        public static WeightPerLengthUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitParser.Default.Parse<WeightPerLengthUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string as <see cref="WeightPerLengthUnit"/>, using the default culture.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="unit">Resulting unit if successful parse.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out WeightPerLengthUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }
        
        /// <summary>
        ///     Try to parse a string with the specified culture or format provider as <see cref="WeightPerLengthUnit"/>.
        ///     <example>Length.TryParseUnit("m", CultureInfo.GetCultureInfo("en-US"), out lengthUnit);</example>
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        ///     <example>5.5 m</example>
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.</param>
        /// <param name="unit">Resulting unit if successful parse.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out WeightPerLengthUnit unit)
        {
            return UnitParser.Default.TryParse<WeightPerLengthUnit>(str, provider, out unit);
        }

        #endregion
        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static WeightPerLength operator -(WeightPerLength right)
        {
            return new WeightPerLength(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="WeightPerLength"/> from adding two <see cref="WeightPerLength"/>.</summary>
        public static WeightPerLength operator +(WeightPerLength left, WeightPerLength right)
        {
            return new WeightPerLength(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="WeightPerLength"/> from subtracting two <see cref="WeightPerLength"/>.</summary>
        public static WeightPerLength operator -(WeightPerLength left, WeightPerLength right)
        {
            return new WeightPerLength(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="WeightPerLength"/> from multiplying value and <see cref="WeightPerLength"/>.</summary>
        public static WeightPerLength operator *(double left, WeightPerLength right)
        {
            return new WeightPerLength(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="WeightPerLength"/> from multiplying value and <see cref="WeightPerLength"/>.</summary>
        public static WeightPerLength operator *(WeightPerLength left, double right)
        {
            return new WeightPerLength(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="WeightPerLength"/> from dividing <see cref="WeightPerLength"/> by value.</summary>
        public static WeightPerLength operator /(WeightPerLength left, double right)
        {
            return new WeightPerLength(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="WeightPerLength"/> by <see cref="WeightPerLength"/>.</summary>
        public static double operator /(WeightPerLength left, WeightPerLength right)
        {
            return left.NewtonsPerMeter / right.NewtonsPerMeter;
        }
        #endregion
        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(WeightPerLength left, WeightPerLength right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(WeightPerLength left, WeightPerLength right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(WeightPerLength left, WeightPerLength right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(WeightPerLength left, WeightPerLength right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(WeightPerLength left, WeightPerLength right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(WeightPerLength left, WeightPerLength right)
        {
            return !(left == right);
        }

        /// <inheritdoc/>
        public int CompareTo(object? obj)
        {
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is WeightPerLength objWeightPerLength)) throw new ArgumentException("Expected type WeightPerLength.", nameof(obj));
            
            return CompareTo(objWeightPerLength);
        }

        /// <inheritdoc/>
        public int CompareTo(WeightPerLength other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }
        #endregion

        /// <inheritdoc/>
        public override bool Equals(object? obj)
        {
            if(obj is null || !(obj is WeightPerLength objWeightPerLength))
                return false;
            
            return Equals(objWeightPerLength);
        }

        /// <inheritdoc/>
        public bool Equals(WeightPerLength other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <inheritdoc/>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the current quantity is equal to the other quantity within the given tolerance.</returns>
        public bool Equals(WeightPerLength other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            return Comparison.Equals(this.Value, other.As(this.Unit), tolerance, comparisonType);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }
        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value in new unit if successful.</returns>
        public double As(WeightPerLengthUnit unit)
        {
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the first unit of the given unit system.
        /// </summary>
        /// <returns>Value in the unit of the given unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        /// <summary>
        ///     Converts this WeightPerLength to another WeightPerLength with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A WeightPerLength with the specified unit.</returns>
        public WeightPerLength ToUnit(WeightPerLengthUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new WeightPerLength(convertedValue, unit);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value in new unit if successful.</returns>
        double IQuantity.As(Enum unit)
        {
            if (!(unit is WeightPerLengthUnit unitAsWeightPerLengthUnit)) 
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(WeightPerLengthUnit)} is supported.", nameof(unit));

            return As(unitAsWeightPerLengthUnit);
        }
        
        /// <summary>
        ///     Converts this <see cref="WeightPerLength" /> to another <see cref="WeightPerLength" /> with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A <see cref="WeightPerLength" /> with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is WeightPerLengthUnit unitAsWeightPerLengthUnit)) 
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(WeightPerLengthUnit)} is supported.", nameof(unit));
            
            return this.ToUnit(unitAsWeightPerLengthUnit);
        }

        IQuantity<WeightPerLengthUnit> IQuantity<WeightPerLengthUnit>.ToUnit(WeightPerLengthUnit unit)
        {
            return this.ToUnit(unit);
        }
        
        /// <summary>
        /// Converts the current value + unit to the base unit.
        /// This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case WeightPerLengthUnit.KilogramForcePerMeter: return _value*9.80665;
                case WeightPerLengthUnit.NewtonPerMeter: return _value;
                case WeightPerLengthUnit.PoundForcePerFoot: return _value*4.4482216152605/0.3048;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal WeightPerLength ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new WeightPerLength(baseUnitValue, BaseUnit);
        }

        
        private double GetValueAs(WeightPerLengthUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case WeightPerLengthUnit.KilogramForcePerMeter: return (baseUnitValue/9.80665);
                case WeightPerLengthUnit.NewtonPerMeter: return baseUnitValue;
                case WeightPerLengthUnit.PoundForcePerFoot: return (baseUnitValue/4.4482216152605*0.3048);
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        ///     Converts this WeightPerLength to the first unit of the given unit system.
        /// </summary>
        /// <returns>A <see cref="WeightPerLength" /> in the unit of the given unit system.</returns>
        public WeightPerLength ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
           
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return this.ToUnit(unitSystem);
        }
        
        IQuantity<WeightPerLengthUnit> IQuantity<WeightPerLengthUnit>.ToUnit(UnitSystem unitSystem)
        {
            return this.ToUnit(unitSystem);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(WeightPerLengthUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(WeightPerLengthUnit unit)
        {
            return GetAbbreviation(unit, null);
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
        ///     Get string representation of value and unit. Using current culture.
        /// </summary>
        /// <param name="provider">The format to use, or null to use the default format for the current culture.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture.
        /// </summary>
        /// <param name="provider">The format to use, or null to use the default format for the current culture.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit using current culture with full name of unit followed by the value.
        /// </summary>
        /// <param name="provider">The <see cref="IFormatProvider"/> to use when constructing the localized unit name string.</param>
        /// <param name="format">String format.</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object?[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture.
        /// </summary>
        /// <param name="format">The format to use when converting the value, or null to use the default format for the type of the provider object.</param>
        /// <returns>String representation.</returns>
        public string ToString(string? format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit using the specified format provider to use when converting the value.
        /// </summary>
        /// <param name="format">The format to use when converting the value, or null to use the default format for the type of the provider object.</param>
        /// <param name="provider">The <see cref="IFormatProvider"/> to use when converting the value, or null to use the current culture.</param>
        /// <returns>String representation.</returns>
        public string ToString(string? format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(WeightPerLength)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(WeightPerLength)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(WeightPerLength)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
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
            return this.ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            if(conversionType == typeof(WeightPerLength))
                return this;
            else if(conversionType == typeof(WeightPerLengthUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(WeightPerLength)} to {conversionType} is not supported.");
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
        
    }
}
#pragma warning restore CS1591
