using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
using JetBrains.Annotations;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
#pragma warning disable CA2225 // Operator overloads have named alternates

    /// <inheritdoc cref="IQuantity" />
    public struct RockStrength : IQuantity<RockStrengthUnit>,
        IEquatable<RockStrength>, IComparable, IComparable<RockStrength>, IConvertible, IFormattable
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value of this quantity in terms of the unit type.
        /// </summary>
        private readonly double _value;

        private readonly RockStrengthUnit? _unit;

        static RockStrength()
        {
            BaseUnit = RockStrengthUnit.Pascal;
            Units = Enum.GetValues(typeof(RockStrengthUnit)).Cast<RockStrengthUnit>().Except(new RockStrengthUnit[]{ RockStrengthUnit.Undefined }).ToArray();
            Zero = new RockStrength(0, BaseUnit);
            Info = new QuantityInfo<RockStrengthUnit>("RockStrength",
                new UnitInfo<RockStrengthUnit>[]
                {
                    new UnitInfo<RockStrengthUnit>(RockStrengthUnit.Bar, BaseUnits.Undefined),
                    new UnitInfo<RockStrengthUnit>(RockStrengthUnit.Gigapascal, BaseUnits.Undefined),
                    new UnitInfo<RockStrengthUnit>(RockStrengthUnit.Kilopascal, BaseUnits.Undefined),
                    new UnitInfo<RockStrengthUnit>(RockStrengthUnit.Megapascal, BaseUnits.Undefined),
                    new UnitInfo<RockStrengthUnit>(RockStrengthUnit.Pascal, BaseUnits.Undefined),
                    new UnitInfo<RockStrengthUnit>(RockStrengthUnit.PoundForcePerSquareFeet, BaseUnits.Undefined),
                    new UnitInfo<RockStrengthUnit>(RockStrengthUnit.PoundForcePerSquareInch, BaseUnits.Undefined),
                    new UnitInfo<RockStrengthUnit>(RockStrengthUnit.ThousandPoundForcePerSquareInch, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
            MinValue = new RockStrength(double.MinValue, BaseUnit);
            MaxValue = new RockStrength(double.MaxValue, BaseUnit);
        }
        
        /// <summary>
        ///     Creates the quantity with a value in the <see cref="RockStrengthUnit"/>.
        /// </summary>
        public RockStrength(double value, RockStrengthUnit unit)
        {
            if(unit == RockStrengthUnit.Undefined) throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in units of another unit system.
        /// </summary>
        public RockStrength(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        public static QuantityInfo<RockStrengthUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> for this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } = new BaseDimensions(-1, 1, -2, 0, 0, 0, 0);

        /// <summary>
        ///     The default <see cref="RockStrengthUnit" /> for this quantity.
        /// </summary>
        public static RockStrengthUnit BaseUnit { get; }


        /// <summary>
        ///     All units of measurement for this quantity.
        /// </summary>
        public static RockStrengthUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Pascal.
        /// </summary>
        public static RockStrength Zero { get; }


        /// <summary>
        ///     Gets an instance of this quantity with the maximum value, in base units Pascal.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static RockStrength MaxValue { get; }

        /// <summary>
        ///     Gets an instance of this quantity with the minimum value, in base units Pascal.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static RockStrength MinValue { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> for this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        #endregion
        /// <inheritdoc cref="IQuantity.Value" />
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <inheritdoc cref="IQuantity{TUnitType}.Unit" />
        public RockStrengthUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        public QuantityInfo<RockStrengthUnit> QuantityInfo => Info;
        
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc cref="IQuantity.Type"/>
        public QuantityType Type => Info.QuantityType;

        /// <inheritdoc cref="IQuantity.BaseDimensions"/>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties


        /// <summary>
        ///     Get <see cref="RockStrength"/> in <see cref="RockStrengthUnit.Bar"/>.
        /// </summary>
        public double Bars => As(RockStrengthUnit.Bar);
        /// <summary>
        ///     Get <see cref="RockStrength"/> in <see cref="RockStrengthUnit.Gigapascal"/>.
        /// </summary>
        public double Gigapascals => As(RockStrengthUnit.Gigapascal);
        /// <summary>
        ///     Get <see cref="RockStrength"/> in <see cref="RockStrengthUnit.Kilopascal"/>.
        /// </summary>
        public double Kilopascals => As(RockStrengthUnit.Kilopascal);
        /// <summary>
        ///     Get <see cref="RockStrength"/> in <see cref="RockStrengthUnit.Megapascal"/>.
        /// </summary>
        public double Megapascals => As(RockStrengthUnit.Megapascal);
        /// <summary>
        ///     Get <see cref="RockStrength"/> in <see cref="RockStrengthUnit.Pascal"/>.
        /// </summary>
        public double Pascals => As(RockStrengthUnit.Pascal);
        /// <summary>
        ///     Get <see cref="RockStrength"/> in <see cref="RockStrengthUnit.PoundForcePerSquareFeet"/>.
        /// </summary>
        public double PoundForcesPerSquareFeet => As(RockStrengthUnit.PoundForcePerSquareFeet);
        /// <summary>
        ///     Get <see cref="RockStrength"/> in <see cref="RockStrengthUnit.PoundForcePerSquareInch"/>.
        /// </summary>
        public double PoundForcesPerSquareInch => As(RockStrengthUnit.PoundForcePerSquareInch);
        /// <summary>
        ///     Get <see cref="RockStrength"/> in <see cref="RockStrengthUnit.ThousandPoundForcePerSquareInch"/>.
        /// </summary>
        public double ThousandPoundForcesPerSquareInch => As(RockStrengthUnit.ThousandPoundForcePerSquareInch);

        #endregion

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(RockStrengthUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary> 
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(RockStrengthUnit unit, [CanBeNull] IFormatProvider provider)
        {
            return UnitsNet.UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Static Factory Methods

        /// <summary>
        ///     Get <see cref="RockStrength"/> from <see cref="RockStrengthUnit.Bar"/>.
        /// </summary>
        public static RockStrength FromBars(QuantityValue bars)
        {
            double value = (double) bars;
            return new RockStrength(value, RockStrengthUnit.Bar);
        }
        /// <summary>
        ///     Get <see cref="RockStrength"/> from <see cref="RockStrengthUnit.Gigapascal"/>.
        /// </summary>
        public static RockStrength FromGigapascals(QuantityValue gigapascals)
        {
            double value = (double) gigapascals;
            return new RockStrength(value, RockStrengthUnit.Gigapascal);
        }
        /// <summary>
        ///     Get <see cref="RockStrength"/> from <see cref="RockStrengthUnit.Kilopascal"/>.
        /// </summary>
        public static RockStrength FromKilopascals(QuantityValue kilopascals)
        {
            double value = (double) kilopascals;
            return new RockStrength(value, RockStrengthUnit.Kilopascal);
        }
        /// <summary>
        ///     Get <see cref="RockStrength"/> from <see cref="RockStrengthUnit.Megapascal"/>.
        /// </summary>
        public static RockStrength FromMegapascals(QuantityValue megapascals)
        {
            double value = (double) megapascals;
            return new RockStrength(value, RockStrengthUnit.Megapascal);
        }
        /// <summary>
        ///     Get <see cref="RockStrength"/> from <see cref="RockStrengthUnit.Pascal"/>.
        /// </summary>
        public static RockStrength FromPascals(QuantityValue pascals)
        {
            double value = (double) pascals;
            return new RockStrength(value, RockStrengthUnit.Pascal);
        }
        /// <summary>
        ///     Get <see cref="RockStrength"/> from <see cref="RockStrengthUnit.PoundForcePerSquareFeet"/>.
        /// </summary>
        public static RockStrength FromPoundForcesPerSquareFeet(QuantityValue poundforcespersquarefeet)
        {
            double value = (double) poundforcespersquarefeet;
            return new RockStrength(value, RockStrengthUnit.PoundForcePerSquareFeet);
        }
        /// <summary>
        ///     Get <see cref="RockStrength"/> from <see cref="RockStrengthUnit.PoundForcePerSquareInch"/>.
        /// </summary>
        public static RockStrength FromPoundForcesPerSquareInch(QuantityValue poundforcespersquareinch)
        {
            double value = (double) poundforcespersquareinch;
            return new RockStrength(value, RockStrengthUnit.PoundForcePerSquareInch);
        }
        /// <summary>
        ///     Get <see cref="RockStrength"/> from <see cref="RockStrengthUnit.ThousandPoundForcePerSquareInch"/>.
        /// </summary>
        public static RockStrength FromThousandPoundForcesPerSquareInch(QuantityValue thousandpoundforcespersquareinch)
        {
            double value = (double) thousandpoundforcespersquareinch;
            return new RockStrength(value, RockStrengthUnit.ThousandPoundForcePerSquareInch);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="BaselineZ.Utils.UnitSystems.Units.RockStrengthUnit" /> to <see cref="RockStrength" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>RockStrength unit value.</returns>
        public static RockStrength From(QuantityValue value, RockStrengthUnit fromUnit)
        {
            return new RockStrength((double)value, fromUnit);
        }

        /// <summary>
        ///     Parse a string with a value and a unit into a quantity.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <exception cref="FormatException">
        ///     Error parsing string.
        /// </exception>
        public static RockStrength Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with a value and a unit into a quantity.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        ///     Examples: en-US, fr-FR, ru-RU, sv-SE
        /// </param>
        /// <exception cref="FormatException">
        ///     Error parsing string.
        /// </exception>
        public static RockStrength Parse(string str, [CanBeNull] IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<RockStrength, RockStrengthUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        ///     Examples: en-US, fr-FR, ru-RU, sv-SE
        /// </param>
        public static RockStrengthUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider)
        {
            return UnitParser.Default.Parse<RockStrengthUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a string with a value and a unit into a quantity.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out RockStrength result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with a value and a unit into a quantity.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        ///     Examples: en-US, fr-FR, ru-RU, sv-SE
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse([CanBeNull] string str, [CanBeNull] IFormatProvider provider,
            out RockStrength result)
        {
            return QuantityParser.Default.TryParse<RockStrength, RockStrengthUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        public static RockStrengthUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out RockStrengthUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.
        ///     Examples: en-US, fr-FR, ru-RU, sv-SE
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, [CanBeNull] IFormatProvider provider, out RockStrengthUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

#endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static RockStrength operator -(RockStrength right)
        {
            return new RockStrength(-right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="RockStrength"/> from adding two <see cref="RockStrength"/>.
        /// </summary>
        public static RockStrength operator +(RockStrength left, RockStrength right)
        {
            return new RockStrength(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="RockStrength"/> from subtracting two <see cref="RockStrength"/>.
        /// </summary>
        public static RockStrength operator -(RockStrength left, RockStrength right)
        {
            return new RockStrength(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="RockStrength"/> from multiplying value and <see cref="RockStrength"/>.
        /// </summary>
        public static RockStrength operator *(double left, RockStrength right)
        {
            return new RockStrength(left * right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="RockStrength"/> from multiplying value and <see cref="RockStrength"/>.
        /// </summary>
        public static RockStrength operator *(RockStrength left, double right)
        {
            return new RockStrength(left.Value  * right, left.Unit);
        }

        /// <summary>
        ///     Get <see cref="RockStrength"/> from dividing <see cref="RockStrength"/> by value.
        /// </summary>
        public static RockStrength operator /(RockStrength left, double right)
        {
            return new RockStrength(left.Value / right, left.Unit);
        }
        /// <summary>
        ///     Get ratio value from dividing <see cref="RockStrength"/> by <see cref="RockStrength"/>.
        /// </summary>
        public static double operator /(RockStrength left, RockStrength right)
        {
            return left.Pascals / right.Pascals;
        }

        #endregion

        #region Logical Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(RockStrength left, RockStrength right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }
        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(RockStrength left, RockStrength right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }
        /// <summary>Returns true if less than.</summary>
        public static bool operator <(RockStrength left, RockStrength right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }
        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(RockStrength left, RockStrength right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(RockStrength left, RockStrength right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(RockStrength left, RockStrength right)
        {
            return !(left == right);
        }

        /// <inheritdoc cref="IComparable.CompareTo(object)"/>
        public int CompareTo(object obj)
        {
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is RockStrength objRockStrength)) throw new ArgumentException("Expected type RockStrength.", nameof(obj));
            return CompareTo(objRockStrength);
        }

        /// <inheritdoc cref="IComparable{T}.CompareTo(T)"/>
        public int CompareTo(RockStrength other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc cref="object.Equals(object)"/>
        public override bool Equals(object obj)
        {
            if(ReferenceEquals(null, obj) || !(obj is RockStrength objRockStrength)) return false;

            return Equals(objRockStrength);
        }

        /// <inheritdoc cref="IEquatable{T}.Equals(T)"/>
        public bool Equals(RockStrength other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     <para>Compare equality to another RockStrength within the given absolute or relative tolerance.</para>
        /// </summary>
        /// <param name="other">The other RockStrength to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the values are equal to each other, otherwise false.</returns>
        public bool Equals(RockStrength other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0) throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc cref="object.GetHashCode()"/>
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
        public double As(RockStrengthUnit unit) => Convert.ToDouble(Unit == unit ? _value : GetValueAs(unit));

        /// <summary>
        ///     Convert to the first unit of the given unit system.
        /// </summary>
        /// <returns>Value converted to the unit found for <paramref name="unitSystem" />.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        /// <summary>
        ///     Converts this RockStrength to another RockStrength with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A RockStrength with the specified unit.</returns>
        public RockStrength ToUnit(RockStrengthUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new RockStrength(convertedValue, unit);
        }

        /// <summary>
        ///     Converts this RockStrength to the first unit of the given unit system.
        /// </summary>
        /// <returns>A RockStrength with the unit found for <paramref name="unitSystem" />.</returns>
        public RockStrength ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case RockStrengthUnit.Bar: return _value*1e5;
                case RockStrengthUnit.Gigapascal: return ((_value*1) +0)*1e9/1;
                case RockStrengthUnit.Kilopascal: return _value*1e3;
                case RockStrengthUnit.Megapascal: return ((_value*1) +0)*1e6/1;
                case RockStrengthUnit.Pascal: return _value;
                case RockStrengthUnit.PoundForcePerSquareFeet: return _value*47.8802589803359;
                case RockStrengthUnit.PoundForcePerSquareInch: return _value*6894.75729316836;
                case RockStrengthUnit.ThousandPoundForcePerSquareInch: return _value*6.89475729316836e6;
                default: throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <returns>A RockStrength with the specified unit.</returns>
        internal RockStrength ToBaseUnit()
        {
            return new RockStrength(GetValueInBaseUnit(), BaseUnit);
        }

        private double GetValueAs(RockStrengthUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case RockStrengthUnit.Bar: return baseUnitValue/1e5;
                case RockStrengthUnit.Gigapascal: return (baseUnitValue*1 -0)/(1e9/1);
                case RockStrengthUnit.Kilopascal: return baseUnitValue/1e3;
                case RockStrengthUnit.Megapascal: return (baseUnitValue*1 -0)/(1e6/1);
                case RockStrengthUnit.Pascal: return baseUnitValue;
                case RockStrengthUnit.PoundForcePerSquareFeet: return baseUnitValue/47.8802589803359;
                case RockStrengthUnit.PoundForcePerSquareInch: return baseUnitValue/6894.75729316836;
                case RockStrengthUnit.ThousandPoundForcePerSquareInch: return baseUnitValue/6.89475729316836e6;
                default: throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        /// Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString() { return ToString("g"); }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider) { return ToString("g", provider); }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(this.Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit with formatting options.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.</param>
        /// <param name="format">The format used to convert the value into a string. <see cref="UnitFormatter"/></param>
        /// <param name="args">Arguments used along with format.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException("format");
            if (args == null) throw new ArgumentNullException("args");

            provider = provider ?? CultureInfo.CurrentUICulture;
            double value = Convert.ToDouble(this.Value);
             
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }
        /// <summary>
        ///     Get string representation of value and unit using the given format.
        /// </summary>
        /// <param name="format">
        ///     The format string to apply, such as "g".
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format) { return ToString(format, CultureInfo.CurrentUICulture); }

        /// <summary>
        ///     Get string representation of value and unit using the given format.
        /// </summary>
        /// <param name="format">
        ///     The format string to apply, such as "g".
        /// </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<RockStrengthUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode() { return TypeCode.Object; }
        bool IConvertible.ToBoolean(IFormatProvider provider) { throw new InvalidCastException($"Converting {typeof(RockStrength)} to bool is not supported."); }
        byte IConvertible.ToByte(IFormatProvider provider) { return Convert.ToByte(_value); }
        char IConvertible.ToChar(IFormatProvider provider) { throw new InvalidCastException($"Converting {typeof(RockStrength)} to char is not supported."); }
        DateTime IConvertible.ToDateTime(IFormatProvider provider) { throw new InvalidCastException($"Converting {typeof(RockStrength)} to DateTime is not supported."); }
        decimal IConvertible.ToDecimal(IFormatProvider provider) { return Convert.ToDecimal(_value); }
        double IConvertible.ToDouble(IFormatProvider provider) { return Convert.ToDouble(_value); }
        short IConvertible.ToInt16(IFormatProvider provider) { return Convert.ToInt16(_value); }
        int IConvertible.ToInt32(IFormatProvider provider) { return Convert.ToInt32(_value); }
        long IConvertible.ToInt64(IFormatProvider provider) { return Convert.ToInt64(_value); }
        sbyte IConvertible.ToSByte(IFormatProvider provider) { return Convert.ToSByte(_value); }
        float IConvertible.ToSingle(IFormatProvider provider) { return Convert.ToSingle(_value); }
        string IConvertible.ToString(IFormatProvider provider) { return ToString(provider); }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if(conversionType == typeof(RockStrength))
                return this;
            else if(conversionType == typeof(RockStrengthUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(RockStrength)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider) { return Convert.ToUInt16(_value); }
        uint IConvertible.ToUInt32(IFormatProvider provider) { return Convert.ToUInt32(_value); }
        ulong IConvertible.ToUInt64(IFormatProvider provider) { return Convert.ToUInt64(_value); }

        #endregion

        #region Explicit implementations
        double IQuantity.As(Enum unit)
        {
            if(!(unit is RockStrengthUnit unitAsRockStrengthUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(RockStrengthUnit)} is supported.", nameof(unit));

            return As(unitAsRockStrengthUnit);
        }
        
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is RockStrengthUnit unitAsRockStrengthUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(RockStrengthUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsRockStrengthUnit);
        }
        
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
        
        IQuantity<RockStrengthUnit> IQuantity<RockStrengthUnit>.ToUnit(RockStrengthUnit unit) => ToUnit(unit);

        IQuantity<RockStrengthUnit> IQuantity<RockStrengthUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
        #endregion
    }
}
