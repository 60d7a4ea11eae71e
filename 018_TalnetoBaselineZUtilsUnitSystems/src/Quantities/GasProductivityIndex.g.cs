using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    // Disable missing XML comment warnings for non-public API
#pragma warning disable 1591

    /// <summary>
    ///     The ratio of the gas flow rate from a well to the bottomhole pressure differential.
    /// </summary>
    public struct GasProductivityIndex : IQuantity<GasProductivityIndexUnit>,
        IEquatable<GasProductivityIndex>, IComparable, IComparable<GasProductivityIndex>,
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
        private readonly GasProductivityIndexUnit? _unit;

        static GasProductivityIndex()
        {
            BaseDimensions = new BaseDimensions(4, -1, 1, 0, 0, 0, 0);
            BaseUnit = GasProductivityIndexUnit.CubicMeterPerSecondPerPascal;
            Units = Enum.GetValues(typeof(GasProductivityIndexUnit)).Cast<GasProductivityIndexUnit>().Except(new GasProductivityIndexUnit[] { GasProductivityIndexUnit.Undefined }).ToArray();
            Zero = new GasProductivityIndex(0, BaseUnit);

            Info = new QuantityInfo<GasProductivityIndexUnit>("GasProductivityIndex",
                new UnitInfo<GasProductivityIndexUnit>[]
                {
                    new UnitInfo<GasProductivityIndexUnit>(GasProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch, BaseUnits.Undefined),
                    new UnitInfo<GasProductivityIndexUnit>(GasProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere, BaseUnits.Undefined),
                    new UnitInfo<GasProductivityIndexUnit>(GasProductivityIndexUnit.CubicMeterPerDayPerBar, BaseUnits.Undefined),
                    new UnitInfo<GasProductivityIndexUnit>(GasProductivityIndexUnit.CubicMeterPerDayPerKilopascal, BaseUnits.Undefined),
                    new UnitInfo<GasProductivityIndexUnit>(GasProductivityIndexUnit.CubicMeterPerSecondPerPascal, BaseUnits.Undefined),
                    new UnitInfo<GasProductivityIndexUnit>(GasProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);

            MaxValue = new GasProductivityIndex(double.MaxValue, BaseUnit);
            MinValue = new GasProductivityIndex(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
        }

        /// <summary>
        ///     Creates the quantity with a value in the <see cref="BaseUnit"/>.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public GasProductivityIndex(double value, GasProductivityIndexUnit unit)
        {
            if(unit == GasProductivityIndexUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity from another GasProductivityIndex quantity.
        /// </summary>
        /// <remarks>
        ///     Passing <paramref name="unitSystem"/> with value <c>{ BaseUnit: CubicMeterPerSecondPerPascal }</c> will result in a conversion from <see cref="GasProductivityIndex"/> to <see cref="GasProductivityIndexUnit.CubicMeterPerSecondPerPascal" />.
        /// </remarks>
        /// <exception cref="ArgumentNullException">
        ///     If <paramref name="unitSystem"/> is <see langword="null" />
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If the quantity is not able to be represented by the unit system.
        /// </exception>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system this value is representing.</param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public GasProductivityIndex(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = units != null ? units.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     The <see cref="QuantityInfo"/> for this quantity.
        /// </summary>
        /// <remarks>
        /// Note: Even though a Quantity "has a" <see cref="QuantityInfo"/> and some static properties of type
        /// double, those values are stored statically, and there is no overhead per instance since they are not
        /// redundantly stored in each instance of Quantity. I.e. kilometer stores the symbol "km", name
        /// "Kilometer" and other various value-independent data once statically, then instantiating a million
        /// kilometer <see cref="Length"/> instances does not cause a million-fold increase in memory usage since all
        /// of those values are stored in the per-unit-type static QuantityInfo object. If we
        /// expose other quantity-specific but unit-independent values as static properties, they will also have minimal
        /// instance memory overhead due to (1) static storage and (2) static backing fields are only initialized
        /// when those static properties are accessed the first time.
        /// </remarks>
        public static QuantityInfo<GasProductivityIndexUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> for this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of GasProductivityIndex, which is CubicMeterPerSecondPerPascal. All conversions go via this value.
        /// </summary>
        public static GasProductivityIndexUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of GasProductivityIndex
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasProductivityIndex MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of GasProductivityIndex
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasProductivityIndex MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity struct.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the GasProductivityIndex quantity.
        /// </summary>
        public static GasProductivityIndexUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit CubicMeterPerSecondPerPascal.
        /// </summary>
        public static GasProductivityIndex Zero { get; }

        /// <inheritdoc/>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <inheritdoc/>
        public GasProductivityIndexUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc/>
        public QuantityInfo<GasProductivityIndexUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get GasProductivityIndex in BarrelsPerDayPerPoundForcePerPoundForce.
        /// </summary>
        public double BarrelsPerDayPerPoundForcePerPoundForce => As(GasProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch);

        /// <summary>
        ///     Get GasProductivityIndex in CubicCentimetersPerHourPerAtmosphere.
        /// </summary>
        public double CubicCentimetersPerHourPerAtmosphere => As(GasProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere);

        /// <summary>
        ///     Get GasProductivityIndex in CubicMetersPerDayPerBar.
        /// </summary>
        public double CubicMetersPerDayPerBar => As(GasProductivityIndexUnit.CubicMeterPerDayPerBar);

        /// <summary>
        ///     Get GasProductivityIndex in CubicMetersPerDayPerKilopascal.
        /// </summary>
        public double CubicMetersPerDayPerKilopascal => As(GasProductivityIndexUnit.CubicMeterPerDayPerKilopascal);

        /// <summary>
        ///     Get GasProductivityIndex in CubicMetersPerSecondPerPascal.
        /// </summary>
        public double CubicMetersPerSecondPerPascal => As(GasProductivityIndexUnit.CubicMeterPerSecondPerPascal);

        /// <summary>
        ///     Get GasProductivityIndex in StandardCubicFeetPerDayPerPoundForcePerPoundForce.
        /// </summary>
        public double StandardCubicFeetPerDayPerPoundForcePerPoundForce => As(GasProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(GasProductivityIndexUnit unit) => GetAbbreviation(unit, null);

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(GasProductivityIndexUnit unit, IFormatProvider provider) =>
            UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Creates a <see cref="GasProductivityIndex"/> from <see cref="GasProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static GasProductivityIndex FromBarrelsPerDayPerPoundForcePerPoundForce(QuantityValue barrelsperdayperpoundforceperpoundforce)
        {
            double value = (double) barrelsperdayperpoundforceperpoundforce;
            return new GasProductivityIndex(value, GasProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch);
        }

        /// <summary>
        ///     Creates a <see cref="GasProductivityIndex"/> from <see cref="GasProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static GasProductivityIndex FromCubicCentimetersPerHourPerAtmosphere(QuantityValue cubiccentimetersperhourperatmosphere)
        {
            double value = (double) cubiccentimetersperhourperatmosphere;
            return new GasProductivityIndex(value, GasProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere);
        }

        /// <summary>
        ///     Creates a <see cref="GasProductivityIndex"/> from <see cref="GasProductivityIndexUnit.CubicMeterPerDayPerBar"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static GasProductivityIndex FromCubicMetersPerDayPerBar(QuantityValue cubicmetersperdayperbar)
        {
            double value = (double) cubicmetersperdayperbar;
            return new GasProductivityIndex(value, GasProductivityIndexUnit.CubicMeterPerDayPerBar);
        }

        /// <summary>
        ///     Creates a <see cref="GasProductivityIndex"/> from <see cref="GasProductivityIndexUnit.CubicMeterPerDayPerKilopascal"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static GasProductivityIndex FromCubicMetersPerDayPerKilopascal(QuantityValue cubicmetersperdayperkilopascal)
        {
            double value = (double) cubicmetersperdayperkilopascal;
            return new GasProductivityIndex(value, GasProductivityIndexUnit.CubicMeterPerDayPerKilopascal);
        }

        /// <summary>
        ///     Creates a <see cref="GasProductivityIndex"/> from <see cref="GasProductivityIndexUnit.CubicMeterPerSecondPerPascal"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static GasProductivityIndex FromCubicMetersPerSecondPerPascal(QuantityValue cubicmeterspersecondperpascal)
        {
            double value = (double) cubicmeterspersecondperpascal;
            return new GasProductivityIndex(value, GasProductivityIndexUnit.CubicMeterPerSecondPerPascal);
        }

        /// <summary>
        ///     Creates a <see cref="GasProductivityIndex"/> from <see cref="GasProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static GasProductivityIndex FromStandardCubicFeetPerDayPerPoundForcePerPoundForce(QuantityValue standardcubicfeetperdayperpoundforceperpoundforce)
        {
            double value = (double) standardcubicfeetperdayperpoundforceperpoundforce;
            return new GasProductivityIndex(value, GasProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="GasProductivityIndexUnit" /> to <see cref="GasProductivityIndex" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns><see cref="GasProductivityIndex" /> unit value.</returns>
        public static GasProductivityIndex From(QuantityValue value, GasProductivityIndexUnit fromUnit)
        {
            return new GasProductivityIndex((double) value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String value to parse.
        /// </param>
        public static GasProductivityIndex Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String value to parse.
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        ///     Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        public static GasProductivityIndex Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<GasProductivityIndex, GasProductivityIndexUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String value to parse.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out GasProductivityIndex result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String value to parse.
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        ///     Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, IFormatProvider provider, out GasProductivityIndex result)
        {
            return QuantityParser.Default.TryParse<GasProductivityIndex, GasProductivityIndexUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String value to parse.
        /// </param>
        public static GasProductivityIndexUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String value to parse.
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        ///     Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        public static GasProductivityIndexUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<GasProductivityIndexUnit>(str, provider);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String value to parse.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out GasProductivityIndexUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String value to parse.
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        ///     Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out GasProductivityIndexUnit unit)
        {
            return UnitParser.Default.TryParse<GasProductivityIndexUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static GasProductivityIndex operator -(GasProductivityIndex right)
        {
            return new GasProductivityIndex(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasProductivityIndex" /> by adding two <see cref="GasProductivityIndex" />, converting to the unit of this quantity.</summary>
        public static GasProductivityIndex operator +(GasProductivityIndex left, GasProductivityIndex right)
        {
            return new GasProductivityIndex(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasProductivityIndex" /> by subtracting two <see cref="GasProductivityIndex" />, converting to the unit of this quantity.</summary>
        public static GasProductivityIndex operator -(GasProductivityIndex left, GasProductivityIndex right)
        {
            return new GasProductivityIndex(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasProductivityIndex" /> by multiplying value with a <see cref="double" />.</summary>
        public static GasProductivityIndex operator *(double left, GasProductivityIndex right)
        {
            return new GasProductivityIndex(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasProductivityIndex" /> by multiplying value with a <see cref="double" />.</summary>
        public static GasProductivityIndex operator *(GasProductivityIndex left, double right)
        {
            return new GasProductivityIndex(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="GasProductivityIndex" /> by dividing value by a <see cref="double" />.</summary>
        public static GasProductivityIndex operator /(GasProductivityIndex left, double right)
        {
            return new GasProductivityIndex(left.Value / right, left.Unit);
        }

        /// <summary>Get <see cref="double" /> by dividing a <see cref="GasProductivityIndex" /> by <see cref="GasProductivityIndex" />, converting to the unit of this quantity.</summary>
        public static double operator /(GasProductivityIndex left, GasProductivityIndex right)
        {
            return left.CubicMetersPerSecondPerPascal / right.CubicMetersPerSecondPerPascal;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(GasProductivityIndex left, GasProductivityIndex right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(GasProductivityIndex left, GasProductivityIndex right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(GasProductivityIndex left, GasProductivityIndex right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(GasProductivityIndex left, GasProductivityIndex right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(GasProductivityIndex left, GasProductivityIndex right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if exactly unequal.</summary>
        public static bool operator !=(GasProductivityIndex left, GasProductivityIndex right)
        {
            return !(left == right);
        }

        /// <inheritdoc/>
        public int CompareTo(object obj)
        {
            if(obj == null)
                throw new ArgumentNullException(nameof(obj));
            if(!(obj is GasProductivityIndex objGasProductivityIndex))
                throw new ArgumentException("Expected type GasProductivityIndex.", nameof(obj));

            return CompareTo(objGasProductivityIndex);
        }

        /// <inheritdoc/>
        public bool Equals(GasProductivityIndex other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <inheritdoc/>
        public int CompareTo(GasProductivityIndex other) => _value.CompareTo(other.GetValueAs(Unit));

        #endregion

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            if(ReferenceEquals(null, obj) || !(obj is GasProductivityIndex quantity))
                return false;

            return Equals(quantity);
        }

        /// <inheritdoc/>
        public bool Equals(GasProductivityIndex other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)Value;
            double otherValueInThisUnits = other.As(this.Unit);

            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        /// <inheritdoc/>
        public double As(GasProductivityIndexUnit unit)
        {
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <inheritdoc/>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(units == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(units.Value);
        }

        /// <inheritdoc/>
        double IQuantity.As(Enum unit)
        {
            if (!(unit is GasProductivityIndexUnit unitAsGasProductivityIndexUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GasProductivityIndexUnit)} is supported.", nameof(unit));

            return As(unitAsGasProductivityIndexUnit);
        }

        /// <inheritdoc/>
        public GasProductivityIndex ToUnit(GasProductivityIndexUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new GasProductivityIndex(convertedValue, unit);
        }

        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is GasProductivityIndexUnit unitAsGasProductivityIndexUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GasProductivityIndexUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsGasProductivityIndexUnit);
        }
        /// <inheritdoc/>
        public GasProductivityIndex ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(units == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(units.Value);
        }

        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc/>
        IQuantity<GasProductivityIndexUnit> IQuantity<GasProductivityIndexUnit>.ToUnit(GasProductivityIndexUnit unit) => ToUnit(unit);

        /// <inheritdoc/>
        IQuantity<GasProductivityIndexUnit> IQuantity<GasProductivityIndexUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case GasProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch: return _value*0.158987294928/5.95707030129746e8;
                case GasProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere: return  (_value*1e-6) / 3.6477e8;
                case GasProductivityIndexUnit.CubicMeterPerDayPerBar: return  (_value) / 8.64e9;
                case GasProductivityIndexUnit.CubicMeterPerDayPerKilopascal: return  (_value) / 8.64e7;
                case GasProductivityIndexUnit.CubicMeterPerSecondPerPascal: return _value;
                case GasProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch: return _value*0.028316846592/5.95707030129746e8;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal GasProductivityIndex ToBaseUnit()
        {
            double baseUnitValue = GetValueInBaseUnit();
            return new GasProductivityIndex(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(GasProductivityIndexUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case GasProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch: return baseUnitValue/0.158987294928*5.95707030129746e8;
                case GasProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere: return baseUnitValue/1e-6 * 3.6477e8;
                case GasProductivityIndexUnit.CubicMeterPerDayPerBar: return (baseUnitValue)*8.64e9;
                case GasProductivityIndexUnit.CubicMeterPerDayPerKilopascal: return (baseUnitValue)*8.64e7;
                case GasProductivityIndexUnit.CubicMeterPerSecondPerPascal: return baseUnitValue;
                case GasProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch: return baseUnitValue/0.028316846592*5.95707030129746e8;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <inheritdoc/>
        public override string ToString() => ToString("g");

        /// <inheritdoc/>
        public string ToString(IFormatProvider provider) => ToString("g", provider);

        /// <inheritdoc/>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <inheritdoc/>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            if (args == null)
                throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc/>
        public string ToString(string format) => ToString(format, CultureInfo.CurrentUICulture);

        /// <inheritdoc/>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasProductivityIndex)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasProductivityIndex)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasProductivityIndex)} to DateTime is not supported.");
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
            if(conversionType == typeof(GasProductivityIndex))
                return this;
            else if(conversionType == typeof(GasProductivityIndexUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(GasProductivityIndex)} to {conversionType} is not supported.");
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
