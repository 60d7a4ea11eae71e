using System;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///   Gas Oil Ratio (GOR)
    /// </summary>
    public struct GasOilRatio : 
        IQuantity<Utils.UnitSystems.Units.GasOilRatioUnit>, IFormattable, IEquatable<GasOilRatio>, IComparable, IComparable<GasOilRatio>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///   The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///   The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        private readonly Utils.UnitSystems.Units.GasOilRatioUnit? _unit;
        
        static GasOilRatio()
        {
            BaseDimensions = BaseDimensions.Dimensionless;
            BaseUnit = Utils.UnitSystems.Units.GasOilRatioUnit.One;
            Units = Enum.GetValues(typeof(Utils.UnitSystems.Units.GasOilRatioUnit)).Cast<Utils.UnitSystems.Units.GasOilRatioUnit>().Except(new Utils.UnitSystems.Units.GasOilRatioUnit[]{ Utils.UnitSystems.Units.GasOilRatioUnit.Undefined }).ToArray();
            MaxValue = new GasOilRatio(double.MaxValue, BaseUnit);
            MinValue = new GasOilRatio(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            Zero = new GasOilRatio(0, BaseUnit);
            Info = new UnitsNet.QuantityInfo<Utils.UnitSystems.Units.GasOilRatioUnit>("GasOilRatio",
                new UnitsNet.UnitInfo<Utils.UnitSystems.Units.GasOilRatioUnit>[] {
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Utils.UnitSystems.Units.GasOilRatioUnit>(Utils.UnitSystems.Units.GasOilRatioUnit.CubicCentimeterPerCubicCentimeter, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Utils.UnitSystems.Units.GasOilRatioUnit>(Utils.UnitSystems.Units.GasOilRatioUnit.CubicFootPerCubicFoot, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Utils.UnitSystems.Units.GasOilRatioUnit>(Utils.UnitSystems.Units.GasOilRatioUnit.CubicMeterPerCubicMeter, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Utils.UnitSystems.Units.GasOilRatioUnit>(Utils.UnitSystems.Units.GasOilRatioUnit.One, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Utils.UnitSystems.Units.GasOilRatioUnit>(Utils.UnitSystems.Units.GasOilRatioUnit.StandardCubicFootPerStockTankBarrel, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Utils.UnitSystems.Units.GasOilRatioUnit>(Utils.UnitSystems.Units.GasOilRatioUnit.ThousandStandardCubicFeetPerStockTankBarrel, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates an instance of the quantity with the given numeric value in units of <see cref="Unit" />.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentException">If the <paramref name="unit"/> is not one of the following: <see cref="GasOilRatio.CubicCentimeterPerCubicCentimeter"/>, <see cref="GasOilRatio.CubicFootPerCubicFoot"/>, <see cref="GasOilRatio.CubicMeterPerCubicMeter"/>, <see cref="GasOilRatio.One"/>, <see cref="GasOilRatio.StandardCubicFootPerStockTankBarrel"/>, <see cref="GasOilRatio.ThousandStandardCubicFeetPerStockTankBarrel"/>.</exception>
        public GasOilRatio(double value, Utils.UnitSystems.Units.GasOilRatioUnit unit)
        {
            if(unit == Utils.UnitSystems.Units.GasOilRatioUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <inheritdoc cref="GasOilRatio(double, Enum)"/>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public GasOilRatio(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            if(unit is null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            _unit = unit.Value;
        }

        /// <summary>
        ///   Information about the quantity type, such as unit values and names.
        /// </summary>
        public static UnitsNet.QuantityInfo<Utils.UnitSystems.Units.GasOilRatioUnit> Info { get; }

        /// <summary>
        ///   The base unit of GasOilRatio, which is One. All conversions go via this value.
        /// </summary>
        public static Utils.UnitSystems.Units.GasOilRatioUnit BaseUnit { get; }

        /// <summary>
        ///   Gets an instance of this quantity with a value of 0 in the base unit <see cref="GasOilRatio.BaseUnit" />.
        /// </summary>
        public static GasOilRatio Zero { get; }

        /// <inheritdoc />
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <inheritdoc />
        public double Value => _value;

        /// <inheritdoc />
        Enum UnitsNet.IQuantity.Unit => Unit;

        /// <inheritdoc />
        public Utils.UnitSystems.Units.GasOilRatioUnit Unit => _unit.GetValueOrDefault(BaseUnit);
        
        /// <inheritdoc />
        public static Utils.UnitSystems.Units.GasOilRatioUnit[] Units { get; }
        
        /// <summary>
        ///   Gets an instance of this quantity with the maximum value, that is
        ///   <see cref="double.MaxValue" /> in the base unit <see cref="GasOilRatio.BaseUnit" />.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasOilRatio MaxValue { get; }

        /// <summary>
        ///   Gets an instance of this quantity with the minimum value, that is
        ///   <see cref="double.MinValue" /> in the base unit <see cref="GasOilRatio.BaseUnit" />.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasOilRatio MinValue { get; }

        /// <inheritdoc />
        public UnitsNet.QuantityInfo<Utils.UnitSystems.Units.GasOilRatioUnit> QuantityInfo => Info;

        /// <inheritdoc />
        UnitsNet.QuantityInfo UnitsNet.IQuantity.QuantityInfo => Info;

        /// <summary>
        ///   The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        #region Conversion Properties
        
        /// <summary>
        ///   Gets the value of this quantity converted to cubic centimeters per cubic centimeters. This value is the equivalent ones (each with a value of 1). 
        /// </summary>
        public double CubicCentimetersPerCubicCentimeter => As(Utils.UnitSystems.Units.GasOilRatioUnit.CubicCentimeterPerCubicCentimeter);

        /// <summary>
        ///   Gets the value of this quantity converted to cubic feet per cubic feet. This value is the equivalent ones (each with a value of 1). 
        /// </summary>
        public double CubicFeetPerCubicFoot => As(Utils.UnitSystems.Units.GasOilRatioUnit.CubicFootPerCubicFoot);

        /// <summary>
        ///   Gets the value of this quantity converted to cubic meters per cubic meters. This value is the equivalent ones (each with a value of 1). 
        /// </summary>
        public double CubicMetersPerCubicMeter => As(Utils.UnitSystems.Units.GasOilRatioUnit.CubicMeterPerCubicMeter);

        /// <summary>
        ///   Gets the value of this quantity converted to ones.
        /// </summary>
        public double Ones => As(Utils.UnitSystems.Units.GasOilRatioUnit.One);

        /// <summary>
        ///   Gets the value of this quantity converted to standard cubic feet per stock tank barrel. 
        /// </summary>
        public double StandardCubicFeetPerStockTankBarrel => As(Utils.UnitSystems.Units.GasOilRatioUnit.StandardCubicFootPerStockTankBarrel);

        /// <summary>
        ///   Gets the value of this quantity converted to thousand standard cubic feets per stock tank barrel. 
        /// </summary>
        public double ThousandStandardCubicFeetsPerStockTankBarrel => As(Utils.UnitSystems.Units.GasOilRatioUnit.ThousandStandardCubicFeetPerStockTankBarrel);
        #endregion

        #region Static Methods
        /// <inheritdoc cref="IQuantity.Type" />
        public UnitsNet.QuantityType Type => UnitsNet.QuantityType.Undefined;
        
        /// <inheritdoc cref="IQuantity.Dimensions" />
        public UnitsNet.BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///    Get unit abbreviation string.
        /// </summary>
        public static string GetAbbreviation(Utils.UnitSystems.Units.GasOilRatioUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///    Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(Utils.UnitSystems.Units.GasOilRatioUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get <see cref="GasOilRatio"/> from <see cref="CubicCentimetersPerCubicCentimeter"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static GasOilRatio FromCubicCentimetersPerCubicCentimeter(QuantityValue cubiccentimeterspercubiccentimeter)
        {
            double value = (double) cubiccentimeterspercubiccentimeter;
            return new GasOilRatio(value, Utils.UnitSystems.Units.GasOilRatioUnit.CubicCentimeterPerCubicCentimeter);
        }
        /// <summary>
        ///     Get <see cref="GasOilRatio"/> from <see cref="CubicFeetPerCubicFoot"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static GasOilRatio FromCubicFeetPerCubicFoot(QuantityValue cubicfeetpercubicfoot)
        {
            double value = (double) cubicfeetpercubicfoot;
            return new GasOilRatio(value, Utils.UnitSystems.Units.GasOilRatioUnit.CubicFootPerCubicFoot);
        }
        /// <summary>
        ///     Get <see cref="GasOilRatio"/> from <see cref="CubicMetersPerCubicMeter"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static GasOilRatio FromCubicMetersPerCubicMeter(QuantityValue cubicmeterspercubicmeter)
        {
            double value = (double) cubicmeterspercubicmeter;
            return new GasOilRatio(value, Utils.UnitSystems.Units.GasOilRatioUnit.CubicMeterPerCubicMeter);
        }
        /// <summary>
        ///     Get <see cref="GasOilRatio"/> from <see cref="Ones"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static GasOilRatio FromOnes(QuantityValue ones)
        {
            double value = (double) ones;
            return new GasOilRatio(value, Utils.UnitSystems.Units.GasOilRatioUnit.One);
        }
        /// <summary>
        ///     Get <see cref="GasOilRatio"/> from <see cref="StandardCubicFeetPerStockTankBarrel"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static GasOilRatio FromStandardCubicFeetPerStockTankBarrel(QuantityValue standardcubicfeetperstocktankbarrel)
        {
            double value = (double) standardcubicfeetperstocktankbarrel;
            return new GasOilRatio(value, Utils.UnitSystems.Units.GasOilRatioUnit.StandardCubicFootPerStockTankBarrel);
        }
        /// <summary>
        ///     Get <see cref="GasOilRatio"/> from <see cref="ThousandStandardCubicFeetsPerStockTankBarrel"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static GasOilRatio FromThousandStandardCubicFeetsPerStockTankBarrel(QuantityValue thousandstandardcubicfeetsperstocktankbarrel)
        {
            double value = (double) thousandstandardcubicfeetsperstocktankbarrel;
            return new GasOilRatio(value, Utils.UnitSystems.Units.GasOilRatioUnit.ThousandStandardCubicFeetPerStockTankBarrel);
        }

        /// <summary>
        ///     Creates a <see cref="GasOilRatio" /> from a <see cref="QuantityValue" /> in a specified unit which represents the <see cref="GasOilRatio" /> unit system.
        /// </summary>
        /// <param name="value">Value to construct this quantity with.</param>
        /// <param name="fromUnit">Unit representation to construct this quantity with.</param>
        /// <returns>New instance of <see cref="GasOilRatio" /> with the given <paramref name="value" /> as <paramref name="fromUnit" />.</returns>
        /// <exception cref="ArgumentException">If <paramref name="fromUnit" /> is not one of <see cref="GasOilRatio.CubicCentimeterPerCubicCentimeter" />, <see cref="GasOilRatio.CubicFootPerCubicFoot" />, <see cref="GasOilRatio.CubicMeterPerCubicMeter" />, <see cref="GasOilRatio.One" />, <see cref="GasOilRatio.StandardCubicFootPerStockTankBarrel" />, <see cref="GasOilRatio.ThousandStandardCubicFeetPerStockTankBarrel" />.</exception>
        public static GasOilRatio From(QuantityValue value, Utils.UnitSystems.Units.GasOilRatioUnit fromUnit)
        {
            return new GasOilRatio((double)value, fromUnit);
        }

        #endregion
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities in the format <see cref="string"> "&lt;quantity&gt;
        ///     &lt;unit&gt;" </see>
        /// </summary>
        ///     <example>
        ///         Length.Parse("5.5 m", new CultureInfo("en-US"));
        ///     </example>
        ///     <param name="str">
        ///         String to parse. Typically in the form: {number} {unit}
        ///     </param>
        /// <exception cref="ArgumentNullException">The parsed value is not a <see cref="Quantity" />.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "5.5 m/s"</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static GasOilRatio Parse(string str)
        {
            return Parse(str, null);
        }

        /// <inheritdoc cref="QuantityParser.Parse{TQuantity, TUnitType}(string, IFormatProvider, QuantityFromDelegate{TQuantity, TUnitType}, UnitAbbreviationsCache)" />
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        ///     Examples: en-US, fr-FR, de-DE, es-ES, it-IT, ja-JP, ru-RU, zh-CN 
        /// </param>
        /// <returns></returns>
        public static GasOilRatio Parse(string str, IFormatProvider? provider)
        {
            return UnitsNet.QuantityParser.Default.Parse<GasOilRatio, Utils.UnitSystems.Units.GasOilRatioUnit>(
                str,
                provider,
                GasOilRatio.From);
        }

        /// <inheritdoc cref="QuantityParser.TryParse{TQuantity,TUnitType}(string,IFormatProvider,QuantityFromDelegate{TQuantity,TUnitType},UnitAbbreviationsCache,out TQuantity)" />
        public static bool TryParse(string? str, out GasOilRatio result)
        {
            return TryParse(str, null, out result);
        }

        /// <inheritdoc cref="QuantityParser.TryParse{TQuantity,TUnitType}(string,IFormatProvider,QuantityFromDelegate{TQuantity,TUnitType},UnitAbbreviationsCache,out TQuantity)" />
        public static bool TryParse(string? str, IFormatProvider? provider, out GasOilRatio result)
        {
            return UnitsNet.QuantityParser.Default.TryParse<GasOilRatio, Utils.UnitSystems.Units.GasOilRatioUnit>(
                str,
                provider,
                GasOilRatio.From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <returns></returns>
        public static Utils.UnitSystems.Units.GasOilRatioUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns></returns>
        public static Utils.UnitSystems.Units.GasOilRatioUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitsNet.UnitParser.Default.Parse<Utils.UnitSystems.Units.GasOilRatioUnit>(str, provider);
        }

        /// <summary>
        /// Tries to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out Utils.UnitSystems.Units.GasOilRatioUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        /// Tries to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture"/>.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out Utils.UnitSystems.Units.GasOilRatioUnit unit)
        {
            return UnitsNet.UnitParser.Default.TryParse<Utils.UnitSystems.Units.GasOilRatioUnit>(str, provider, out unit);
        }

        #endregion

        /// <summary>
        ///     Negate the value.
        /// </summary>
        public static GasOilRatio operator -(GasOilRatio right)
        {
            return new GasOilRatio(-right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="GasOilRatio" /> by adding two <see cref="GasOilRatio" />, which are in the same unit.
        /// </summary>
        public static GasOilRatio operator +(GasOilRatio left, GasOilRatio right)
        {
            return new GasOilRatio(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="GasOilRatio" /> by subtracting two <see cref="GasOilRatio" />, which are in the same unit.
        /// </summary>
        public static GasOilRatio operator -(GasOilRatio left, GasOilRatio right)
        {
            return new GasOilRatio(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="GasOilRatio" /> by multiplying value with a <see cref="double"/>.
        /// </summary>
        public static GasOilRatio operator *(double left, GasOilRatio right)
        {
            return new GasOilRatio(left * right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="GasOilRatio" /> by multiplying value with a <see cref="double"/>.
        /// </summary>
        public static GasOilRatio operator *(GasOilRatio left, double right)
        {
            return new GasOilRatio(left.Value * right, left.Unit);
        }

        /// <summary>
        ///     Get <see cref="GasOilRatio" /> by dividing value by a <see cref="double"/>.
        /// </summary>
        public static GasOilRatio operator /(GasOilRatio left, double right)
        {
            return new GasOilRatio(left.Value / right, left.Unit);
        }

        /// <summary>
        ///     Get ratio value by dividing two quantities of the same unit type and representation.
        /// </summary>
        public static double operator /(GasOilRatio left, GasOilRatio right)
        {
            return left.Ones / right.Ones;
        }

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(GasOilRatio left, GasOilRatio right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(GasOilRatio left, GasOilRatio right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(GasOilRatio left, GasOilRatio right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(GasOilRatio left, GasOilRatio right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(GasOilRatio left, GasOilRatio right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(GasOilRatio left, GasOilRatio right)
        {
            return !(left == right);
        }

        /// <inheritdoc cref="IComparable.CompareTo(object)" />
        public int CompareTo(object? obj)
        {
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is GasOilRatio objGasOilRatio))
                throw new ArgumentException("Expected type GasOilRatio.", nameof(obj));

            return CompareTo(objGasOilRatio);
        }

        /// <inheritdoc cref="IComparable{T}.CompareTo(T)" />
        public int CompareTo(GasOilRatio other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     <para>
        ///         Compare equality to another GasOilRatio within the given absolute or relative tolerance.
        ///     </para>
        ///     <para>
        ///         Relative tolerance is defined as the maximum allowable absolute difference between <see cref="this"/> and <paramref name="other"/> relative to the largest absolute value.
        ///     </para>
        /// </summary>
        /// <param name="other">The other object to compare with.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the absolute difference between the two values is not greater than the specified relative or absolute tolerance. </returns>
        public bool Equals(GasOilRatio other, double tolerance, ComparisonType comparisonType)
        {
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
            
            double thisValue = (double)this.Value;
            double otherValueInSameUnitAsThisValue = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInSameUnitAsThisValue, tolerance, comparisonType);
        }
        
        /// <inheritdoc cref="object.Equals(object)" />
        public override bool Equals(object? obj)
        {
            if(obj is null || !(obj is GasOilRatio objGasOilRatio))
                return false;

            return Equals(objGasOilRatio);
        }

        /// <inheritdoc cref="IEquatable{T}.Equals(T)" />
        public bool Equals(GasOilRatio other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <inheritdoc cref="object.GetHashCode()" />
        public override int GetHashCode()
        {
            return new {Info.Name, BaseValue = GetValueInBaseUnit()}.GetHashCode();
        }

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(Utils.UnitSystems.Units.GasOilRatioUnit unit)
        {
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <inheritdoc cref="IQuantity.As(UnitSystem)" />
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unit == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return As(unit.Value);
        }

        /// <summary>
        ///     Converts this GasOilRatio to another GasOilRatio with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A GasOilRatio with the specified unit.</returns>
        public GasOilRatio ToUnit(Utils.UnitSystems.Units.GasOilRatioUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new GasOilRatio(convertedValue, unit);
        }

        /// <inheritdoc cref="IQuantity.ToUnit(UnitSystem)" />
        public GasOilRatio ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unit == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return ToUnit(unit.Value);
        }

        /// <inheritdoc cref="IQuantity.ToUnit(UnitSystem)" />
        UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return (IQuantity)ToUnit(unitSystem);
        }

        /// <inheritdoc cref="IQuantity.ToUnit(UnitSystem)" />
        IQuantity<Utils.UnitSystems.Units.GasOilRatioUnit> IQuantity<Utils.UnitSystems.Units.GasOilRatioUnit>.ToUnit(UnitSystem unitSystem)
        {
            return this.ToUnit(unitSystem);
        }

        /// <inheritdoc cref="IQuantity.As(Enum)" />
        double UnitsNet.IQuantity.As(Enum unit)
        {
            if (!(unit is Utils.UnitSystems.Units.GasOilRatioUnit unitAsGasOilRatioUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Utils.UnitSystems.Units.GasOilRatioUnit)} is supported.", nameof(unit));
        
            return As(unitAsGasOilRatioUnit);
        }

        /// <summary>
        /// Converts this GasOilRatio to another GasOilRatio with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <exception cref="ArgumentException">The value of the <paramref name="unit" /> parameter is not <see cref="Utils.UnitSystems.Units.GasOilRatioUnit"/>.</exception>
        /// <returns>A <see cref="UnitsNet.IQuantity"/> GasOilRatio with the specified unit.</returns>
        UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is Utils.UnitSystems.Units.GasOilRatioUnit unitAsGasOilRatioUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Utils.UnitSystems.Units.GasOilRatioUnit)} is supported.", nameof(unit));

            return (IQuantity)ToUnit(unitAsGasOilRatioUnit);
        }

        /// <summary>
        /// Converts this GasOilRatio to another GasOilRatio with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A GasOilRatio with the specified unit.</returns>
        IQuantity<Utils.UnitSystems.Units.GasOilRatioUnit> IQuantity<Utils.UnitSystems.Units.GasOilRatioUnit>.ToUnit(Utils.UnitSystems.Units.GasOilRatioUnit unit)
        {
            return this.ToUnit(unit);
        }


        private double GetValueAs(Utils.UnitSystems.Units.GasOilRatioUnit unit)
        {
            if (Unit == unit)
                return _value;

            var value = GetValueInBaseUnit();

            switch (unit)
            {
                case Utils.UnitSystems.Units.GasOilRatioUnit.CubicCentimeterPerCubicCentimeter: return (value);
                case Utils.UnitSystems.Units.GasOilRatioUnit.CubicFootPerCubicFoot: return (value);
                case Utils.UnitSystems.Units.GasOilRatioUnit.CubicMeterPerCubicMeter: return (value);
                case Utils.UnitSystems.Units.GasOilRatioUnit.One: return (value);
                case Utils.UnitSystems.Units.GasOilRatioUnit.StandardCubicFootPerStockTankBarrel: return (value) / 28.316846592e-3 * 158.987294928e-3;
                case Utils.UnitSystems.Units.GasOilRatioUnit.ThousandStandardCubicFeetPerStockTankBarrel: return (value) / 28.316846592 * 158.987294928e-3;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case Utils.UnitSystems.Units.GasOilRatioUnit.CubicCentimeterPerCubicCentimeter: return _value;
                case Utils.UnitSystems.Units.GasOilRatioUnit.CubicFootPerCubicFoot: return _value;
                case Utils.UnitSystems.Units.GasOilRatioUnit.CubicMeterPerCubicMeter: return _value;
                case Utils.UnitSystems.Units.GasOilRatioUnit.One: return _value;
                case Utils.UnitSystems.Units.GasOilRatioUnit.StandardCubicFootPerStockTankBarrel: return _value*28.316846592e-3 / 158.987294928e-3;
                case Utils.UnitSystems.Units.GasOilRatioUnit.ThousandStandardCubicFeetPerStockTankBarrel: return _value*28.316846592 / 158.987294928e-3;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal GasOilRatio ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new GasOilRatio(baseUnitValue, BaseUnit);
        }

        #endregion

        #region ToString Methods

        /// <inheritdoc cref="object.ToString()" />
        public override string ToString()
        {
            return ToString("g");
        }

        /// <inheritdoc cref="IQuantity.ToString(IFormatProvider,String,Object[])" />
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc cref="IQuantity.ToString(IFormatProvider,String,Object[])" />
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var format = UnitsNet.UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <inheritdoc cref="IQuantity.ToString(IFormatProvider,String,Object[])" />
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException("format");
            if (args == null)   throw new ArgumentNullException("args");

            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc cref="IQuantity.ToString(String,Object[])" />
        /// <param name="format">String format.</param>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc cref="IQuantity.ToString(IFormatProvider,String,Object[])" />
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="format">String format.</param>
        public string ToString(string format, IFormatProvider? provider)
        {
            return UnitsNet.QuantityFormatter.Format<Utils.UnitSystems.Units.GasOilRatioUnit>(this, format, provider);
        }


        #endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasOilRatio)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasOilRatio)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasOilRatio)} to DateTime is not supported.");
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
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            if (conversionType == typeof(GasOilRatio))
                return this;
            else if (conversionType == typeof(Utils.UnitSystems.Units.GasOilRatioUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if(conversionType == typeof(UnitsNet.BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(GasOilRatio)} to {conversionType} is not supported.");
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
