using System;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Defines the value of a GasLiquidRatio quantity.
    /// </summary>
    public struct GasLiquidRatio : IQuantity<GasLiquidRatioUnit>, IQuantity, IFormattable, IEquatable<GasLiquidRatio>, IComparable, IComparable<GasLiquidRatio>, IConvertible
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
        private readonly GasLiquidRatioUnit? _unit;
        
        /// <summary>
        /// Order matters here. BaseUnit must be set before MaxValue, MinValue and Zero are built
        /// from it, and Zero and BaseDimensions must be set before Info, which takes both.
        /// </summary>
        static GasLiquidRatio()
        {
            // One is the pivot unit: every conversion goes from the stored unit into One, then
            // from One into the target unit.
            BaseUnit = GasLiquidRatioUnit.One;
            MaxValue = new GasLiquidRatio(double.MaxValue, BaseUnit);
            MinValue = new GasLiquidRatio(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            // Undefined is left out because the constructor rejects it. Every other enum member is
            // listed, so each new enum member also needs a case in both conversion switches.
            Units = Enum.GetValues(typeof(GasLiquidRatioUnit)).Cast<GasLiquidRatioUnit>().Except(new GasLiquidRatioUnit[]{ GasLiquidRatioUnit.Undefined }).ToArray();
            Zero = new GasLiquidRatio(0, BaseUnit);
            BaseDimensions = BaseDimensions.Dimensionless;
            // Every unit is given UnitsNet.BaseUnits.Undefined, so lookups by unit system have no
            // specific base units to match against here.
            Info = new QuantityInfo<GasLiquidRatioUnit>("GasLiquidRatio",
                new UnitInfo<GasLiquidRatioUnit>[] {
                    new UnitInfo<GasLiquidRatioUnit>(GasLiquidRatioUnit.CubicCentimeterPerCubicCentimeter, UnitsNet.BaseUnits.Undefined),
                    new UnitInfo<GasLiquidRatioUnit>(GasLiquidRatioUnit.CubicFootPerCubicFoot, UnitsNet.BaseUnits.Undefined),
                    new UnitInfo<GasLiquidRatioUnit>(GasLiquidRatioUnit.CubicMeterPerCubicMeter, UnitsNet.BaseUnits.Undefined),
                    new UnitInfo<GasLiquidRatioUnit>(GasLiquidRatioUnit.One, UnitsNet.BaseUnits.Undefined),
                    new UnitInfo<GasLiquidRatioUnit>(GasLiquidRatioUnit.StandardCubicFootPerStockTankBarrel, UnitsNet.BaseUnits.Undefined),
                    new UnitInfo<GasLiquidRatioUnit>(GasLiquidRatioUnit.ThousandStandardCubicFeetPerStockTankBarrel, UnitsNet.BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }


        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in the specified unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        public GasLiquidRatio(double value, GasLiquidRatioUnit unit)
        {
            // Undefined is refused so a constructed instance always holds a real unit. Only the
            // default struct value has a null unit, and Unit then reports BaseUnit.
            if(unit == GasLiquidRatioUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");
            
            // The value goes through the UnitsNet guard first, so every path that ends in this
            // constructor gets the same number check. That includes arithmetic, conversion and
            // parsing.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value and <see cref="UnitSystem"/>.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        public GasLiquidRatio(double value, UnitSystem unitSystem)
        {
            // A null system is reported before the unit lookup, which would otherwise dereference
            // it.
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));
            
            // Only the first matching unit is used. If several units match the system's base
            // units, the order of the Info array decides which one is kept.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = units.FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is validated before the unit lookup, so an invalid number is reported even
            // when no unit matches.
            _unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <summary>
        ///  Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static GasLiquidRatio Zero { get; }

        /// <summary>
        ///     Gets an instance of this quantity with the maximum value, in base units One.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasLiquidRatio MaxValue { get; }

        /// <summary>
        ///     Gets an instance of this quantity with the minimum value, in base units One.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasLiquidRatio MinValue { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of GasLiquidRatio, which is One. All conversions go via this value.
        /// </summary>
        public static GasLiquidRatioUnit BaseUnit { get; }

        /// <summary>
        ///     All units of measurement for the GasLiquidRatio quantity.
        /// </summary>
        public static GasLiquidRatioUnit[] Units { get; }

        /// <summary>
        ///     Information about the quantity type, such as unit values and names.
        /// </summary>
        public static QuantityInfo<GasLiquidRatioUnit> Info { get; }

        #endregion
        
        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// Goes through Unit rather than _unit, so a default-constructed instance reports One
        /// instead of null.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public GasLiquidRatioUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="GasLiquidRatioUnit" /> representation for this <see cref="IQuantity" />
        /// </summary>
        public QuantityInfo<GasLiquidRatioUnit> QuantityInfo => Info;

        /// <summary>
        ///     Gets the <see cref="UnitsNet.QuantityInfo" /> representation for this <see cref="IQuantity" />
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => UnitsNet.QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get GasLiquidRatio in CubicCentimetersPerCubicCentimeter.
        /// </summary>
        public double CubicCentimetersPerCubicCentimeter => As(GasLiquidRatioUnit.CubicCentimeterPerCubicCentimeter);

        /// <summary>
        ///     Get GasLiquidRatio in CubicFeetPerCubicFoot.
        /// </summary>
        public double CubicFeetPerCubicFoot => As(GasLiquidRatioUnit.CubicFootPerCubicFoot);

        /// <summary>
        ///     Get GasLiquidRatio in CubicMetersPerCubicMeter.
        /// </summary>
        public double CubicMetersPerCubicMeter => As(GasLiquidRatioUnit.CubicMeterPerCubicMeter);

        /// <summary>
        ///     Get GasLiquidRatio in Ones.
        /// </summary>
        public double Ones => As(GasLiquidRatioUnit.One);

        /// <summary>
        ///     Get GasLiquidRatio in StandardCubicFeetPerStockTankBarrel.
        /// </summary>
        public double StandardCubicFeetPerStockTankBarrel => As(GasLiquidRatioUnit.StandardCubicFootPerStockTankBarrel);

        /// <summary>
        ///     Get GasLiquidRatio in ThousandStandardCubicFeet/StockTankBarrels.
        /// </summary>
        public double ThousandStandardCubicFeetsPerStockTankBarrel => As(GasLiquidRatioUnit.ThousandStandardCubicFeetPerStockTankBarrel);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(GasLiquidRatioUnit unit)
        {
            // A null provider lets the abbreviation cache pick its default culture.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(GasLiquidRatioUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="GasLiquidRatio" /> from <see cref="GasLiquidRatioUnit.CubicCentimeterPerCubicCentimeter" />.
        /// </summary>
        /// <param name="cubiccentimeterspercubiccentimeter">Value in CubicCentimetersPerCubicCentimeter.</param>
        public static GasLiquidRatio FromCubicCentimetersPerCubicCentimeter(QuantityValue cubiccentimeterspercubiccentimeter)
        {
            // The QuantityValue is narrowed to double here, so any precision beyond double is lost
            // before construction.
            double value = (double) cubiccentimeterspercubiccentimeter;
            return new GasLiquidRatio(value, GasLiquidRatioUnit.CubicCentimeterPerCubicCentimeter);
        }
        /// <summary>
        ///     Creates a <see cref="GasLiquidRatio" /> from <see cref="GasLiquidRatioUnit.CubicFootPerCubicFoot" />.
        /// </summary>
        /// <param name="cubicfeetpercubicfoot">Value in CubicFeetPerCubicFoot.</param>
        public static GasLiquidRatio FromCubicFeetPerCubicFoot(QuantityValue cubicfeetpercubicfoot)
        {
            double value = (double) cubicfeetpercubicfoot;
            return new GasLiquidRatio(value, GasLiquidRatioUnit.CubicFootPerCubicFoot);
        }
        /// <summary>
        ///     Creates a <see cref="GasLiquidRatio" /> from <see cref="GasLiquidRatioUnit.CubicMeterPerCubicMeter" />.
        /// </summary>
        /// <param name="cubicmeterspercubicmeter">Value in CubicMetersPerCubicMeter.</param>
        public static GasLiquidRatio FromCubicMetersPerCubicMeter(QuantityValue cubicmeterspercubicmeter)
        {
            double value = (double) cubicmeterspercubicmeter;
            return new GasLiquidRatio(value, GasLiquidRatioUnit.CubicMeterPerCubicMeter);
        }
        /// <summary>
        ///     Creates a <see cref="GasLiquidRatio" /> from <see cref="GasLiquidRatioUnit.One" />.
        /// </summary>
        /// <param name="ones">Value in Ones.</param>
        public static GasLiquidRatio FromOnes(QuantityValue ones)
        {
            double value = (double) ones;
            return new GasLiquidRatio(value, GasLiquidRatioUnit.One);
        }
        /// <summary>
        ///     Creates a <see cref="GasLiquidRatio" /> from <see cref="GasLiquidRatioUnit.StandardCubicFootPerStockTankBarrel" />.
        /// </summary>
        /// <param name="standardcubicfeetperstocktankbarrel">Value in StandardCubicFeetPerStockTankBarrel.</param>
        public static GasLiquidRatio FromStandardCubicFeetPerStockTankBarrel(QuantityValue standardcubicfeetperstocktankbarrel)
        {
            double value = (double) standardcubicfeetperstocktankbarrel;
            return new GasLiquidRatio(value, GasLiquidRatioUnit.StandardCubicFootPerStockTankBarrel);
        }
        /// <summary>
        ///     Creates a <see cref="GasLiquidRatio" /> from <see cref="GasLiquidRatioUnit.ThousandStandardCubicFeetPerStockTankBarrel" />.
        /// </summary>
        /// <param name="thousandstandardcubicfeetsperstocktankbarrel">Value in ThousandStandardCubicFeet/StockTankBarrels.</param>
        public static GasLiquidRatio FromThousandStandardCubicFeetsPerStockTankBarrel(QuantityValue thousandstandardcubicfeetsperstocktankbarrel)
        {
            double value = (double) thousandstandardcubicfeetsperstocktankbarrel;
            return new GasLiquidRatio(value, GasLiquidRatioUnit.ThousandStandardCubicFeetPerStockTankBarrel);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="GasLiquidRatioUnit" /> to <see cref="GasLiquidRatio" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>GasLiquidRatio unit value.</returns>
        public static GasLiquidRatio From(QuantityValue value, GasLiquidRatioUnit fromUnit)
        {
            // Shared by all the From* helpers and passed to the parser as its factory. An
            // Undefined unit therefore throws here as well.
            return new GasLiquidRatio((double)value, fromUnit);
        }

        #endregion
        
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities and its units construct, e.g. "«value» «unit»".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns></returns>
        public static GasLiquidRatio Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities and its units construct, e.g. "«value» «unit»".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        public static GasLiquidRatio Parse(string str, IFormatProvider provider)
        {
            // The parser looks up the unit abbreviation and calls From with the parsed number and
            // unit. The result keeps the unit written in the text, not One.
            return QuantityParser.Default.Parse<GasLiquidRatio, GasLiquidRatioUnit>(
                str,
                provider,
                From);
        }
        
        /// <summary>
        ///     Parse a string with one or two quantities and its units construct, e.g. "«value» «unit»".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out GasLiquidRatio result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with one or two quantities and its units construct, e.g. "«value» «unit»".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, IFormatProvider provider, out GasLiquidRatio result)
        {
            // Same as Parse, but reports failure through the return value instead of throwing.
            // result is only meaningful when it returns true.
            return QuantityParser.Default.TryParse<GasLiquidRatio, GasLiquidRatioUnit>(
                str,
                provider,
                From,
                out result);
        }
        
        /// <inheritdoc cref="UnitsNet.UnitParser.Parse(string,System.IFormatProvider)" />
        public static GasLiquidRatioUnit ParseUnit(string str) => ParseUnit(str, null);

        /// <inheritdoc cref="UnitsNet.UnitParser.Parse(string,System.IFormatProvider)" />
        public static GasLiquidRatioUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Parses only the unit abbreviation. No number is expected in str.
            return UnitParser.Default.Parse<GasLiquidRatioUnit>(str, provider);
        }

        /// <inheritdoc cref="UnitsNet.UnitParser.TryParse(string,System.IFormatProvider,out TUnitType)" />
        public static bool TryParseUnit(string str, out GasLiquidRatioUnit unit) => TryParseUnit(str, null, out unit);

        /// <inheritdoc cref="UnitsNet.UnitParser.TryParse(string,System.IFormatProvider,out TUnitType)" />
        public static bool TryParseUnit(string str, IFormatProvider provider, out GasLiquidRatioUnit unit)
        {
            return UnitParser.Default.TryParse<GasLiquidRatioUnit>(str, provider, out unit);
        }
        #endregion
        
        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static GasLiquidRatio operator -(GasLiquidRatio right)
        {
            // Negation keeps the unit, so -(5 scf/stb) is -5 scf/stb with no conversion.
            return new GasLiquidRatio(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasLiquidRatio" /> from adding two <see cref="GasLiquidRatio" />.</summary>
        public static GasLiquidRatio operator +(GasLiquidRatio left, GasLiquidRatio right)
        {
            // The result always takes the left operand's unit. For example, 1 One + 1000 scf/stb
            // converts 1000 scf/stb to about 178.11 One and gives about 179.11 One. With the
            // operands swapped, the sum is in scf/stb.
            return new GasLiquidRatio(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasLiquidRatio" /> from subtracting two <see cref="GasLiquidRatio" />.</summary>
        public static GasLiquidRatio operator -(GasLiquidRatio left, GasLiquidRatio right)
        {
            // As with addition, right is converted into left's unit first, so the result's unit
            // depends on operand order.
            return new GasLiquidRatio(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasLiquidRatio" /> from multiplying value and <see cref="GasLiquidRatio" />.</summary>
        public static GasLiquidRatio operator *(double left, GasLiquidRatio right)
        {
            // Scalar multiply keeps the unit without conversion, so no rounding from unit factors
            // enters.
            return new GasLiquidRatio(left*right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasLiquidRatio" /> from multiplying value and <see cref="GasLiquidRatio" />.</summary>
        public static GasLiquidRatio operator *(GasLiquidRatio left, double right)
        {
            return new GasLiquidRatio(left.Value*right, left.Unit);
        }

        /// <summary>Get <see cref="GasLiquidRatio" /> from dividing <see cref="GasLiquidRatio" /> by value.</summary>
        public static GasLiquidRatio operator /(GasLiquidRatio left, double right)
        {
            // Dividing by 0 yields an infinity or NaN in double arithmetic, which then goes
            // through the constructor's number check.
            return new GasLiquidRatio(left.Value/right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="GasLiquidRatio" /> by <see cref="GasLiquidRatio" />.</summary>
        public static double operator /(GasLiquidRatio left, GasLiquidRatio right)
        {
            // Both sides are brought to One, so the result is a plain number independent of their
            // units. For example, 1000 scf/stb / 1 Mscf/stb gives 1.0.
            return left.Ones/right.Ones;
        }
        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(GasLiquidRatio left, GasLiquidRatio right)
        {
            // Each comparison converts right into left's unit. A value that crosses units goes
            // through One and can pick up rounding, so near-equal values may compare slightly
            // differently by unit.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(GasLiquidRatio left, GasLiquidRatio right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(GasLiquidRatio left, GasLiquidRatio right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(GasLiquidRatio left, GasLiquidRatio right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(GasLiquidRatio left, GasLiquidRatio right)
        {
            // This is exact double equality after conversion. Use the tolerance overload of Equals
            // when the operands are in different units.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(GasLiquidRatio left, GasLiquidRatio right)
        {
            return !(left == right);
        }
        
        /// <summary>
        ///     Compare to another GasLiquidRatio.
        /// </summary>
        /// <param name="obj">Another instance to compare to.</param>
        public int CompareTo(object obj)
        {
            // A null argument throws rather than sorting first, unlike Equals(object), which
            // returns false for null.
            if (obj is null)
                throw new ArgumentNullException(nameof(obj));
            if (!(obj is GasLiquidRatio objGasLiquidRatio))
                throw new ArgumentException("Expected type GasLiquidRatio.", nameof(obj));

            return CompareTo(objGasLiquidRatio);
        }

        /// <inheritdoc />
        public int CompareTo(GasLiquidRatio other)
        {
            // other is converted into this instance's unit. When the units match, GetValueAs
            // returns the raw value, so no rounding is added.
            return _value.CompareTo(other.GetValueAs(Unit));
        }
        
        /// <summary>
        ///     Determines if instance is exactly equal to another GasLiquidRatio.
        /// </summary>
        /// <param name="obj">Value to compare to.</param>
        public override bool Equals(object obj) 
        {
            // Boxed values of other types, and null, are simply unequal. No exception is raised.
            if (obj is null || !(obj is GasLiquidRatio objGasLiquidRatio))
                return false;

            return Equals(objGasLiquidRatio);
        }

        /// <inheritdoc />
        public bool Equals(GasLiquidRatio other)
        {
            // Converts both values to One and compares bit-exactly. For example, 1 Mscf/stb and
            // 1000 scf/stb can differ in the last bits after their separate trips through One.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }
    
        /// <summary>
        /// Compare equality to another GasLiquidRatio within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">Absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">Differences may be computed against the absolute value or relative to one of the quantities(weakest or strongest).</param>
        public bool Equals(GasLiquidRatio other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any comparison, so Comparison.Equals never
            // sees it.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
        
            // other is converted into this unit, so a relative tolerance is measured in this
            // instance's unit.
            return Comparison.Equals((double)this.Value, other.As(this.Unit), tolerance, comparisonType);
        }
    
        /// <summary>
        ///     Calculate hash.
        /// </summary>
        public override int GetHashCode()
        {
            // The hash is built from the value converted to One, so quantities that compare equal
            // across units share a hash.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(GasLiquidRatioUnit unit) => Convert.ToDouble(Unit == unit ? _value : GetValueAs(unit));

        /// <summary>
        ///  Converts this Quantity to another Quantity with the unit representation <paramref name="unit"/>.
        /// </summary>
        /// <returns>A Quantity with the specified unit.</returns>
        public GasLiquidRatio ToUnit(GasLiquidRatioUnit unit)
        {
            // GetValueAs returns the stored value untouched when the unit already matches. In that
            // case the new instance is numerically identical.
            var convertedValue = GetValueAs(unit);
            return new GasLiquidRatio(convertedValue, unit);
        }
        
        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        double IQuantity.As(Enum unit)
        {
            // Only this quantity's own unit enum is accepted. A unit of any other quantity throws
            // instead of converting.
            if (!(unit is GasLiquidRatioUnit unitAsGasLiquidRatioUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (GasLiquidRatioUnit)} is supported.", nameof (unit));
            
            return As(unitAsGasLiquidRatioUnit);
        }
        
        /// <summary>
        ///     Converts this Quantity to another Quantity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Quantity with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Same type check as IQuantity.As, applied before conversion.
            if (!(unit is GasLiquidRatioUnit unitAsGasLiquidRatioUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (GasLiquidRatioUnit)} is supported.", nameof (unit));
            
            return ToUnit(unitAsGasLiquidRatioUnit);
        }

        /// <inheritdoc/>
        public double As(UnitSystem unitSystem)
        {
            // Same lookup as the unit-system constructor. The first matching unit wins, and no
            // match throws.
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));
            
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = units.FirstOrDefault();
            return firstUnitInfo != null ? As(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc/>
        public GasLiquidRatio ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));
            
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = units.FirstOrDefault();
            return firstUnitInfo != null ? ToUnit(firstUnitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc/>
        IQuantity<GasLiquidRatioUnit> IQuantity<GasLiquidRatioUnit>.ToUnit(GasLiquidRatioUnit unit)
        {
            return ToUnit(unit);
        }
        
        /// <inheritdoc/>
        IQuantity<GasLiquidRatioUnit> IQuantity<GasLiquidRatioUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// Returns the value expressed in One. For example, 2 Mscf/stb becomes about 356.22 One.
        /// </summary>
        internal GasLiquidRatio ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new GasLiquidRatio(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Converting between two different units takes two steps, into One and then out. Each step
        /// multiplies and divides by the same factors, so a round trip can differ in the last bits.
        /// </summary>
        private double GetValueAs(GasLiquidRatioUnit unit)
        {
            // The shortcut skips both steps, so a value asked for in its own unit comes back
            // exactly as stored.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                // The four volume-per-volume units and One share a factor of 1, so the value in
                // One passes through unchanged.
                case GasLiquidRatioUnit.CubicCentimeterPerCubicCentimeter: return baseUnitValue;
                case GasLiquidRatioUnit.CubicFootPerCubicFoot: return baseUnitValue;
                case GasLiquidRatioUnit.CubicMeterPerCubicMeter: return baseUnitValue;
                case GasLiquidRatioUnit.One: return baseUnitValue;
                // This case reverses the factor used in GetValueInBaseUnit. For example, 178.11
                // One / 0.028316846592 * 0.158987294928 gives about 1000 scf/stb.
                case GasLiquidRatioUnit.StandardCubicFootPerStockTankBarrel: return baseUnitValue / 0.028316846592 * 0.158987294928;
                // The divisor is 1000 times the one for scf/stb, so the result is 1000 times
                // smaller. For example, 178.11 One gives about 1 Mscf/stb.
                case GasLiquidRatioUnit.ThousandStandardCubicFeetPerStockTankBarrel: return baseUnitValue / 28.316846592 * 0.158987294928;
                // Reached only by an enum member with no case here, including Undefined, which a
                // default struct never holds.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        private double GetValueInBaseUnit()
        {
            // Switches on Unit, not _unit, so a default instance is treated as One.
            switch (Unit)
            {
                case GasLiquidRatioUnit.CubicCentimeterPerCubicCentimeter: return _value;
                case GasLiquidRatioUnit.CubicFootPerCubicFoot: return _value;
                case GasLiquidRatioUnit.CubicMeterPerCubicMeter: return _value;
                case GasLiquidRatioUnit.One: return _value;
                // For example, 1000 scf/stb * 0.028316846592 / 0.158987294928 gives about 178.11
                // One. The factor ratio is about 0.17811.
                case GasLiquidRatioUnit.StandardCubicFootPerStockTankBarrel: return _value * 0.028316846592 / 0.158987294928;
                // The factor is 1000 times the scf/stb one, so 1 Mscf/stb equals 1000 scf/stb,
                // which is about 178.11 One.
                case GasLiquidRatioUnit.ThousandStandardCubicFeetPerStockTankBarrel: return _value * 28.316846592 / 0.158987294928;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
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
            // The format is "g". The culture comes from ToString(string), which passes
            // CurrentUICulture.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit using the general format.
        /// </summary>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // Formatting uses the value in its stored unit. Nothing is converted to One first.
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            return ToString(provider, format);
        }
            
        /// <summary>
        ///     Get string representation of the current value in the specified unit, using the specified format to
        ///     significantDigitsAfter the value and its unit abbreviation.
        /// </summary>
        /// <param name="provider">Format to use for localization.</param>
        /// <param name="format">
        ///     String format for each quantity and unit abbreviation pair.
        ///     E.g. "{0:0.##} {1}".
        /// </param>
        /// <remarks>
        ///     Value and unit pairs vary by unit system.
        /// </remarks>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            // Both checks run before the provider fallback, so a null format or null args throws
            // even when provider is null.
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            // A null provider falls back to CurrentUICulture, not CurrentCulture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The formatter builds the argument list from the value, the unit abbreviation and any
            // extra args. These fill the placeholders in format.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String represenation of the format to use. See Remarks for more details.</param>
        /// <returns>String representation.</returns>
        /// <remarks>
        ///     <para>Valid values include:</para>
        ///     <list type="table">
        ///         <listheader>
        ///             <term>Format</term>
        ///             <description>Description</description>
        ///         </listheader>
        ///         <item>
        ///             <term>"g"</term>
        ///             <description>Generalized format defaulting to 4 significant digits.</description>
        ///         </item>
        ///         <item>
        ///             <term>"s[n]"</term>
        ///             <description>Where "n" is the number of significant digits to use for the value. If not specified, defaults to 4.</description>
        ///         </item>
        ///         <item>
        ///             <term>"r"</term>
        ///             <description>"Round trip" format, which ensures that the converted value can be converted back to the source. Can lead to very long numbers.</description>
        ///         </item>
        ///         <item>
        ///             <term>"x".</term>
        ///             <description>Where "x" is an invalid format. An exception will be thrown.</description>
        ///         </item>
        ///     </list>
        /// </remarks>
        public string ToString(string format)
        {
            // CurrentUICulture is passed explicitly, so this overload never formats with a null
            // provider.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="format">String represenation of the format to use. See Remarks for more details.</param>
        /// <returns>String representation.</returns>
        /// <remarks>
        ///     <para>Valid values include:</para>
        ///     <list type="table">
        ///         <listheader>
        ///             <term>Format</term>
        ///             <description>Description</description>
        ///         </listheader>
        ///         <item>
        ///             <term>"g"</term>
        ///             <description>Generalized format defaulting to 4 significant digits.</description>
        ///         </item>
        ///         <item>
        ///             <term>"s[n]"</term>
        ///             <description>Where "n" is the number of significant digits to use for the value. If not specified, defaults to 4.</description>
        ///         </item>
        ///         <item>
        ///             <term>"r"</term>
        ///             <description>"Round trip" format, which ensures that the converted value can be converted back to the source. Can lead to very long numbers.</description>
        ///         </item>
        ///         <item>
        ///             <term>"x".</term>
        ///             <description>Where "x" is an invalid format. An exception will be thrown.</description>
        ///         </item>
        ///     </list>
        /// </remarks>
        public string ToString(string format, IFormatProvider provider)
        {
            // The formatter decides what "g", "s[n]" and "r" produce, and it throws for
            // unrecognised formats.
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            // Object is reported because this struct is not one of the primitive type codes.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasLiquidRatio)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Conversions to numbers use the value in its stored unit, not in One. For example,
            // 1000 scf/stb gives 1000 here, not about 178. Values outside the target range make
            // Convert throw OverflowException.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasLiquidRatio)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasLiquidRatio)} to DateTime is not supported.");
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
            // Convert rounds to the nearest integer, and halves go to the even neighbour. For
            // example, 2.5 gives 2 and 3.5 gives 4.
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
            // Only these five target types are handled. Any other type, including numeric ones,
            // throws InvalidCastException here rather than going through the To* methods.
            if(conversionType == typeof(GasLiquidRatio))
                return this;
            else if(conversionType == typeof(GasLiquidRatioUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(GasLiquidRatio)} to {conversionType} is not supported.");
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
