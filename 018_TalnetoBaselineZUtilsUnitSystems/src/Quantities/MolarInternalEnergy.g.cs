using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Molar internal energy; defined as Internal energy per mole.
    /// </summary>
    public struct MolarInternalEnergy : IQuantity<MolarInternalEnergyUnit>, IQuantity, IFormattable, IEquatable<MolarInternalEnergy>, IComparable, IComparable<MolarInternalEnergy>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);


        private readonly double _value;

        private readonly MolarInternalEnergyUnit? _unit;

        static MolarInternalEnergy()
        {
            BaseUnit = MolarInternalEnergyUnit.JoulePerMole;
            MaxValue = new MolarInternalEnergy(double.MaxValue, BaseUnit);
            MinValue = new MolarInternalEnergy(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            Units = Enum.GetValues(typeof(MolarInternalEnergyUnit)).Cast<MolarInternalEnergyUnit>().Except(new MolarInternalEnergyUnit[]{ MolarInternalEnergyUnit.Undefined }).ToArray();
            Zero = new MolarInternalEnergy(0, BaseUnit);
            BaseDimensions = new BaseDimensions(2, 1, -2, 0, 0, -1, 0);
            Info = new QuantityInfo<MolarInternalEnergyUnit>("MolarInternalEnergy",
                new UnitInfo<MolarInternalEnergyUnit>[]
                {
                    new UnitInfo<MolarInternalEnergyUnit>(MolarInternalEnergyUnit.BritishThermalUnitPerPoundMole, BaseUnits.Undefined),
                    new UnitInfo<MolarInternalEnergyUnit>(MolarInternalEnergyUnit.JoulePerMole, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance of the quantity in its base unit.
        /// </summary>
        /// <param name="value">The value to use. Can be either a numerical value or a <see cref="QuantityValue"/></param>
        /// <param name="unit">The unit the value is in.</param>
        /// <exception cref="ArgumentException">Invalid unit</exception>
        public MolarInternalEnergy(double value, MolarInternalEnergyUnit unit)
        {
            if (unit == MolarInternalEnergyUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a unit representing the same measurement in SI.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">The unit system is null.</exception>
        /// <exception cref="ArgumentException">No units were found for the given unit system.</exception>
        public MolarInternalEnergy(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public MolarInternalEnergyUnit Unit => _unit.GetValueOrDefault(BaseUnit);

    /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo{UnitType}"/> which contains details on the unit system, base and derived units of this quantity type.
        /// </summary>
        public static QuantityInfo<MolarInternalEnergyUnit> Info { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of MolarInternalEnergy, which is JoulePerMole. All conversions go via this value.
        /// </summary>
        public static MolarInternalEnergyUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of MolarInternalEnergy
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MolarInternalEnergy MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of MolarInternalEnergy
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MolarInternalEnergy MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the MolarInternalEnergy quantity.
        /// </summary>
        public static MolarInternalEnergyUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit JoulePerMole.
        /// </summary>
        public static MolarInternalEnergy Zero { get; }

        #region Properties

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        public UnitsNet.QuantityInfo<MolarInternalEnergyUnit> QuantityInfo => Info;
        UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// The <see cref="QuantityType"/> of this <see ref="MolarInternalEnergy"/>.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc cref="IQuantity.Dimensions"/>
        /// <remarks>
        /// This method exists, despite there being a static readonly field of the same name, to allow for this value to be queried from an instance without the caller knowing the specific type.
        /// </remarks>
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Get <see cref="MolarInternalEnergy" /> in <see cref="MolarInternalEnergyUnit.BritishThermalUnitPerPoundMole" />.
        /// </summary>
        public double BritishThermalUnitsPerPoundMole => As(MolarInternalEnergyUnit.BritishThermalUnitPerPoundMole);

        /// <summary>
        ///     Get <see cref="MolarInternalEnergy" /> in <see cref="MolarInternalEnergyUnit.JoulePerMole" />.
        /// </summary>
        public double JoulesPerMole => As(MolarInternalEnergyUnit.JoulePerMole);


        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(MolarInternalEnergyUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(MolarInternalEnergyUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods


        /// <summary>
        ///     Creates a <see cref="MolarInternalEnergy" /> from <see cref="BritishThermalUnitsPerPoundMole" />.
        /// </summary>
        /// <remarks>If value is <c>NaN</c> or <c>Infinity</c>, a <see cref="ArgumentException"/> is thrown.</remarks>
        /// <value><cref name="British Thermal Unitper Pound Mole" /> unit.</value>
        /// <returns>MolarInternalEnergy unit value.</returns>
        public static MolarInternalEnergy FromBritishThermalUnitsPerPoundMole(QuantityValue britishthermalunitsperpoundmole)
        {
            double value = (double) britishthermalunitsperpoundmole;
            return new MolarInternalEnergy(value, MolarInternalEnergyUnit.BritishThermalUnitPerPoundMole);
        }
        /// <summary>
        ///     Creates a <see cref="MolarInternalEnergy" /> from <see cref="JoulesPerMole" />.
        /// </summary>
        /// <remarks>If value is <c>NaN</c> or <c>Infinity</c>, a <see cref="ArgumentException"/> is thrown.</remarks>
        /// <value><cref name="Jouleper Mole" /> unit.</value>
        /// <returns>MolarInternalEnergy unit value.</returns>
        public static MolarInternalEnergy FromJoulesPerMole(QuantityValue joulespermole)
        {
            double value = (double) joulespermole;
            return new MolarInternalEnergy(value, MolarInternalEnergyUnit.JoulePerMole);
        }

        /// <summary>
        ///     Creates a <see cref="MolarInternalEnergy" /> from a <see cref="QuantityValue" /> and a unit.
        /// </summary>
        /// <param name="value">The numerical value.</param>
        /// <param name="fromUnit">The unit representation to create from.</param>
        /// <returns>A new quantity instance with the value in the base representation.</returns>
        public static MolarInternalEnergy From(QuantityValue value, MolarInternalEnergyUnit fromUnit)
        {
            return new MolarInternalEnergy((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or more concatenated quantities, e.g. "1min 42s", into a new instance.
        /// </summary>
        /// <remarks>
        ///     Numbers are assumed to use either dot or comma as decimal separator, depending on your current culture.
        ///     Group separators (1,000,000) are not supported.
        /// </remarks>
        /// <exception cref="ArgumentException"><paramref name="str" /> is empty or consists only of whitespace.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="str" /> is null.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>The parsed quantity.</returns>
        public static MolarInternalEnergy Parse(string str)
        {
            return Parse(str, null);
        }
        
        /// <summary>
        ///     Parse a string with one or more concatenated quantities, e.g. "1min 42s", into a new instance.
        /// </summary>
        /// <remarks>
        ///     Numbers are assumed to use either dot or comma as decimal separator, depending on your current culture.
        ///     Group separators (1,000,000) are not supported.
        /// </remarks>
        /// <exception cref="ArgumentException"><paramref name="str" /> is empty or consists only of whitespace.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="str" /> is null.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>The parsed quantity.</returns>
        public static MolarInternalEnergy Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<MolarInternalEnergy, MolarInternalEnergyUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or more concatenated quantities, e.g. "1min 42s", into a new instance.
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <remarks>Expected input example is <code>3.4 m/s</code> or <code>1ft 2in</code>.</remarks>
        public static bool TryParse(string str, out MolarInternalEnergy result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with a unit into its number and unit abbreviation parts.
        /// </summary>
        /// <param name="str">String with a unit, such as "5.5 m" or "5.5m", etc.</param>
        /// <remarks>Expected input example is <code>3.4 m/s</code> or <code>1ft 2in</code>.</remarks>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out MolarInternalEnergy result)
        {
            return QuantityParser.Default.TryParse<MolarInternalEnergy, MolarInternalEnergyUnit>(
                str,
                provider,
                From,
                out result);
        }
        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>The parsed unit.</returns>
        public static MolarInternalEnergyUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }
        
        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>The parsed unit.</returns>
        public static MolarInternalEnergyUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<MolarInternalEnergyUnit>(str, provider);
        }
    
        /// <summary>
        ///     Try to parse a string with a unit into its number and unit abbreviation parts.
        /// </summary>
        /// <param name="str">String with a unit, such as "5.5 m" or "5.5m", etc.</param>
        /// <remarks>Expected input example is <code>3.4 m/s</code> or <code>1ft 2in</code>.</remarks>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out MolarInternalEnergyUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a string with a unit into its number and unit abbreviation parts.
        /// </summary>
        /// <param name="str">String with a unit, such as "5.5 m" or "5.5m", etc.</param>
        /// <remarks>Expected input example is <code>3.4 m/s</code> or <code>1ft 2in</code>.</remarks>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out MolarInternalEnergyUnit unit)
        {
            return UnitParser.Default.TryParse<MolarInternalEnergyUnit>(str, provider, out unit);
        }
    
        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static MolarInternalEnergy operator -(MolarInternalEnergy right)
        {
            return new MolarInternalEnergy(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="MolarInternalEnergy" /> from adding two <see cref="MolarInternalEnergy" />.</summary>
        public static MolarInternalEnergy operator +(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            return new MolarInternalEnergy(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="MolarInternalEnergy" /> from subtracting two <see cref="MolarInternalEnergy" />.</summary>
        public static MolarInternalEnergy operator -(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            return new MolarInternalEnergy(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="MolarInternalEnergy" /> from multiplying value and <see cref="MolarInternalEnergy" />.</summary>
        public static MolarInternalEnergy operator *(double left, MolarInternalEnergy right)
        {
            return new MolarInternalEnergy(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="MolarInternalEnergy" /> from multiplying value and <see cref="MolarInternalEnergy" />.</summary>
        public static MolarInternalEnergy operator *(MolarInternalEnergy left, double right)
        {
            return new MolarInternalEnergy(left.Value * right, left.Unit);
        }
        
        /// <summary>Get <see cref="MolarInternalEnergy" /> from dividing by value.</summary>
        public static MolarInternalEnergy operator /(MolarInternalEnergy left, double right)
        {
            return new MolarInternalEnergy(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing by value.</summary>
        public static double operator /(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            return left.JoulesPerMole / right.JoulesPerMole;
        }

        #endregion

        #region Logical Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(MolarInternalEnergy left, MolarInternalEnergy right)
        {
            return !(left == right);
        }

        /// <summary>Compare to this instance with another.</summary>
        /// <returns>-1 if less than, 0 if equal, 1 if greater than.</returns>
        /// <exception cref="ArgumentNullException">If object is null.</exception>
        /// <exception cref="ArgumentException">If object is not of the same type.</exception>
        public int CompareTo(object obj)
        {
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is MolarInternalEnergy objMolarInternalEnergy)) throw new ArgumentException("Expected type MolarInternalEnergy.", nameof(obj));
            return CompareTo(objMolarInternalEnergy);
        }

        /// <summary>Compare to this instance with another.</summary>
        /// <returns>-1 if less than, 0 if equal, 1 if greater than.</returns>
        public int CompareTo(MolarInternalEnergy other)
        {
            return (_value.CompareTo(other.GetValueAs(this.Unit)));
        }

        /// <summary>Returns true if the given object is a <see cref="MolarInternalEnergy" /> numerically equal to this instance.</summary>
        /// <returns>True if both instances are numerically equal, otherwise false.</returns>
        public override bool Equals(object obj)
        {
            if (obj is null || !(obj is MolarInternalEnergy objMolarInternalEnergy)) return false;

            return Equals(objMolarInternalEnergy);
        }

        /// <summary>Returns true if this instance and other are numerically equal with one another.</summary>
        /// <returns>True if both instances are numerically equal.</returns>
        public bool Equals(MolarInternalEnergy other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>Returns true if this instance and other are numerically equal with one another, using given tolerance for floating-point error.</summary>
        /// <returns>True if both instances are numerically equal within tolerance of one another, otherwise false.</returns>
        /// <exception cref="ArgumentOutOfRangeException">If tolerance is negative.</exception>
        public bool Equals(MolarInternalEnergy other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double leftInKilogramsPerMole = Value;
            double rightInKilogramsPerMole = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(leftInKilogramsPerMole, rightInKilogramsPerMole, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A hash code for the current <see cref="MolarInternalEnergy" />.</returns>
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
        public double As(MolarInternalEnergyUnit unit)
        {
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this MolarInternalEnergy to another MolarInternalEnergy with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A MolarInternalEnergy with the specified unit.</returns>
        public MolarInternalEnergy ToUnit(MolarInternalEnergyUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new MolarInternalEnergy(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is MolarInternalEnergyUnit typedUnit))
                throw new ArgumentException(
                    $@"The given unit is of type {unit.GetType()}. Only {typeof (MolarInternalEnergyUnit)} is supported.", nameof(unit));

            return ToUnit(typedUnit);
        }

        IQuantity<MolarInternalEnergyUnit> IQuantity<MolarInternalEnergyUnit>.ToUnit(MolarInternalEnergyUnit unit) => ToUnit(unit);

    

        /// <summary>
        /// Converts the current value & unit to the base unit.
        /// This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case MolarInternalEnergyUnit.BritishThermalUnitPerPoundMole: return _value * 1055.05585262 / 453.59237; 
                case MolarInternalEnergyUnit.JoulePerMole: return _value; 

                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal MolarInternalEnergy ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new MolarInternalEnergy(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(MolarInternalEnergyUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case MolarInternalEnergyUnit.BritishThermalUnitPerPoundMole:
                    return baseUnitValue / 1055.05585262 * 453.59237;
                case MolarInternalEnergyUnit.JoulePerMole:
                    return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #region ToUnitSystem

        /// <summary>
        ///     Converts this MolarInternalEnergy to another MolarInternalEnergy with a unit representation from <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A MolarInternalEnergy with a unit from a given <see cref="UnitSystem"/>.</returns>
        /// <exception cref="ArgumentNullException">If <see cref="UnitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">If a compatible unit was not found in the given <see cref="UnitSystem"/>.</exception>
        public MolarInternalEnergy ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null
                ? ToUnit(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Converts this MolarInternalEnergy to a Number with a unit representation from <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A Number with a unit from a given <see cref="UnitSystem"/>.</returns>
        /// <exception cref="ArgumentNullException">If <see cref="UnitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">If a compatible unit was not found in the given <see cref="UnitSystem"/>.</exception>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null
                ? As(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
        IQuantity<MolarInternalEnergyUnit> IQuantity<MolarInternalEnergyUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        #endregion

        double IQuantity.As(Enum unit)
        {
            if(!(unit is MolarInternalEnergyUnit typedUnit))
                throw new ArgumentException(
                    $@"The given unit is of type {unit.GetType()}. Only {typeof (MolarInternalEnergyUnit)} is supported.", nameof(unit));

            return As(typedUnit);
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
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit with the specified number of significant digits after the radix
        ///     (decimal) point. Using current culture.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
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
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">String format to use. Must have 2 placeholders, for value and unit abbreviation respectively.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1. Arguments must be cutlure aware, hence, string is the only accepted type.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit using the current culture.
        /// </summary>
        /// <param name="format">String format to use. Must have 2 placeholders, for value and unit abbreviation respectively.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use. Must have 2 placeholders, for value and unit abbreviation respectively.</param>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarInternalEnergy)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarInternalEnergy)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarInternalEnergy)} to {nameof(DateTime)} is not supported.");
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
            return ToString(provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(MolarInternalEnergy))
                return this;
            else if (conversionType == typeof(MolarInternalEnergyUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(MolarInternalEnergy)} to {conversionType} is not supported.");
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
