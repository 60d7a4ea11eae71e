using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Globalization;
using System.Linq;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Oil density is a term that refers to the mass per unit volume of oil, at a standard temperature and pressure. 
    /// The density is often reported as its specific gravity or API gravity.
    /// </summary>
    public struct OilDensity : IQuantity<OilDensityUnit>, IFormattable, IEquatable<OilDensity>, IComparable, IComparable<OilDensity>, IConvertible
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
        private readonly OilDensityUnit? _unit;

        static OilDensity()
        {
            BaseUnit = OilDensityUnit.KilogramPerCubicMeter;
            MaxValue = new OilDensity(double.MaxValue, BaseUnit);
            MinValue = new OilDensity(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            Units = Enum.GetValues(typeof(OilDensityUnit)).Cast<OilDensityUnit>().Except(new OilDensityUnit[]{ OilDensityUnit.Undefined }).ToArray();
            Zero = new OilDensity(0, BaseUnit);
            BaseDimensions = new BaseDimensions(-3, 1, 0, 0, 0, 0, 0);
            Info = new QuantityInfo<OilDensityUnit>("OilDensity",
                new UnitInfo<OilDensityUnit>[]
                {
                    new UnitInfo<OilDensityUnit>(OilDensityUnit.BarPerMeterEq, BaseUnits.Undefined),
                    new UnitInfo<OilDensityUnit>(OilDensityUnit.DegreeApi, BaseUnits.Undefined),
                    new UnitInfo<OilDensityUnit>(OilDensityUnit.GramPerCubicCentimeter, BaseUnits.Undefined),
                    new UnitInfo<OilDensityUnit>(OilDensityUnit.KilogramPerCubicMeter, BaseUnits.Undefined),
                    new UnitInfo<OilDensityUnit>(OilDensityUnit.KilopascalPerMeterEq, BaseUnits.Undefined),
                    new UnitInfo<OilDensityUnit>(OilDensityUnit.PoundForcePerSquareInchPerFoot, BaseUnits.Undefined),
                    new UnitInfo<OilDensityUnit>(OilDensityUnit.PoundPerCubicFoot, BaseUnits.Undefined),
                    new UnitInfo<OilDensityUnit>(OilDensityUnit.PoundPerCubicInch, BaseUnits.Undefined),
                    new UnitInfo<OilDensityUnit>(OilDensityUnit.PoundPerGallon, BaseUnits.Undefined),
                    new UnitInfo<OilDensityUnit>(OilDensityUnit.SpecificGravityApiDef, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in the given unit
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public OilDensity(double value, OilDensityUnit unit)
        {
            if(unit == OilDensityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in units of the given unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        public OilDensity(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            UnitsNet.UnitInfo<OilDensityUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unitInfo != null ? unitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties
        
        /// <inheritdoc cref="IQuantity.Info"/>
        public static QuantityInfo<OilDensityUnit> Info { get; }
        
        /// <inheritdoc cref="IQuantity.BaseDimensions" />
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of OilDensity, which is KilogramPerCubicMeter. All conversions go via this value.
        /// </summary>
        public static OilDensityUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of OilDensity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static OilDensity MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of OilDensity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static OilDensity MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the OilDensity quantity.
        /// </summary>
        public static OilDensityUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit KilogramPerCubicMeter.
        /// </summary>
        public static OilDensity Zero { get; }

        #endregion

        #region Properties
        
        /// <inheritdoc cref="IQuantity.Value" />
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <inheritdoc cref="IQuantity.Unit" />
        public OilDensityUnit Unit => _unit.GetValueOrDefault(BaseUnit);
        
        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        public QuantityInfo<OilDensityUnit> QuantityInfo => Info;
        
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc cref="IQuantity.Dimensions" />
        public BaseDimensions Dimensions => BaseDimensions;
 
        /// <summary>
        ///     Get OilDensity in BarsPerMeterEq.
        /// </summary>
        public double BarsPerMeterEq => As(OilDensityUnit.BarPerMeterEq);
    
        /// <summary>
        ///     Get OilDensity in DegreeApis.
        /// </summary>
        public double DegreeApis => As(OilDensityUnit.DegreeApi);
    
        /// <summary>
        ///     Get OilDensity in GramsPerCubicCentimeter.
        /// </summary>
        public double GramsPerCubicCentimeter => As(OilDensityUnit.GramPerCubicCentimeter);
    
        /// <summary>
        ///     Get OilDensity in KilogramsPerCubicMeter.
        /// </summary>
        public double KilogramsPerCubicMeter => As(OilDensityUnit.KilogramPerCubicMeter);
    
        /// <summary>
        ///     Get OilDensity in KilopascalsPerMeterEq.
        /// </summary>
        public double KilopascalsPerMeterEq => As(OilDensityUnit.KilopascalPerMeterEq);
    
        /// <summary>
        ///     Get OilDensity in PoundForcesPerSquareInchPerFoot.
        /// </summary>
        public double PoundForcesPerSquareInchPerFoot => As(OilDensityUnit.PoundForcePerSquareInchPerFoot);
    
        /// <summary>
        ///     Get OilDensity in PoundsPerCubicFoot.
        /// </summary>
        public double PoundsPerCubicFoot => As(OilDensityUnit.PoundPerCubicFoot);
    
        /// <summary>
        ///     Get OilDensity in PoundsPerCubicInch.
        /// </summary>
        public double PoundsPerCubicInch => As(OilDensityUnit.PoundPerCubicInch);
    
        /// <summary>
        ///     Get OilDensity in PoundsPerGallon.
        /// </summary>
        public double PoundsPerGallon => As(OilDensityUnit.PoundPerGallon);
    
        /// <summary>
        ///     Get OilDensity in SpecificGravityApiDefs.
        /// </summary>
        public double SpecificGravityApiDefs => As(OilDensityUnit.SpecificGravityApiDef);
    
        #endregion
        
        #region Static Methods

        /// <inheritdoc cref="GetAbbreviation(OilDensityUnit, IFormatProvider)"/>
        public static string GetAbbreviation(OilDensityUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <inheritdoc cref="GetAbbreviation(OilDensityUnit, IFormatProvider)"/>
        public static string GetAbbreviation(OilDensityUnit unit, [CanBeNull] IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Constructs a OilDensity from a given BarPerMeterEq. <see cref="OilDensityUnit.BarPerMeterEq" />
        /// </summary>
        public static OilDensity FromBarsPerMeterEq(QuantityValue barspermetereq)
        {
            double value = (double) barspermetereq;
            return new OilDensity(value, OilDensityUnit.BarPerMeterEq);
        }

        /// <summary>
        ///     Constructs a OilDensity from a given DegreeApi. <see cref="OilDensityUnit.DegreeApi" />
        /// </summary>
        public static OilDensity FromDegreeApis(QuantityValue degreeapis)
        {
            double value = (double) degreeapis;
            return new OilDensity(value, OilDensityUnit.DegreeApi);
        }

        /// <summary>
        ///     Constructs a OilDensity from a given GramPerCubicCentimeter. <see cref="OilDensityUnit.GramPerCubicCentimeter" />
        /// </summary>
        public static OilDensity FromGramsPerCubicCentimeter(QuantityValue gramspercubiccentimeter)
        {
            double value = (double) gramspercubiccentimeter;
            return new OilDensity(value, OilDensityUnit.GramPerCubicCentimeter);
        }

        /// <summary>
        ///     Constructs a OilDensity from a given KilogramPerCubicMeter. <see cref="OilDensityUnit.KilogramPerCubicMeter" />
        /// </summary>
        public static OilDensity FromKilogramsPerCubicMeter(QuantityValue kilogramspercubicmeter)
        {
            double value = (double) kilogramspercubicmeter;
            return new OilDensity(value, OilDensityUnit.KilogramPerCubicMeter);
        }

        /// <summary>
        ///     Constructs a OilDensity from a given KilopascalPerMeterEq. <see cref="OilDensityUnit.KilopascalPerMeterEq" />
        /// </summary>
        public static OilDensity FromKilopascalsPerMeterEq(QuantityValue kilopascalspermetereq)
        {
            double value = (double) kilopascalspermetereq;
            return new OilDensity(value, OilDensityUnit.KilopascalPerMeterEq);
        }

        /// <summary>
        ///     Constructs a OilDensity from a given PoundForcePerSquareInchPerFoot. <see cref="OilDensityUnit.PoundForcePerSquareInchPerFoot" />
        /// </summary>
        public static OilDensity FromPoundForcesPerSquareInchPerFoot(QuantityValue poundforcespersquareinchperfoot)
        {
            double value = (double) poundforcespersquareinchperfoot;
            return new OilDensity(value, OilDensityUnit.PoundForcePerSquareInchPerFoot);
        }

        /// <summary>
        ///     Constructs a OilDensity from a given PoundPerCubicFoot. <see cref="OilDensityUnit.PoundPerCubicFoot" />
        /// </summary>
        public static OilDensity FromPoundsPerCubicFoot(QuantityValue poundspercubicfoot)
        {
            double value = (double) poundspercubicfoot;
            return new OilDensity(value, OilDensityUnit.PoundPerCubicFoot);
        }

        /// <summary>
        ///     Constructs a OilDensity from a given PoundPerCubicInch. <see cref="OilDensityUnit.PoundPerCubicInch" />
        /// </summary>
        public static OilDensity FromPoundsPerCubicInch(QuantityValue poundspercubicinch)
        {
            double value = (double) poundspercubicinch;
            return new OilDensity(value, OilDensityUnit.PoundPerCubicInch);
        }

        /// <summary>
        ///     Constructs a OilDensity from a given PoundPerGallon. <see cref="OilDensityUnit.PoundPerGallon" />
        /// </summary>
        public static OilDensity FromPoundsPerGallon(QuantityValue poundspergallon)
        {
            double value = (double) poundspergallon;
            return new OilDensity(value, OilDensityUnit.PoundPerGallon);
        }

        /// <summary>
        ///     Constructs a OilDensity from a given SpecificGravityApiDef. <see cref="OilDensityUnit.SpecificGravityApiDef" />
        /// </summary>
        public static OilDensity FromSpecificGravityApiDefs(QuantityValue specificgravityapidefs)
        {
            double value = (double) specificgravityapidefs;
            return new OilDensity(value, OilDensityUnit.SpecificGravityApiDef);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="OilDensityUnit" /> to <see cref="OilDensity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>OilDensity unit value.</returns>
        public static OilDensity From(QuantityValue value, OilDensityUnit fromUnit)
        {
            return new OilDensity((double)value, fromUnit);
        }
        
        
        /// <inheritdoc cref="Parse(string, IFormatProvider)"/>
        public static OilDensity Parse(string str)
        {
            return Parse(str, null);
        }
        
        /// <summary>
        ///     Parse a string with the value and unit in the current culture. Typically string representations are done using
        /// <see cref="ToString()"/>. e.g. OilDensity.Parse("5.5 kg/m3")
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Typically in the form: {value} {unit abbreviation}
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit abbreviation.</param>
        /// <exception cref="ArgumentException">
        ///     Expected string to have two segments separated by a whitespace, i.e. "{value} {unit}", e.g. "5.5 m".
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything failed, see inner exception.
        /// </exception>
        /// <returns></returns>
        public static OilDensity Parse(string str, [CanBeNull] IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<OilDensity, OilDensityUnit>(
                str,
                provider,
                From);
        }

        /// <inheritdoc cref="TryParse(string, IFormatProvider, out OilDensity)"/>
        public static bool TryParse([CanBeNull] string str, out OilDensity result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with the value and unit in the current culture. Typically string representations are done using
        /// <see cref="ToString()"/>. e.g. OilDensity.Parse("5.5 kg/m3").
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Typically in the form: {value} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="UnitsNetSetup.DefaultCulture"/> if null.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse([CanBeNull] string str, [CanBeNull] IFormatProvider provider, out OilDensity result)
        {
            return QuantityParser.Default.TryParse<OilDensity, OilDensityUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <inheritdoc cref="ParseUnit(string, IFormatProvider)"/>
        public static OilDensityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string. 
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing the unit and culture specific formatting.</param>
        /// <returns></returns>
        public static OilDensityUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider)
        {
            return UnitParser.Default.Parse<OilDensityUnit>(
                str,
                provider);
        }

        /// <inheritdoc cref="TryParseUnit(string,System.IFormatProvider,out OilDensityUnit)"/>
        public static bool TryParseUnit(string str, out OilDensityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing the unit and culture specific formatting.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out OilDensityUnit unit)
        {
            return UnitParser.Default.TryParse<OilDensityUnit>(str, provider, out unit);
        }
        #endregion
        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static OilDensity operator -(OilDensity right)
        {
            return new OilDensity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="OilDensity"/> from adding two <see cref="OilDensity"/>.</summary>
        public static OilDensity operator +(OilDensity left, OilDensity right)
        {
            return new OilDensity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="OilDensity"/> from subtracting two <see cref="OilDensity"/>.</summary>
        public static OilDensity operator -(OilDensity left, OilDensity right)
        {
            return new OilDensity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="OilDensity"/> from multiplying value and <see cref="OilDensity"/>.</summary>
        public static OilDensity operator *(double left, OilDensity right)
        {
            return new OilDensity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="OilDensity"/> from multiplying value and <see cref="OilDensity"/>.</summary>
        public static OilDensity operator *(OilDensity left, double right)
        {
            return new OilDensity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="OilDensity"/> from dividing by value.</summary>
        public static OilDensity operator /(OilDensity left, double right)
        {
            return new OilDensity(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="OilDensity"/> by <see cref="OilDensity"/>.</summary>
        public static double operator /(OilDensity left, OilDensity right)
        {
            return left.KilogramsPerCubicMeter / right.KilogramsPerCubicMeter;
        }

        #endregion
        
        #region Equality / IComparable
        
        public static bool operator <=(OilDensity left, OilDensity right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static bool operator >=(OilDensity left, OilDensity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static bool operator <(OilDensity left, OilDensity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static bool operator >(OilDensity left, OilDensity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        public static bool operator ==(OilDensity left, OilDensity right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(OilDensity left, OilDensity right)
        {
            return !(left == right);
        }

        /// <inheritdoc cref="M:System.IComparable.CompareTo(System.Object)" />
        public int CompareTo(object obj)
        {
            if (ReferenceEquals(obj, null)) throw new ArgumentNullException(nameof(obj));
            if(!(obj is OilDensity objOilDensity)) throw new ArgumentException("Expected type OilDensity.", nameof(obj));

            return CompareTo(objOilDensity);
        }

        /// <inheritdoc cref="M:IComparable{OilDensity}.CompareTo(OilDensity)" />
        public int CompareTo(OilDensity other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Returns true if equal to the other value, both converted to the base unit. <param name="other">The other value to compare to.</param>
        /// </summary>
        public bool Equals(OilDensity other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <inheritdoc cref="M:System.IEquatable{OilDensity}.Equals" />
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            return obj is OilDensity && Equals((OilDensity) obj);
        }

        /// <summary>
        ///     <para>Compare equality to another OilDensity within the given absolute or relative tolerance.</para>
        /// </summary>
        /// <param name="other">The other OilDensity.</param>
        /// <param name="tolerance">
        ///     The absolute or relative tolerance value. Must be greater than or equal to 0.
        /// </param>
        /// <param name="comparisonType">Differences may either be within an absolute or relative tolerance value.</param>
        /// <exception cref="ArgumentException">Expected the other value to be a comparison to the same unit type, but was <see cref="OilDensityUnit"/></exception>
        /// <exception cref="ArgumentOutOfRangeException">The tolerance parameter cannot be negative.</exception>
        public bool Equals(OilDensity other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            return UnitsNet.Comparison.Equals(this.Value, other.As(this.Unit), tolerance, comparisonType);
        }

        /// <inheritdoc cref="M:System.IEquatable{OilDensity}.GetHashCode" />
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }
        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary> 
        /// <returns>Value converted to the specified unit.</returns>
        public double As(OilDensityUnit unit)
        {
            return Unit == unit ? Convert.ToDouble(Value) : Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        ///     Convert to the first unit of the given unit system.
        /// </summary>
        /// <returns>Value converted to the unit found for the unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            UnitsNet.UnitInfo<OilDensityUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unitInfo.Value);
        }

        double IQuantity.As(Enum unit)
        {
            if(!(unit is OilDensityUnit oilDensityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(OilDensityUnit)} is supported.", nameof(unit));

            return As(oilDensityUnit);
        }

        /// <summary>
        ///     Converts this OilDensity to another OilDensity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A OilDensity with the specified unit.</returns>
        public OilDensity ToUnit(OilDensityUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new OilDensity(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is OilDensityUnit oilDensityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(OilDensityUnit)} is supported.", nameof(unit));

            return ToUnit(oilDensityUnit);
        }

        /// <summary>
        ///     Converts this OilDensity to the first unit of the given unit system.
        /// </summary>
        /// <returns>A OilDensity with the unit found for the unit system.</returns>
        public OilDensity ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            UnitsNet.UnitInfo<OilDensityUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<OilDensityUnit> IQuantity<OilDensityUnit>.ToUnit(OilDensityUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<OilDensityUnit> IQuantity<OilDensityUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        ///     Converts the current value and unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case OilDensityUnit.BarPerMeterEq: return _value * 100000 / 9.80665;
                case OilDensityUnit.DegreeApi: return 141360.481 / (_value * 1 + 131.5);
                case OilDensityUnit.GramPerCubicCentimeter: return _value * 0.001 / 1e-6;
                case OilDensityUnit.KilogramPerCubicMeter: return _value;
                case OilDensityUnit.KilopascalPerMeterEq: return _value * 1000 / 9.80665;
                case OilDensityUnit.PoundForcePerSquareInchPerFoot: return _value * 6894.75729316836 / 2.98906692;
                case OilDensityUnit.PoundPerCubicFoot: return _value * 0.45359237 / 0.028316846592;
                case OilDensityUnit.PoundPerCubicInch: return _value * 0.45359237 / 1.6387064e-5;
                case OilDensityUnit.PoundPerGallon: return _value * 0.45359237 / 0.003785411784;
                case OilDensityUnit.SpecificGravityApiDef: return _value * 999.014;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }
        /// <summary>
        ///     Converts a <see cref="OilDensity"/> to <see cref="OilDensity"/> in base units KilogramPerCubicMeter.
        /// </summary>
        /// <returns>OilDensity in base units.</returns>
        internal OilDensity ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new OilDensity(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(OilDensityUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case OilDensityUnit.BarPerMeterEq: return baseUnitValue / 100000 * 9.80665;
                case OilDensityUnit.DegreeApi: return 141360.481 / baseUnitValue - 131.5;
                case OilDensityUnit.GramPerCubicCentimeter: return baseUnitValue / 0.001 * 1e-6;
                case OilDensityUnit.KilogramPerCubicMeter: return baseUnitValue;
                case OilDensityUnit.KilopascalPerMeterEq: return baseUnitValue / 1000 * 9.80665;
                case OilDensityUnit.PoundForcePerSquareInchPerFoot: return baseUnitValue / 6894.75729316836 * 2.98906692;
                case OilDensityUnit.PoundPerCubicFoot: return baseUnitValue / 0.45359237 * 0.028316846592;
                case OilDensityUnit.PoundPerCubicInch: return baseUnitValue / 0.45359237 * 1.6387064e-5;
                case OilDensityUnit.PoundPerGallon: return baseUnitValue / 0.45359237 * 0.003785411784;
                case OilDensityUnit.SpecificGravityApiDef: return baseUnitValue / 999.014;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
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
        
        /// <param name="provider">The format to use, or null to use the current culture/language.</param>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <param name="provider">The format to use, or null to use the current culture/language.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);

            return ToString(provider, value);
        }

        /// <param name="provider">The format to use, or null to use the current culture/language.</param>
        /// <param name="format">The number format for the quantity without the unit abbreviation, e.g. "0.## "</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arg0 and arg1.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            // pass the format to Value, not this OilDensity, otherwise will result in infinite recursion
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     <para>
        ///     Get string representation of value and unit. Using current culture to resolve any missing parameters in the format string.
        ///     </para>
        /// </summary>
        /// <param name="format">String format of the unit, defaults to "g" if null or empty. See remarks for examples.</param>
        /// <returns>String representation.</returns>
        /// <remarks>
        ///     <para>
        ///     Formats:
        ///         "g", "G"    - General format, to include as much information as possible without loss of information
        ///         "s0", "s1", "s5" - Significant digits after the radix point.
        ///     </para>
        /// </remarks>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }
        
        /// <summary>
        ///     <para>Get string representation of value and unit.</para>
        /// </summary>
        /// <param name="format">String format of the unit, defaults to "g" if null or empty. See remarks for examples.</param>
        /// <param name="provider">Pass <see cref="CultureInfo.CurrentUICulture"/> for currently installed language in .NET application or set <see cref="System.Threading.Thread.CurrentThread"/> Culture and UICulture to desired culture." />.</param>
        /// <returns>String representation.</returns>
        /// <remarks>
        ///     <para>
        ///     Formats:
        ///         "g", "G"    - General format, to include as much information as possible without loss of information
        ///         "s0", "s1", "s5" - Significant digits after the radix point.
        ///     </para>
        /// </remarks>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(OilDensity)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(OilDensity)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(OilDensity)} to DateTime is not supported.");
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
            if (conversionType == typeof(OilDensity))
                return this;
            else if (conversionType == typeof(OilDensityUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(OilDensity)} to {conversionType} is not supported.");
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
    }
}
