using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     The heat capacity of a body, i.e. the heat needed to raise its temperature by one kelvin.
    /// </summary>
    public struct HeatCapacity : IQuantity<HeatCapacityUnit>, IEquatable<HeatCapacity>, IComparable, IComparable<HeatCapacity>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        private readonly double _value;

        private readonly HeatCapacityUnit? _unit;

        static HeatCapacity()
        {
            BaseUnit = HeatCapacityUnit.JoulePerKelvin;
            MaxValue = new HeatCapacity(double.MaxValue, BaseUnit);
            MinValue = new HeatCapacity(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            Units = Enum.GetValues(typeof(HeatCapacityUnit)).Cast<HeatCapacityUnit>().Except(new HeatCapacityUnit[]{ HeatCapacityUnit.Undefined}).ToArray();
            Zero = new HeatCapacity(0, BaseUnit);
            BaseDimensions = new BaseDimensions(2, 1, -2, 0, -1, 0, 0);
            Info = new QuantityInfo<HeatCapacityUnit>("HeatCapacity",
                new UnitInfo<HeatCapacityUnit>[]
                {
                    new UnitInfo<HeatCapacityUnit>(HeatCapacityUnit.BritishThermalUnitPerDegreeRankin, BaseUnits.Undefined),
                    new UnitInfo<HeatCapacityUnit>(HeatCapacityUnit.JoulePerKelvin, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates the quantity with a value in the specified unit.
        /// </summary>
        /// <param name="value">The value of this quantity in the specified unit.</param>
        /// <param name="unit">The unit representation of the value parameter.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public HeatCapacity(double value, HeatCapacityUnit unit)
        {
            if(unit == HeatCapacityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates the quantity with a value in the base unit representation.
        /// </summary>
        /// <param name="value">The value of this quantity in the base unit.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public HeatCapacity(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException("unitSystem");
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
        }

        #region Static Properties

        public static QuantityInfo<HeatCapacityUnit> Info { get; }


        /// <summary>
        /// The <see cref="BaseDimensions" /> representation for this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The base unit of HeatCapacity, which is JoulePerKelvin. All conversions go via this value.
        /// </summary>
        public static HeatCapacityUnit BaseUnit { get; }

        /// <summary>
        /// Represents the largest possible value of HeatCapacity
        /// </summary>
        [Obsolete(@"MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static HeatCapacity MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of HeatCapacity
        /// </summary>
        [Obsolete(@"MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static HeatCapacity MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        /// All units of measurement for the HeatCapacity quantity.
        /// </summary>
        public static HeatCapacityUnit[] Units { get; }

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit JoulePerKelvin.
        /// </summary>
        public static HeatCapacity Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        /// The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public HeatCapacityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        /// Information about this quantity, such as its name and units.
        /// </summary>
        public QuantityInfo<HeatCapacityUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        /// Get HeatCapacity in BritishThermalUnitsPerDegreeRankin.
        /// </summary>
        public double BritishThermalUnitsPerDegreeRankin => As(HeatCapacityUnit.BritishThermalUnitPerDegreeRankin);

        /// <summary>
        /// Get HeatCapacity in JoulesPerKelvin.
        /// </summary>
        public double JoulesPerKelvin => As(HeatCapacityUnit.JoulePerKelvin);

        #endregion

        #region Static Methods

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(HeatCapacityUnit unit) => GetAbbreviation(unit, null);

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(HeatCapacityUnit unit, IFormatProvider provider) => UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        #endregion
        #region Static Factory Methods

        /// <summary>
        ///     Get HeatCapacity from BritishThermalUnitsPerDegreeRankin.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static HeatCapacity FromBritishThermalUnitsPerDegreeRankin(QuantityValue britishthermalunitsperdegreerankin)
        {
            double value = (double) britishthermalunitsperdegreerankin;
            return new HeatCapacity(value, HeatCapacityUnit.BritishThermalUnitPerDegreeRankin);
        }
        /// <summary>
        ///     Get HeatCapacity from JoulesPerKelvin.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static HeatCapacity FromJoulesPerKelvin(QuantityValue joulesperkelvin)
        {
            double value = (double) joulesperkelvin;
            return new HeatCapacity(value, HeatCapacityUnit.JoulePerKelvin);
        }
        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="HeatCapacityUnit" /> to <see cref="HeatCapacity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>HeatCapacity unit value.</returns>
        public static HeatCapacity From(QuantityValue value, HeatCapacityUnit fromUnit)
        {
            return new HeatCapacity((double)value, fromUnit);
        }
        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" Value returned in
        /// the first unit specified.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit abbreviation}
        /// </param>
        /// <exception cref="ArgumentNullException">The <paramref name="str"/> string is null</exception>
        /// <exception cref="FormatException">No unit was found in the <paramref name="str"/> string.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
        /// <exception cref="UnitsNetException">
        ///     Error parsing string.
        /// </exception>
        public static HeatCapacity Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" Value returned in
        /// the first unit specified.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit abbreviation}
        /// </param>
        /// <param name = "provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.
        /// </param>
        /// <exception cref="ArgumentNullException">The <paramref name="str"/> string is null</exception>
        /// <exception cref="FormatException">No unit was found in the <paramref name="str"/> string.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
        /// <exception cref="UnitsNetException">
        ///     Error parsing string.
        /// </exception>
        public static HeatCapacity Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<HeatCapacity, HeatCapacityUnit>(
                str,
                provider,
                From);
       }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit abbreviation}
        /// </param>
        /// <exception cref="ArgumentNullException">The <paramref name="str"/> string is null</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
        /// <exception cref="UnitsNetException">
        ///     Error parsing string.
        /// </exception>
        public static HeatCapacityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit abbreviation}
        /// </param>
        /// <param name = "provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.
        /// </param>
        /// <exception cref="ArgumentNullException">The <paramref name="str"/> string is null</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
        /// <exception cref="UnitsNetException">
        ///     Error parsing string.
        /// </exception>
        public static HeatCapacityUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<HeatCapacityUnit>(str, provider);
        }
       #endregion
        #region Static Try Parse Methods

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" Value
        /// returned in the first unit specified.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit abbreviation}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out HeatCapacity result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" Value returned in
        /// the first unit specified.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit abbreviation}
        /// </param>
        /// <param name = "provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, IFormatProvider provider, out HeatCapacity result)
        {
            return QuantityParser.Default.TryParse<HeatCapacity, HeatCapacityUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit abbreviation}
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out HeatCapacityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit abbreviation}
        /// </param>
        /// <param name = "provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out HeatCapacityUnit unit)
        {
            return UnitParser.Default.TryParse<HeatCapacityUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static HeatCapacity operator -(HeatCapacity right)
        {
            return new HeatCapacity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="HeatCapacity"/> from adding two <see cref="HeatCapacity"/>.</summary>
        public static HeatCapacity operator +(HeatCapacity left, HeatCapacity right)
        {
            return new HeatCapacity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="HeatCapacity"/> from subtracting two <see cref="HeatCapacity"/>.</summary>
        public static HeatCapacity operator -(HeatCapacity left, HeatCapacity right)
        {
            return new HeatCapacity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="HeatCapacity"/> from multiplying value and <see cref="HeatCapacity"/>.</summary>
        public static HeatCapacity operator *(double left, HeatCapacity right)
        {
            return new HeatCapacity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="HeatCapacity"/> from multiplying value and <see cref="HeatCapacity"/>.</summary>
        public static HeatCapacity operator *(HeatCapacity left, double right)
        {
            return new HeatCapacity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="HeatCapacity"/> from dividing by value.</summary>
        public static HeatCapacity operator /(HeatCapacity left, double right)
        {
            return new HeatCapacity(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="HeatCapacity"/> by <see cref="HeatCapacity"/>.</summary>
        public static double operator /(HeatCapacity left, HeatCapacity right)
        {
            return left.JoulesPerKelvin / right.JoulesPerKelvin;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(HeatCapacity left, HeatCapacity right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(HeatCapacity left, HeatCapacity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(HeatCapacity left, HeatCapacity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(HeatCapacity left, HeatCapacity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(HeatCapacity left, HeatCapacity right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if exactly unequal.</summary>
        public static bool operator !=(HeatCapacity left, HeatCapacity right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is HeatCapacity objHeatCapacity))
                throw new ArgumentException("Expected type HeatCapacity.", nameof(obj));
            return CompareTo(objHeatCapacity);
        }

        /// <inheritdoc />
        public int CompareTo(HeatCapacity other)
        {
            // Compare the value, converting other to same units
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Indicates whether this quantity is exactly equal to another HeatCapacity.
        /// </summary>
        /// <param name="obj">The object to compare to.</param>
        /// <returns>True if the magnitudes are exactly equal; otherwise false.</returns>
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj) || !(obj is HeatCapacity objHeatCapacity))
                return false;
            return Equals(objHeatCapacity);
        }

        /// <summary>
        /// Indicates whether this quantity is exactly equal to another HeatCapacity.
        /// </summary>
        /// <param name="other">The other value to compare to.</param>
        /// <returns>True if the magnitudes are exactly equal; otherwise false.</returns>
        public bool Equals(HeatCapacity other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        /// Compare equality to another HeatCapacity within the given tolerance.
        /// </summary>
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either absolute or relative.</param>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="tolerance"/> is negative.</exception>
        /// <exception cref="ArgumentException">Expected only Absolute or Relative ComparisonType, but received something else.</exception>
        /// <returns>True if the magnitudes are equal within the tolerance; otherwise false.</returns>
        public bool Equals(HeatCapacity other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            double otherValueConverted = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueConverted, tolerance, comparisonType);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // Let equal quantities of different types have different hash codes by combining type and Value
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(HeatCapacityUnit unit)
        {
            if(Unit == unit)
                return Convert.ToDouble(Value);

            // Then unit to specified unit
            var value = GetValueAs(unit);
            
            return Convert.ToDouble(value);
        }

        /// <summary>
        /// Converts the value to the first unit of the unit system <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>The value in the first unit of the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException("unitSystem");
            HeatCapacityUnit unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault()?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
            return As(unit);
        }

        double IQuantity.As(Enum unit)
        {
            if (!(unit is HeatCapacityUnit unitAsHeatCapacityUnit))
                throw new ArgumentException($@"The given unit is of type {unit.GetType()}. Only {typeof(HeatCapacityUnit)} is supported.", nameof(unit));

            return As(unitAsHeatCapacityUnit);
        }

        /// <summary>
        /// Converts this <see cref="HeatCapacity"/> to another <see cref="HeatCapacity"/> with the unit representation <paramref name="unit"/>.
        /// </summary>
        /// <returns>A HeatCapacity with the specified unit.</returns>
        public HeatCapacity ToUnit(HeatCapacityUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new HeatCapacity(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is HeatCapacityUnit unitAsHeatCapacityUnit))
                throw new ArgumentException($@"The given unit is of type {unit.GetType()}. Only {typeof(HeatCapacityUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsHeatCapacityUnit);
        }

        /// <summary>
        /// Converts this HeatCapacity to another HeatCapacity with unit representation <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>A HeatCapacity with the specified unit system.</returns>
        public HeatCapacity ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException("unitSystem");
            HeatCapacityUnit firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault()?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
            return ToUnit(firstUnitInfo);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<HeatCapacityUnit> IQuantity<HeatCapacityUnit>.ToUnit(HeatCapacityUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<HeatCapacityUnit> IQuantity<HeatCapacityUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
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
                case HeatCapacityUnit.BritishThermalUnitPerDegreeRankin: return _value * 1055.05585262 / 0.555555555555556;
                case HeatCapacityUnit.JoulePerKelvin: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }
        internal HeatCapacity ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new HeatCapacity(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(HeatCapacityUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case HeatCapacityUnit.BritishThermalUnitPerDegreeRankin: return (baseUnitValue / 1055.05585262) * 0.555555555555556;
                case HeatCapacityUnit.JoulePerKelvin: return baseUnitValue;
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

        /// <summary>
        /// Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <param name="format">
        ///     String format to use, where {0} is the numeric value and {1} is the unit abbreviation. Defaults to "{0:0.##}
        ///     {1}".
        /// </param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using the current UI culture to localize the number format.
        /// </summary>
        /// <param name="format">
        ///     String format to use, where {0} is the numeric value and {1} is the unit abbreviation. Defaults to "{0:0.##}
        ///     {1}".
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        /// </param>
        /// <param name="format">
        ///     String format to use, where {0} is the numeric value and {1} is the unit abbreviation. Defaults to "{0:0.##}
        ///     {1}".
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(HeatCapacity)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(HeatCapacity)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(HeatCapacity)} to {nameof(DateTime)} is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString(provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if(conversionType == typeof(HeatCapacity)) {
				return this;
			} else if(conversionType == typeof(HeatCapacityUnit)) {
				return Unit;
			} else if(conversionType == typeof(QuantityType)) {
				return Info.QuantityType;
			} else if(conversionType == typeof(QuantityInfo)) {
				return Info;
			} else if(conversionType == typeof(BaseDimensions)) {
				return Info.BaseDimensions;
			} else {
				throw new InvalidCastException($"Converting {typeof(HeatCapacity)} to {conversionType} is not supported.");
			}
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
