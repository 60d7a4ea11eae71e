using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Numerics;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <inheritdoc cref="IQuantity{ProductivityIndexUnit}" />
    public struct ProductivityIndex : IQuantity<ProductivityIndexUnit>, IEquatable<ProductivityIndex>, IComparable, IComparable<ProductivityIndex>, IConvertible, IFormattable
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;
        /// <summary>
        ///     The unit this quantity was constructed with -OR-
        ///     the default unit for <see cref = "ProductivityIndex" /> if the unit was not specified.
        /// </summary>
        private readonly ProductivityIndexUnit? _unit;

        static ProductivityIndex()
        {
            Info = new QuantityInfo<ProductivityIndexUnit>("ProductivityIndex",
                new UnitInfo<ProductivityIndexUnit>[]
                {
                    new UnitInfo<ProductivityIndexUnit>(ProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch, BaseUnits.Undefined),
                    new UnitInfo<ProductivityIndexUnit>(ProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere, BaseUnits.Undefined),
                    new UnitInfo<ProductivityIndexUnit>(ProductivityIndexUnit.CubicMeterPerDayPerBar, BaseUnits.Undefined),
                    new UnitInfo<ProductivityIndexUnit>(ProductivityIndexUnit.CubicMeterPerDayPerKilopascal, BaseUnits.Undefined),
                    new UnitInfo<ProductivityIndexUnit>(ProductivityIndexUnit.CubicMeterPerSecondPerPascal, BaseUnits.Undefined),
                    new UnitInfo<ProductivityIndexUnit>(ProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }
        
        /// <summary>
        ///     Creates the quantity with a value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentException">If unit is <see cref="ProductivityIndexUnit.Undefined" />.</exception>
        public ProductivityIndex(double value, ProductivityIndexUnit unit)
        {
            if(unit == ProductivityIndexUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }
        
        /// <summary>
        ///     Creates the quantity with a value and unit name.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system representation to construct this quantity with.</param>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        public ProductivityIndex(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));;
        }

        #region Static Properties

        /// <summary>
        ///     Information about this quantity type.  Populated at runtime with the list of available units, the
        ///     default base unit, and unit groupings for this quantity.
        /// </summary>
        public static QuantityInfo<ProductivityIndexUnit> Info { get; } 

        /// <summary>
        /// Creates an instance using dimensions representing the SI base units.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } = new BaseDimensions(4, -1, 1, 0, 0, 0, 0);

        /// <summary>
        ///     The default base unit <see cref="ProductivityIndexUnit.CubicMeterPerSecondPerPascal" /> from which all conversions are determined.
        /// </summary>
        public static ProductivityIndexUnit BaseUnit { get; } = ProductivityIndexUnit.CubicMeterPerSecondPerPascal;

        /// <summary>
        ///     Represents the largest possible value of ProductivityIndex
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static ProductivityIndex MaxValue { get; } = new ProductivityIndex(double.MaxValue, BaseUnit);

        /// <summary>
        ///     Represents the smallest possible value of ProductivityIndex
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static ProductivityIndex MinValue { get; } = new ProductivityIndex(double.MinValue, BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        ///     All units of measurement for the ProductivityIndex quantity.
        /// </summary>
        public static ProductivityIndexUnit[] Units { get; } = Enum.GetValues(typeof(ProductivityIndexUnit)).Cast<ProductivityIndexUnit>().Except(new ProductivityIndexUnit[]{ ProductivityIndexUnit.Undefined }).ToArray();

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit <see cref="BaseUnit"/>.
        /// </summary>
        public static ProductivityIndex Zero { get; } = new ProductivityIndex(0, BaseUnit);

        #endregion

        /// <inheritdoc/>
        public double Value => _value;

        /// <inheritdoc/>
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc/>
        public ProductivityIndexUnit Unit => _unit.GetValueOrDefault(BaseUnit);
        /// <inheritdoc/>
        public QuantityInfo<ProductivityIndexUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc/>
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc/>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        
        /// <summary>
        ///     Get ProductivityIndex in BarrelsPerDayPerPoundForcePerPoundForce.
        /// </summary>
        public double BarrelsPerDayPerPoundForcePerPoundForce => As(ProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch);
        /// <summary>
        ///     Get ProductivityIndex in CubicCentimetersPerHourPerAtmosphere.
        /// </summary>
        public double CubicCentimetersPerHourPerAtmosphere => As(ProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere);
        /// <summary>
        ///     Get ProductivityIndex in CubicMetersPerDayPerBar.
        /// </summary>
        public double CubicMetersPerDayPerBar => As(ProductivityIndexUnit.CubicMeterPerDayPerBar);
        /// <summary>
        ///     Get ProductivityIndex in CubicMetersPerDayPerKilopascal.
        /// </summary>
        public double CubicMetersPerDayPerKilopascal => As(ProductivityIndexUnit.CubicMeterPerDayPerKilopascal);
        /// <summary>
        ///     Get ProductivityIndex in CubicMetersPerSecondPerPascal.
        /// </summary>
        public double CubicMetersPerSecondPerPascal => As(ProductivityIndexUnit.CubicMeterPerSecondPerPascal);
        /// <summary>
        ///     Get ProductivityIndex in StandardCubicFeetPerDayPerPoundForcePerPoundForce.
        /// </summary>
        public double StandardCubicFeetPerDayPerPoundForcePerPoundForce => As(ProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(ProductivityIndexUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.Default"/> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(ProductivityIndexUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>Creates a <see cref="ProductivityIndex"/> from <see cref="ProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch"/>.</summary>
        /// <returns>
        ///     <see cref="ProductivityIndex"/> unit value.
        /// </returns>
        public static ProductivityIndex FromBarrelsPerDayPerPoundForcePerPoundForce(QuantityValue barrelsperdayperpoundforceperpoundforce)
        {
            double value = (double) barrelsperdayperpoundforceperpoundforce;
            return new ProductivityIndex(value, ProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch);
        }
        /// <summary>Creates a <see cref="ProductivityIndex"/> from <see cref="ProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere"/>.</summary>
        /// <returns>
        ///     <see cref="ProductivityIndex"/> unit value.
        /// </returns>
        public static ProductivityIndex FromCubicCentimetersPerHourPerAtmosphere(QuantityValue cubiccentimetersperhourperatmosphere)
        {
            double value = (double) cubiccentimetersperhourperatmosphere;
            return new ProductivityIndex(value, ProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere);
        }
        /// <summary>Creates a <see cref="ProductivityIndex"/> from <see cref="ProductivityIndexUnit.CubicMeterPerDayPerBar"/>.</summary>
        /// <returns>
        ///     <see cref="ProductivityIndex"/> unit value.
        /// </returns>
        public static ProductivityIndex FromCubicMetersPerDayPerBar(QuantityValue cubicmetersperdayperbar)
        {
            double value = (double) cubicmetersperdayperbar;
            return new ProductivityIndex(value, ProductivityIndexUnit.CubicMeterPerDayPerBar);
        }
        /// <summary>Creates a <see cref="ProductivityIndex"/> from <see cref="ProductivityIndexUnit.CubicMeterPerDayPerKilopascal"/>.</summary>
        /// <returns>
        ///     <see cref="ProductivityIndex"/> unit value.
        /// </returns>
        public static ProductivityIndex FromCubicMetersPerDayPerKilopascal(QuantityValue cubicmetersperdayperkilopascal)
        {
            double value = (double) cubicmetersperdayperkilopascal;
            return new ProductivityIndex(value, ProductivityIndexUnit.CubicMeterPerDayPerKilopascal);
        }
        /// <summary>Creates a <see cref="ProductivityIndex"/> from <see cref="ProductivityIndexUnit.CubicMeterPerSecondPerPascal"/>.</summary>
        /// <returns>
        ///     <see cref="ProductivityIndex"/> unit value.
        /// </returns>
        public static ProductivityIndex FromCubicMetersPerSecondPerPascal(QuantityValue cubicmeterspersecondperpascal)
        {
            double value = (double) cubicmeterspersecondperpascal;
            return new ProductivityIndex(value, ProductivityIndexUnit.CubicMeterPerSecondPerPascal);
        }
        /// <summary>Creates a <see cref="ProductivityIndex"/> from <see cref="ProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch"/>.</summary>
        /// <returns>
        ///     <see cref="ProductivityIndex"/> unit value.
        /// </returns>
        public static ProductivityIndex FromStandardCubicFeetPerDayPerPoundForcePerPoundForce(QuantityValue standardcubicfeetperdayperpoundforceperpoundforce)
        {
            double value = (double) standardcubicfeetperdayperpoundforceperpoundforce;
            return new ProductivityIndex(value, ProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch);
        }
        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="ProductivityIndexUnit" /> to <see cref="ProductivityIndex" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>ProductivityIndex unit value.</returns>
        public static ProductivityIndex From(QuantityValue value, ProductivityIndexUnit fromUnit)
        {
            return new ProductivityIndex((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;number&gt; &lt;unit&gt;".
        ///     Supports parsing exponential notation.
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m");
        /// </example>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>The parsed <see cref="ProductivityIndex"/>.</returns>
        public static ProductivityIndex Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;number&gt; &lt;unit&gt;".
        ///     Supports parsing exponential notation.
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m");
        /// </example>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.Current"/> if null.</param>
        /// <returns>The parsed <see cref="ProductivityIndex"/>.</returns>
        public static ProductivityIndex Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<ProductivityIndex, ProductivityIndexUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;number&gt; &lt;unit&gt;".
        ///     Supports parsing exponential notation.
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m");
        /// </example>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParse(string str, out ProductivityIndex result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;number&gt; &lt;unit&gt;".
        ///     Supports parsing exponential notation.
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m");
        /// </example>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.Current"/> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out ProductivityIndex result)
        {
            return QuantityParser.Default.TryParse<ProductivityIndex, ProductivityIndexUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <example>KilogramsPerSecondSquared.ParseUnit("m")</example>
        /// <returns>The parsed <see cref="ProductivityIndexUnit"/>.</returns>
        public static ProductivityIndexUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.Default"/> if null.</param>
        /// <example>KilogramsPerSecondSquared.ParseUnit("m")</example>
        /// <returns>The parsed <see cref="ProductivityIndexUnit"/>.</returns>
        public static ProductivityIndexUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<ProductivityIndexUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParseUnit(string str, out ProductivityIndexUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.Default"/> if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns><c>True</c> if successful.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out ProductivityIndexUnit unit)
        {
            return UnitParser.Default.TryParse<ProductivityIndexUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static ProductivityIndex operator -(ProductivityIndex right)
        {
            return new ProductivityIndex(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="ProductivityIndex"/> from adding two <see cref="ProductivityIndex"/>.</summary>
        public static ProductivityIndex operator +(ProductivityIndex left, ProductivityIndex right)
        {
            return new ProductivityIndex(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="ProductivityIndex"/> from subtracting two <see cref="ProductivityIndex"/>.</summary>
        public static ProductivityIndex operator -(ProductivityIndex left, ProductivityIndex right)
        {
            return new ProductivityIndex(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="ProductivityIndex"/> from multiplying value and <see cref="ProductivityIndex"/>.</summary>
        public static ProductivityIndex operator *(double left, ProductivityIndex right)
        {
            return new ProductivityIndex(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="ProductivityIndex"/> from multiplying value and <see cref="ProductivityIndex"/>.</summary>
        public static ProductivityIndex operator *(ProductivityIndex left, double right)
        {
            return new ProductivityIndex(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="ProductivityIndex"/> from dividing by value.</summary>
        public static ProductivityIndex operator /(ProductivityIndex left, double right)
        {
            return new ProductivityIndex(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="ProductivityIndex"/> by <see cref="ProductivityIndex"/>.</summary>
        public static double operator /(ProductivityIndex left, ProductivityIndex right)
        {
            return left.CubicMetersPerSecondPerPascal / right.CubicMetersPerSecondPerPascal;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(ProductivityIndex left, ProductivityIndex right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater or equal to.</summary>
        public static bool operator >=(ProductivityIndex left, ProductivityIndex right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(ProductivityIndex left, ProductivityIndex right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(ProductivityIndex left, ProductivityIndex right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(ProductivityIndex left, ProductivityIndex right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(ProductivityIndex left, ProductivityIndex right)
        {
            return !(left == right);
        }
    
        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            if (obj == null)
                throw new ArgumentNullException(nameof(obj));
            if (!(obj is ProductivityIndex objAsProductivityIndex))
                throw new ArgumentException("Expected type ProductivityIndex.", nameof(obj));
            return CompareTo(objAsProductivityIndex);
        }

        /// <inheritdoc />
        public int CompareTo(ProductivityIndex other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }
        
        /// <summary>Indicates whether the current quantity is exactly equal to another object of the same type.</summary>
        /// <param name="obj">An object to compare with this object.</param>
        public override bool Equals(object obj)
        {
            if(obj is null || !(obj is ProductivityIndex objProductivityIndex)) return false;
    
            return Equals(objProductivityIndex);
        }
        
        /// <summary>Indicates whether the current quantity is exactly equal to another quantity of the same type.</summary>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(ProductivityIndex other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }
    
        /// <summary>
        /// Returns true if equal within the given tolerance.
        /// </summary>
        /// <param name="other">The other immutable value type.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        public bool Equals(ProductivityIndex other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
    
            return Comparison.Equals(this.Value, other.As(this.Unit), tolerance, comparisonType);
        }
    
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value in new unit if unit is different, otherwise returns the same instance.</returns>
        public double As(ProductivityIndexUnit unit)
        {
            if (Unit == unit)
                return Convert.ToDouble(Value);

                    return Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value in new unit if unit system is different, otherwise returns the same instance.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return (firstUnitInfo != null) ? As(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));;
        }

        /// <inheritdoc/>
        double IQuantity.As(Enum unit)
        {
            if (!(unit is ProductivityIndexUnit unitAsProductivityIndexUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(ProductivityIndexUnit)} is supported.", 
                    nameof(unit));

            return As(unitAsProductivityIndexUnit);
        }

        /// <summary>
        ///     Converts this <see cref="ProductivityIndex"/> to another <see cref="ProductivityIndex"/> with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A <see cref="ProductivityIndex"/> with the specified unit.</returns>
        public ProductivityIndex ToUnit(ProductivityIndexUnit unit)
        {
            return new ProductivityIndex(GetValueAs(unit), unit);
        }
    
        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is ProductivityIndexUnit unitAsProductivityIndexUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(ProductivityIndexUnit)} is supported.", 
                    nameof(unit));
    
            return ToUnit(unitAsProductivityIndexUnit);
        }
        
        /// <summary>
        ///     Converts this <see cref="ProductivityIndex"/> to another <see cref="ProductivityIndex"/> with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A <see cref="ProductivityIndex"/> with the specified unit system.</returns>
        public ProductivityIndex ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));
    
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
    
            return (firstUnitInfo != null) ? ToUnit(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }
    
        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }
    
        /// <inheritdoc/>
        IQuantity<ProductivityIndexUnit> IQuantity<ProductivityIndexUnit>.ToUnit(ProductivityIndexUnit unit)
        {
            return ToUnit(unit);
        }
    
        /// <inheritdoc/>
        IQuantity<ProductivityIndexUnit> IQuantity<ProductivityIndexUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        ///     Converts to base unit.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case ProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch: return _value*0.158987294928/5.95707030129746e8;
                case ProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere: return _value*1e-6/3.6477e8;
                case ProductivityIndexUnit.CubicMeterPerDayPerBar: return _value/8.64e9;
                case ProductivityIndexUnit.CubicMeterPerDayPerKilopascal: return _value/8.64e7;
                case ProductivityIndexUnit.CubicMeterPerSecondPerPascal: return _value;
                case ProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch: return _value*0.028316846592/5.95707030129746e8;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal ProductivityIndex ToBaseUnit()
        {
            double baseUnitValue = GetValueInBaseUnit();
            return new ProductivityIndex(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(ProductivityIndexUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case ProductivityIndexUnit.BarrelPerDayPerPoundForcePerSquareInch: return (baseUnitValue) / 0.158987294928*5.95707030129746e8;
                case ProductivityIndexUnit.CubicCentimeterPerHourPerAtmosphere: return (baseUnitValue) / 1e-6*3.6477e8;
                case ProductivityIndexUnit.CubicMeterPerDayPerBar: return (baseUnitValue) *8.64e9;
                case ProductivityIndexUnit.CubicMeterPerDayPerKilopascal: return (baseUnitValue) *8.64e7;
                case ProductivityIndexUnit.CubicMeterPerSecondPerPascal: return (baseUnitValue);
                case ProductivityIndexUnit.StandardCubicFootPerDayPerPoundForcePerSquareInch: return (baseUnitValue) / 0.028316846592*5.95707030129746e8;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }
        #endregion
    
        #region ToString Methods

        /// <summary>
        ///     Returns a string representation of the current value and unit.
        /// </summary>
        public override string ToString()
        {
            return ToString("g");
        }
    
        /// <summary>
        ///     Returns a string representation of the current value and unit using the specified <see cref="CultureInfo"/>.
        /// </summary>
        /// <param name="provider">The format provider to use for localization. Defaults to <see cref="UnitSystem.Current"/>.</param>    
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Returns a string representation of the current value and unit.
        /// </summary>
        /// <param name="provider">The format provider to use for localization. Defaults to <see cref="UnitSystem.Current"/>.</param>    
        /// <param name="significantDigitsAfterRadix">Then number of significant digits after the radix point.</param>
        /// <example>For the value 1.23456, using 1 will return 1.2, using 2 will return 1.23, etc.</example>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format, Array.Empty<object>());
        }

        /// <summary>
        ///     Returns a string representation of the current value and unit.
        /// </summary>
        /// <param name="provider">The format provider to use for localization. Defaults to <see cref="UnitSystem.Current"/>.</param>
        /// <param name="format">The format string to use.</param>
        /// <param name="args">Any additional formatting arguments for custom formatting.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));

            // ReSharper disable once CompareNonConstrainedGenericWithNull
            if (args == null)
                throw new ArgumentNullException(nameof(args));
    
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }
    
        /// <summary>
        ///     Returns a string representation of the current value and unit using the default format strings <see cref="UnitSystem.FormattingOptions" />.
        /// </summary>
        /// <param name="format">Standard or custom unit format string. Default format is "g".</param>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Returns a string representation of the current value and unit.
        /// </summary>
        /// <param name="format">Standard or custom unit format string. Default format is "g".</param>
        /// <param name="provider">The format provider to use for localization. Defaults to <see cref="UnitSystem.Current"/>.</param>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion

        #region IConvertible Members

        /// <summary>
        ///   Returns the <see cref="T:System.TypeCode" /> for value type <see cref="T:Talneto.BaselineZ.Utils.UnitSystems.Quantities.ProductivityIndex" />.
        /// </summary>
        /// <returns>
        ///   The enumerated constant, <see cref="F:System.TypeCode.Object" />.
        /// </returns>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }
        
        /// <summary>Not supported going from ProductivityIndex to <see cref="T:System.Boolean" />.</summary>
        /// <param name="provider">The format provider to use.</param>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ProductivityIndex)} to bool is not supported.");
        }
        /// <summary>Convert <see cref="P:Talneto.BaselineZ.Utils.UnitSystems.Quantities.ProductivityIndex.Value" /> to <see cref="T:System.Byte" />.</summary>
        /// <param name="provider">The format provider to use.</param>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        /// <summary>Not supported going from ProductivityIndex to <see cref="T:System.Char" />.</summary>
        /// <exception cref="T:System.InvalidCastException">Conversion not supported.</exception>
        /// <param name="provider">The format provider to use.</param>
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ProductivityIndex)} to char is not supported.");
        }

        /// <summary>Not supported going from ProductivityIndex to <see cref="T:System.DateTime" />.</summary>
        /// <exception cref="T:System.InvalidCastException">Conversion not supported.</exception>
        /// <param name="provider">The format provider to use.</param>
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ProductivityIndex)} to DateTime is not supported.");
        }

        /// <summary>Convert <see cref="P:Talneto.BaselineZ.Utils.UnitSystems.Quantities.ProductivityIndex.Value" /> to <see cref="T:System.Decimal" />.</summary>
        /// <param name="provider">The format provider to use.</param>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

        /// <summary>Convert <see cref="P:Talneto.BaselineZ.Utils.UnitSystems.Quantities.ProductivityIndex.Value" /> to <see cref="T:System.Double" />.</summary>
        /// <param name="provider">The format provider to use.</param>
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <summary>Convert <see cref="P:Talneto.BaselineZ.Utils.UnitSystems.Quantities.ProductivityIndex.Value" /> to <see cref="T:System.Int16" />.</summary>
        /// <param name="provider">The format provider to use.</param>
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <summary>Convert <see cref="P:Talneto.BaselineZ.Utils.UnitSystems.Quantities.ProductivityIndex.Value" /> to <see cref="T:System.Int32" />.</summary>
        /// <param name="provider">The format provider to use.</param>
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <summary>Convert <see cref="P:Talneto.BaselineZ.Utils.UnitSystems.Quantities.ProductivityIndex.Value" /> to <see cref="T:System.Int64" />.</summary>
        /// <param name="provider">The format provider to use.</param>
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <summary>Convert <see cref="P:Talneto.BaselineZ.Utils.UnitSystems.Quantities.ProductivityIndex.Value" /> to <see cref="T:System.SByte" />.</summary>
        /// <param name="provider">The format provider to use.</param>
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <summary>Convert <see cref="P:Talneto.BaselineZ.Utils.UnitSystems.Quantities.ProductivityIndex.Value" /> to <see cref="T:System.Single" />.</summary>
        /// <param name="provider">The format provider to use.</param>
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <summary>Convert <see cref="P:Talneto.BaselineZ.Utils.UnitSystems.Quantities.ProductivityIndex.Value" /> to <see cref="T:System.String" />.</summary>
        /// <param name="provider">The format provider to use.</param>
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider); // Delegate to custom ToString method above
        }
        
        /// <summary>
        ///   Converts the value of the current ProductivityIndex object to an <see cref="T:System.Object" /> of the specified type.
        /// </summary>
        /// <returns>
        ///   An <see cref="T:System.Object" /> instance of type <paramref name="conversionType" />
        ///   whose value is equivalent to the value of this ProductivityIndex object.
        /// </returns>
        /// <param name="conversionType"> The <see cref="T:System.Type" /> to which the value of this ProductivityIndex object is
        ///   to be converted. </param>
        /// <param name="provider">
        ///   An <see cref="T:System.IFormatProvider" /> interface implementation that supplies information
        ///   about the format of the returned value. </param>
        /// <exception cref="T:System.InvalidCastException">
        ///   This conversion is not supported. </exception>
        /// <filterpriority>2</filterpriority>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
    {
            if(conversionType == typeof(ProductivityIndex)) {
                return this;
            } else if(conversionType == typeof(ProductivityIndexUnit)) {
                return Unit;
            } else if(conversionType == typeof(QuantityType)) {
                return QuantityType;
            } else if(conversionType == typeof(UnitsNet.QuantityInfo)) {
                return Info;
            } else if(conversionType == typeof(BaseDimensions)) {
                return BaseDimensions;
            } else {
                throw new InvalidCastException($"Converting {typeof(ProductivityIndex)} to {conversionType} is not supported.");
            }
        }
        /// <summary>Convert <see cref="P:Talneto.BaselineZ.Utils.UnitSystems.Quantities.ProductivityIndex.Value" /> to <see cref="T:System.UInt16" />.</summary>
        /// <param name="provider">The format provider to use.</param>
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }
    
        /// <summary>Convert <see cref="P:Talneto.BaselineZ.Utils.UnitSystems.Quantities.ProductivityIndex.Value" /> to <see cref="T:System.UInt32" />.</summary>
        /// <param name="provider">The format provider to use.</param>
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }
    
        /// <summary>Convert <see cref="P:Talneto.BaselineZ.Utils.UnitSystems.Quantities.ProductivityIndex.Value" /> to <see cref="T:System.UInt64" />.</summary>
        /// <param name="provider">The format provider to use.</param>
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }
    #endregion
    
    }
}
