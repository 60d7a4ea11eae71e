#pragma warning disable CS1591

using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.Units;

using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
	/// <summary>
	/// The horizontal distance traveled by the fluid in a given time.
	/// </summary>
	public struct LateralVelocity :
		IQuantity<LateralVelocityUnit>,
        IComparable,
        IComparable<LateralVelocity>,
        IConvertible,
        IEquatable<LateralVelocity>,
        IFormattable
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

		private readonly double _value;
		private readonly LateralVelocityUnit? _unit;

	    static LateralVelocity()
	    {
            BaseUnit = LateralVelocityUnit.MeterPerSecond;
            MaxValue = new LateralVelocity(double.MaxValue, BaseUnit);
            MinValue = new LateralVelocity(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            Units = System.Enum.GetValues(typeof(LateralVelocityUnit)).Cast<LateralVelocityUnit>().Except(new LateralVelocityUnit[]{ LateralVelocityUnit.Undefined }).ToArray();
            Zero = new LateralVelocity(0, BaseUnit);
            BaseDimensions = new BaseDimensions(1, 0, -1, 0, 0, 0, 0);
            Info = new QuantityInfo<LateralVelocityUnit>("LateralVelocity",
                new UnitInfo<LateralVelocityUnit>[]
                {
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.CentimeterPerDay, BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.CentimeterPerHour, BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.CentimeterPerMillisecond, BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.CentimeterPerSecond, BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.CentimeterPerYear, BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.FootPerDay, BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.FootPerHour, BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.FootPerMillisecond, BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.FootPerSecond, BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.FootPerYear, BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.MeterPerDay, BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.MeterPerHour, BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.MeterPerMillisecond, BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.MeterPerSecond, BaseUnits.Undefined),
                    new UnitInfo<LateralVelocityUnit>(LateralVelocityUnit.MeterPerYear, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

	    /// <summary>
	    ///     Creates an instance of the quantity with the given unit value.
	    /// </summary>
	    /// <param name="value">The value to construct this quantity with.</param>
	    /// <param name="unit">The unit representation to construct this quantity with.</param>
	    /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
	    public LateralVelocity(double value, LateralVelocityUnit unit)
        {
            if(unit == LateralVelocityUnit.Undefined) throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

	    /// <summary>
	    ///     Creates an instance of the quantity with the given unit value.
	    /// </summary>
	    ///     <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to construct this quantity with.</param>
        /// <exception cref="ArgumentNullException">Thrown when the unitSystem is null.</exception>
        /// <exception cref="ArgumentException">Thrown when no unit could be found for the UnitSystem.</exception>
        /// <exception cref="ArgumentException">Thrown when the value is NaN or Infinity.</exception>
        public LateralVelocity(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            UnitsNet.UnitInfo<LateralVelocityUnit> firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo is null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : firstUnitInfo.Value;
        }

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public LateralVelocityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo{TUnitType}"/> containing specifics about this quantity such as unit names and base units for the quantity.
        /// </summary>
        public static QuantityInfo<LateralVelocityUnit> Info { get; }

        /// <summary>
        /// The <see cref="BaseDimensions" /> representing the dimensions for this quantity.
        /// Base dimensions are the dimensions from the International System of Units (SI) for the seven fundamental quantities which are
        /// Electric Current (I), Length (L), Luminous intensity (J), Mass (M), Amount of substance (N), Time (T), and Temperature (Î˜).
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="Unit" /> that values of this quantity are originally defined in.
        /// </summary>
        public static LateralVelocityUnit BaseUnit { get; }

        /// <summary>
        /// All units of measurement for the LateralVelocity quantity.
        /// </summary>
        public static LateralVelocityUnit[] Units { get; }

        /// <summary>
        ///     Represents the largest possible value of LateralVelocity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static LateralVelocity MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of LateralVelocity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static LateralVelocity MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType" /> this quantity represents.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit LateralVelocityUnit.MeterPerSecond.
        /// </summary>
        public static LateralVelocity Zero { get; }

        /// <inheritdoc cref="Info" />
        public QuantityInfo<LateralVelocityUnit> QuantityInfo => Info;

        /// <inheritdoc cref="Info" />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// The <see cref="QuantityType" /> this quantity represents.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        /// The <see cref="BaseDimensions" /> representing the dimensions for this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

		#region Conversion Properties

        /// <summary>
        ///     Get LateralVelocity in CentimetersPerDay.
        /// </summary>
        public double CentimetersPerDay => As(LateralVelocityUnit.CentimeterPerDay);

        /// <summary>
        ///     Get LateralVelocity in CentimetersPerHour.
        /// </summary>
        public double CentimetersPerHour => As(LateralVelocityUnit.CentimeterPerHour);

        /// <summary>
        ///     Get LateralVelocity in CentimetersPerMillisecond.
        /// </summary>
        public double CentimetersPerMillisecond => As(LateralVelocityUnit.CentimeterPerMillisecond);

        /// <summary>
        ///     Get LateralVelocity in CentimetersPerSecond.
        /// </summary>
        public double CentimetersPerSecond => As(LateralVelocityUnit.CentimeterPerSecond);

        /// <summary>
        ///     Get LateralVelocity in CentimetersPerYear.
        /// </summary>
        public double CentimetersPerYear => As(LateralVelocityUnit.CentimeterPerYear);

        /// <summary>
        ///     Get LateralVelocity in FeetPerDay.
        /// </summary>
        public double FeetPerDay => As(LateralVelocityUnit.FootPerDay);

        /// <summary>
        ///     Get LateralVelocity in FeetPerHour.
        /// </summary>
        public double FeetPerHour => As(LateralVelocityUnit.FootPerHour);

        /// <summary>
        ///     Get LateralVelocity in FeetPerMillisecond.
        /// </summary>
        public double FeetPerMillisecond => As(LateralVelocityUnit.FootPerMillisecond);

        /// <summary>
        ///     Get LateralVelocity in FeetPerSecond.
        /// </summary>
        public double FeetPerSecond => As(LateralVelocityUnit.FootPerSecond);

        /// <summary>
        ///     Get LateralVelocity in FeetPerYear.
        /// </summary>
        public double FeetPerYear => As(LateralVelocityUnit.FootPerYear);

        /// <summary>
        ///     Get LateralVelocity in MetersPerDay.
        /// </summary>
        public double MetersPerDay => As(LateralVelocityUnit.MeterPerDay);

        /// <summary>
        ///     Get LateralVelocity in MetersPerHour.
        /// </summary>
        public double MetersPerHour => As(LateralVelocityUnit.MeterPerHour);

        /// <summary>
        ///     Get LateralVelocity in MetersPerMillisecond.
        /// </summary>
        public double MetersPerMillisecond => As(LateralVelocityUnit.MeterPerMillisecond);

        /// <summary>
        ///     Get LateralVelocity in MetersPerSecond.
        /// </summary>
        public double MetersPerSecond => As(LateralVelocityUnit.MeterPerSecond);

        /// <summary>
        ///     Get LateralVelocity in MetersPerYear.
        /// </summary>
        public double MetersPerYear => As(LateralVelocityUnit.MeterPerYear);

		#endregion

		#region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(LateralVelocityUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(LateralVelocityUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.CentimeterPerDay" />.
        /// </summary>
        public static LateralVelocity FromCentimetersPerDay(QuantityValue centimetersperday)
		{
		    return new LateralVelocity((double)centimetersperday, LateralVelocityUnit.CentimeterPerDay);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.CentimeterPerHour" />.
        /// </summary>
        public static LateralVelocity FromCentimetersPerHour(QuantityValue centimetersperhour)
		{
		    return new LateralVelocity((double)centimetersperhour, LateralVelocityUnit.CentimeterPerHour);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.CentimeterPerMillisecond" />.
        /// </summary>
        public static LateralVelocity FromCentimetersPerMillisecond(QuantityValue centimeterspermillisecond)
		{
		    return new LateralVelocity((double)centimeterspermillisecond, LateralVelocityUnit.CentimeterPerMillisecond);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.CentimeterPerSecond" />.
        /// </summary>
        public static LateralVelocity FromCentimetersPerSecond(QuantityValue centimeterspersecond)
		{
		    return new LateralVelocity((double)centimeterspersecond, LateralVelocityUnit.CentimeterPerSecond);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.CentimeterPerYear" />.
        /// </summary>
        public static LateralVelocity FromCentimetersPerYear(QuantityValue centimetersperyear)
		{
		    return new LateralVelocity((double)centimetersperyear, LateralVelocityUnit.CentimeterPerYear);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.FootPerDay" />.
        /// </summary>
        public static LateralVelocity FromFeetPerDay(QuantityValue feetperday)
		{
		    return new LateralVelocity((double)feetperday, LateralVelocityUnit.FootPerDay);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.FootPerHour" />.
        /// </summary>
        public static LateralVelocity FromFeetPerHour(QuantityValue feetperhour)
		{
		    return new LateralVelocity((double)feetperhour, LateralVelocityUnit.FootPerHour);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.FootPerMillisecond" />.
        /// </summary>
        public static LateralVelocity FromFeetPerMillisecond(QuantityValue feetpermillisecond)
		{
		    return new LateralVelocity((double)feetpermillisecond, LateralVelocityUnit.FootPerMillisecond);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.FootPerSecond" />.
        /// </summary>
        public static LateralVelocity FromFeetPerSecond(QuantityValue feetpersecond)
		{
		    return new LateralVelocity((double)feetpersecond, LateralVelocityUnit.FootPerSecond);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.FootPerYear" />.
        /// </summary>
        public static LateralVelocity FromFeetPerYear(QuantityValue feetperyear)
		{
		    return new LateralVelocity((double)feetperyear, LateralVelocityUnit.FootPerYear);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.MeterPerDay" />.
        /// </summary>
        public static LateralVelocity FromMetersPerDay(QuantityValue metersperday)
		{
		    return new LateralVelocity((double)metersperday, LateralVelocityUnit.MeterPerDay);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.MeterPerHour" />.
        /// </summary>
        public static LateralVelocity FromMetersPerHour(QuantityValue metersperhour)
		{
		    return new LateralVelocity((double)metersperhour, LateralVelocityUnit.MeterPerHour);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.MeterPerMillisecond" />.
        /// </summary>
        public static LateralVelocity FromMetersPerMillisecond(QuantityValue meterspermillisecond)
		{
		    return new LateralVelocity((double)meterspermillisecond, LateralVelocityUnit.MeterPerMillisecond);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.MeterPerSecond" />.
        /// </summary>
        public static LateralVelocity FromMetersPerSecond(QuantityValue meterspersecond)
		{
		    return new LateralVelocity((double)meterspersecond, LateralVelocityUnit.MeterPerSecond);
        }

        /// <summary>
        ///     Creates a <see cref="LateralVelocity" /> from <see cref="LateralVelocityUnit.MeterPerYear" />.
        /// </summary>
        public static LateralVelocity FromMetersPerYear(QuantityValue metersperyear)
		{
		    return new LateralVelocity((double)metersperyear, LateralVelocityUnit.MeterPerYear);
        }

        /// <summary>
        /// Dynamically convert from value and unit enum <see cref="LateralVelocityUnit" /> to <see cref="LateralVelocity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>LateralVelocity unit value.</returns>
        public static LateralVelocity From(QuantityValue value, LateralVelocityUnit fromUnit)
        {
            return new LateralVelocity((double)value, fromUnit);
        }

        #endregion
        #region Static Parsing Methods

        /// <summary>
        ///     Parses a string made of a number and a unit abbreviation, using the current culture.
        /// </summary>
        public static LateralVelocity Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parses a string made of a number and a unit abbreviation, using the given format provider.
        /// </summary>
        public static LateralVelocity Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<LateralVelocity, LateralVelocityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parses a unit abbreviation, using the current culture.
        /// </summary>
        public static LateralVelocityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parses a unit abbreviation, using the given format provider.
        /// </summary>
        public static LateralVelocityUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<LateralVelocityUnit>(str, provider);
        }
        
        /// <summary>
        ///     Tries to parse a string made of a number and a unit abbreviation, using the current culture.
        /// </summary>
        public static bool TryParse(string str, out LateralVelocity result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Tries to parse a string made of a number and a unit abbreviation, using the given format provider.
        /// </summary>
        public static bool TryParse(string str, IFormatProvider provider, out LateralVelocity result)
        {
            return QuantityParser.Default.TryParse<LateralVelocity, LateralVelocityUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Tries to parse a unit abbreviation, using the current culture.
        /// </summary>
        public static bool TryParseUnit(string str, out LateralVelocityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Tries to parse a unit abbreviation, using the given format provider.
        /// </summary>
        public static bool TryParseUnit(string str, IFormatProvider provider, out LateralVelocityUnit unit)
        {
            return UnitParser.Default.TryParse<LateralVelocityUnit>(str, provider, out unit);
        }
        
        #endregion
        #region Arithmetic Operators

        /// <summary>Unary negation operator.</summary>
        public static LateralVelocity operator -(LateralVelocity right)
        {
            return new LateralVelocity(-right.Value, right.Unit);
        }

        /// <summary>Addition operator.</summary>
        public static LateralVelocity operator +(LateralVelocity left, LateralVelocity right)
        {
            return new LateralVelocity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Subtraction operator.</summary>
        public static LateralVelocity operator -(LateralVelocity left, LateralVelocity right)
        {
            return new LateralVelocity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Multiplication operator.</summary>
        public static LateralVelocity operator *(double left, LateralVelocity right)
        {
            return new LateralVelocity(left * right.Value, right.Unit);
        }

        /// <summary>Multiplication operator.</summary>
        public static LateralVelocity operator *(LateralVelocity left, double right)
        {
            return new LateralVelocity(left.Value * right, left.Unit);
        }

        /// <summary>Division operator.</summary>
        public static LateralVelocity operator /(LateralVelocity left, double right)
        {
            return new LateralVelocity(left.Value / right, left.Unit);
        }

        /// <summary>Division operator.</summary>
        public static double operator /(LateralVelocity left, LateralVelocity right)
        {
            return left.MetersPerSecond / right.MetersPerSecond;
        }

        /// <summary>Less than or equal operator.</summary>
        public static bool operator <=(LateralVelocity left, LateralVelocity right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Greater than or equal operator.</summary>
        public static bool operator >=(LateralVelocity left, LateralVelocity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Less than operator.</summary>
        public static bool operator <(LateralVelocity left, LateralVelocity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Greater than operator.</summary>
        public static bool operator >(LateralVelocity left, LateralVelocity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Equality operator.</summary>
        public static bool operator ==(LateralVelocity left, LateralVelocity right)
        {
            return left.Equals(right);
        }

        /// <summary>Inequality operator.</summary>
        public static bool operator !=(LateralVelocity left, LateralVelocity right)
        {
            return !(left == right);
        }

        #endregion

        /// <summary>
        ///     Compare equality to another LateralVelocity by their value in the base unit <see cref="LateralVelocityUnit.MeterPerSecond"/>.
        /// </summary>
        public int CompareTo(object obj)
        {
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is LateralVelocity objLateralVelocity)) throw new ArgumentException("Expected type LateralVelocity.", nameof(obj));

            return CompareTo(objLateralVelocity);
        }

        /// <summary>
        ///     Compare equality to another LateralVelocity by their value in the base unit <see cref="LateralVelocityUnit.MeterPerSecond"/>.
        /// </summary>
        public int CompareTo(LateralVelocity other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Check equality to another LateralVelocity by their value in the base unit <see cref="LateralVelocityUnit.MeterPerSecond" />.
        /// </summary>
        public override bool Equals(object obj)
        {
            if(obj is null || !(obj is LateralVelocity objLateralVelocity))
                return false;

            return Equals(objLateralVelocity);
        }

        /// <summary>
        ///     Check equality to another LateralVelocity by their value in the base unit <see cref="LateralVelocityUnit.MeterPerSecond" />.
        /// </summary>
        public bool Equals(LateralVelocity other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     Returns true if the relative difference between a and b is less than or equal
        ///     to the fixed supplied value, maxError.
        /// </summary>
        /// <param name="other">The other value.</param>
        /// <param name="tolerance">The allowed absolute error.</param>
        /// <param name="comparisonType">The method used to compare.</param>
        /// <returns></returns>
        public bool Equals(LateralVelocity other, double tolerance, ComparisonType comparisonType)
        {
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double otherValueInBaseUnits = other.As(this.Unit);

            return Comparison.Equals((double)Value, otherValueInBaseUnits, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            return new {Info.Name, BaseValue = GetValueInBaseUnit()}.GetHashCode();
        }

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(LateralVelocityUnit unit)
        {
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the first unit of the given unit system.
        /// </summary>
        /// <returns>Value converted to the unit found for the unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        double IQuantity.As(Enum unit)
        {
            if(!(unit is LateralVelocityUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(LateralVelocityUnit)} is supported.", nameof(unit));

            return As(typedUnit);
        }

        /// <summary>
        ///     Converts this LateralVelocity to another LateralVelocity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A LateralVelocity with the specified unit.</returns>
        public LateralVelocity ToUnit(LateralVelocityUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new LateralVelocity(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is LateralVelocityUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(LateralVelocityUnit)} is supported.", nameof(unit));

            return ToUnit(typedUnit);
        }

        /// <summary>
        ///     Converts this LateralVelocity to the first unit of the given unit system.
        /// </summary>
        /// <returns>A LateralVelocity with the unit found for the unit system.</returns>
        public LateralVelocity ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo is null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity<LateralVelocityUnit> IQuantity<LateralVelocityUnit>.ToUnit(LateralVelocityUnit unit) => ToUnit(unit);

        IQuantity<LateralVelocityUnit> IQuantity<LateralVelocityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case LateralVelocityUnit.CentimeterPerDay: return _value*1e-2 / 86400d;
                case LateralVelocityUnit.CentimeterPerHour: return _value*1e-2 / 3600d;
                case LateralVelocityUnit.CentimeterPerMillisecond: return _value*1e-2 / 1e-3;
                case LateralVelocityUnit.CentimeterPerSecond: return _value*1e-2;
                case LateralVelocityUnit.CentimeterPerYear: return _value*1e-2 / 3.15576e7;
                case LateralVelocityUnit.FootPerDay: return _value*0.3048 / 86400d;
                case LateralVelocityUnit.FootPerHour: return _value*0.3048 / 3600d;
                case LateralVelocityUnit.FootPerMillisecond: return _value*0.3048 / 1e-3;
                case LateralVelocityUnit.FootPerSecond: return _value*0.3048;
                case LateralVelocityUnit.FootPerYear: return _value*0.3048 / 3.15576e7;
                case LateralVelocityUnit.MeterPerDay: return _value / 86400d;
                case LateralVelocityUnit.MeterPerHour: return _value / 3600d;
                case LateralVelocityUnit.MeterPerMillisecond: return _value / 1e-3;
                case LateralVelocityUnit.MeterPerSecond: return _value;
                case LateralVelocityUnit.MeterPerYear: return _value / 3.15576e7;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        ///     Converts the current value to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        internal LateralVelocity ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new LateralVelocity(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(LateralVelocityUnit unit)
        {
            if (Unit == unit)
                return _value;

            double baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case LateralVelocityUnit.CentimeterPerDay: return baseUnitValue / 1e-2 * 86400d;
                case LateralVelocityUnit.CentimeterPerHour: return baseUnitValue / 1e-2 * 3600d;
                case LateralVelocityUnit.CentimeterPerMillisecond: return baseUnitValue / 1e-2 * 1e-3;
                case LateralVelocityUnit.CentimeterPerSecond: return baseUnitValue / 1e-2;
                case LateralVelocityUnit.CentimeterPerYear: return baseUnitValue / 1e-2 * 3.15576e7;
                case LateralVelocityUnit.FootPerDay: return baseUnitValue / 0.3048 * 86400d;
                case LateralVelocityUnit.FootPerHour: return baseUnitValue / 0.3048 * 3600d;
                case LateralVelocityUnit.FootPerMillisecond: return baseUnitValue / 0.3048 * 1e-3;
                case LateralVelocityUnit.FootPerSecond: return baseUnitValue / 0.3048;
                case LateralVelocityUnit.FootPerYear: return baseUnitValue / 0.3048 * 3.15576e7;
                case LateralVelocityUnit.MeterPerDay: return baseUnitValue * 86400d;
                case LateralVelocityUnit.MeterPerHour: return baseUnitValue * 3600d;
                case LateralVelocityUnit.MeterPerMillisecond: return baseUnitValue * 1e-3;
                case LateralVelocityUnit.MeterPerSecond: return baseUnitValue;
                case LateralVelocityUnit.MeterPerYear: return baseUnitValue * 3.15576e7;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        /// Returns the value and symbol of the unit this quantity was constructed with.
        /// </summary>
        /// <remarks>
        /// If you supplied a culture with a NumberFormatInfo, it will affect ToString() because that method uses
        /// CultureInfo.CurrentUICulture when formatting the value. The goal of setting a culture for the quantity is to
        /// set it when the quantity is created rather than specifying it in the ToString() method every time when
        /// you need custom formatting. Ultimately though, ToString() uses CultureInfo.CurrentUICulture instead.
        /// If you wish to format a quantity with the given culture, you can instead use ToString(provider)
        /// and given it the same instance as when this quantity was constructed.
        /// </remarks>
        /// <returns>String with the value and unit.</returns>
        public override string ToString()
        {
            return ToString("g");
        }

        /// <inheritdoc />
        /// <param name="provider">The format for the value and unit name.</param>
        public string ToString(IFormatProvider provider) => ToString("g", provider);

        /// <summary>
        ///     Obsolete, will be removed in v4.0.
        ///     The number of significant digits after the radix depends on the relative size compared to this base unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String with the value and unit.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Obsolete, will be removed in v4.0.
        ///     Use string.Format() instead.
        ///     Format the value with unit abbreviation using <see cref="CultureInfo.CurrentCulture" /> .
        /// </summary>
        /// <param name="provider">The format used when parsing the numbers.</param>
        /// <param name="format">
        ///     The format to use when parsing the numbers previous to the unit. The format is passed straight
        ///     through to the QuantityValue's ToString method.
        /// </param>
        /// <param name="args">
        ///     Arguments for string format. Value and unit are implicitly included as arguments 0 and 1, and
        ///     work out of the box.
        /// </param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var arguments = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, arguments);
        }

        /// <summary>
        ///     Returns the value and symbol of the unit this quantity was constructed with.
        /// </summary>
        /// <remarks>
        /// If you supplied a culture with a NumberFormatInfo, it will affect ToString() because that method uses
        /// CultureInfo.CurrentUICulture when formatting the value. The goal of setting a culture for the quantity is to
        /// set it when the quantity is created rather than specifying it in the ToString() method every time when
        /// you need custom formatting. Ultimately though, ToString() uses CultureInfo.CurrentUICulture instead.
        /// If you wish to format a quantity with the given culture, you can instead use ToString(provider)
        /// and given it the same instance as when this quantity was constructed.
        /// </remarks>
        /// <param name="format">String format.</param>
        /// <returns>String with the value and unit.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Returns the value and symbol of the unit this quantity was constructed with.
        /// </summary>
        /// <remarks>
        /// If you supplied a culture with a NumberFormatInfo, it will affect ToString() because that method uses
        /// CultureInfo.CurrentUICulture when formatting the value. The goal of setting a culture for the quantity is to
        /// set it when the quantity is created rather than specifying it in the ToString() method every time when
        /// you need custom formatting. Ultimately though, ToString() uses CultureInfo.CurrentUICulture instead.
        /// If you wish to format a quantity with the given culture, you can instead use ToString(provider)
        /// and given it the same instance as when this quantity was constructed.
        /// </remarks>
        /// <param name="provider">An IFormatProvider that supplies culture-specific formatting information.</param>
        /// <param name="format">String format.</param>
        /// <returns>String with the value and unit.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<LateralVelocityUnit>(this, format, provider);
        }

		#endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(LateralVelocity)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(LateralVelocity)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(LateralVelocity)} to DateTime is not supported.");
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
            if(conversionType == typeof(LateralVelocity))
            {
                return this;
            }
            else if(conversionType == typeof(LateralVelocityUnit))
            {
                return Unit;
            }
            else if(conversionType == typeof(QuantityType))
            {
                return QuantityType;
            }
            else if(conversionType == typeof(QuantityInfo))
            {
                return Info;
            }
            else if (conversionType == typeof(BaseDimensions))
            {
                return BaseDimensions;
            }
            else
            {
                throw new InvalidCastException($"Converting {typeof(LateralVelocity)} to {conversionType} is not supported.");
            }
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
#pragma warning restore CS1591
