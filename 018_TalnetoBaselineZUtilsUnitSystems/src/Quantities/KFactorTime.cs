using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Numerics;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     KFactorTime
    /// </summary>
    public struct KFactorTime : IQuantity<KFactorTimeUnit>,
        IEquatable<KFactorTime>, IComparable, IComparable<KFactorTime>, IConvertible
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
        private readonly KFactorTimeUnit? _unit;

        static KFactorTime()
        {
            // BaseUnit must be set before the values below, which are built in it. Zero must exist
            // before Info, which takes it as an argument.
            BaseUnit = KFactorTimeUnit.MeterPerSecondSquared;
            // Kept in the base unit, so comparing against these values converts the other operand
            // into m/s².
            MaxValue = new KFactorTime(double.MaxValue, BaseUnit);
            MinValue = new KFactorTime(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is removed so that Units lists only units that can actually be converted.
            Units = Enum.GetValues(typeof(KFactorTimeUnit)).Cast<KFactorTimeUnit>().Except(new KFactorTimeUnit[]{ KFactorTimeUnit.Undefined }).ToArray();
            Zero = new KFactorTime(0, BaseUnit);
            // These are dimension exponents in the library's base-dimension order. Length is 1 and
            // time is −2, which matches metres per second squared.
            BaseDimensions = new BaseDimensions(1, 0, -2, 0, 0, 0, 0);
            // Every unit is registered with BaseUnits.Undefined. That means the unit-system
            // lookups in the UnitSystem constructor, As(UnitSystem) and ToUnit(UnitSystem) find no
            // match for a system that defines base units, and they throw ArgumentException.
            Info = new QuantityInfo<KFactorTimeUnit>("KFactorTime",
                new UnitInfo<KFactorTimeUnit>[]
                {
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.FootPerMillisecondPerMicrosecond, BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.FootPerMillisecondPerMillisecond, BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.FootPerMillisecondPerSecond, BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.FootPerSecondPerMicrosecond, BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.FootPerSecondPerMillisecond, BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.FootPerSecondPerSecond, BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.MeterPerMillisecondPerMicrosecond, BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.MeterPerMillisecondPerMillisecond, BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.MeterPerMillisecondPerSecond, BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.MeterPerSecondPerMicrosecond, BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.MeterPerSecondPerMillisecond, BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.MeterPerSecondPerSecond, BaseUnits.Undefined),
                    new UnitInfo<KFactorTimeUnit>(KFactorTimeUnit.MeterPerSecondSquared, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value and the unit it was specified in.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        public KFactorTime(double value, KFactorTimeUnit unit)
        {
            // Undefined has no case in the conversion switches, so it is rejected here. Otherwise
            // every later conversion from this value would throw.
            if(unit == KFactorTimeUnit.Undefined) throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            // Values are checked on entry to every constructor, so NaN and infinity are rejected.
            // Arithmetic operators build their results through this constructor too, so a division
            // by zero or an overflowing sum throws instead of producing an invalid quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the <see cref="SI.BaseUnit" /> of this quantity.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">
        ///     If <see cref="UnitSystem" /> is null, a <see cref="ArgumentNullException" /> is
        ///     thrown.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If no units are found for the given <see cref="UnitSystem.BaseUnits" />, a
        ///     <see cref="ArgumentException" /> is thrown.
        /// </exception>
        public KFactorTime(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // Takes the first unit whose base units match the system. The null check on the result
            // comes after the value check below, so an invalid number is reported ahead of an
            // unmatched unit system.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Static information and methods for KFactorTime quantity.
        /// </summary>
        public static QuantityInfo<KFactorTimeUnit> Info { get; }

        /// <summary>
        ///     Dimensional information for KFactorTime quantity, such as L⋅T⁻²
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="SI" /> base unit of KFactorTime, which is MeterPerSecondSquared. All conversions go via this
        ///     value.
        /// </summary>
        public static KFactorTimeUnit BaseUnit { get; }


        /// <summary>
        ///     Represents the largest possible value of KFactorTime
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static KFactorTime MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of KFactorTime
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static KFactorTime MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType"/> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the KFactorTime quantity.
        /// </summary>
        public static KFactorTimeUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit MeterPerSecondSquared.
        /// </summary>
        public static KFactorTime Zero { get; }

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public KFactorTimeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo{KFactorTimeUnit}"/> of this quantity.
        /// </summary>
        public QuantityInfo<KFactorTimeUnit> QuantityInfo => Info;

        /// <inheritdoc/>>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get KFactorTime in FeetPerMillisecondPerMicrosecond.
        /// </summary>
        public double FeetPerMillisecondPerMicrosecond => As(KFactorTimeUnit.FootPerMillisecondPerMicrosecond);

        /// <summary>
        ///     Get KFactorTime in FeetPerMillisecondPerMillisecond.
        /// </summary>
        public double FeetPerMillisecondPerMillisecond => As(KFactorTimeUnit.FootPerMillisecondPerMillisecond);

        /// <summary>
        ///     Get KFactorTime in FeetPerMillisecondPerSecond.
        /// </summary>
        public double FeetPerMillisecondPerSecond => As(KFactorTimeUnit.FootPerMillisecondPerSecond);

        /// <summary>
        ///     Get KFactorTime in FeetPerSecondPerMicrosecond.
        /// </summary>
        public double FeetPerSecondPerMicrosecond => As(KFactorTimeUnit.FootPerSecondPerMicrosecond);

        /// <summary>
        ///     Get KFactorTime in FeetPerSecondPerMillisecond.
        /// </summary>
        public double FeetPerSecondPerMillisecond => As(KFactorTimeUnit.FootPerSecondPerMillisecond);

        /// <summary>
        ///     Get KFactorTime in FeetPerSecondPerSecond.
        /// </summary>
        public double FeetPerSecondPerSecond => As(KFactorTimeUnit.FootPerSecondPerSecond);

        /// <summary>
        ///     Get KFactorTime in MetersPerMillisecondPerMicrosecond.
        /// </summary>
        public double MetersPerMillisecondPerMicrosecond => As(KFactorTimeUnit.MeterPerMillisecondPerMicrosecond);

        /// <summary>
        ///     Get KFactorTime in MetersPerMillisecondPerMillisecond.
        /// </summary>
        public double MetersPerMillisecondPerMillisecond => As(KFactorTimeUnit.MeterPerMillisecondPerMillisecond);

        /// <summary>
        ///     Get KFactorTime in MetersPerMillisecondPerSecond.
        /// </summary>
        public double MetersPerMillisecondPerSecond => As(KFactorTimeUnit.MeterPerMillisecondPerSecond);

        /// <summary>
        ///     Get KFactorTime in MetersPerSecondPerMicrosecond.
        /// </summary>
        public double MetersPerSecondPerMicrosecond => As(KFactorTimeUnit.MeterPerSecondPerMicrosecond);

        /// <summary>
        ///     Get KFactorTime in MetersPerSecondPerMillisecond.
        /// </summary>
        public double MetersPerSecondPerMillisecond => As(KFactorTimeUnit.MeterPerSecondPerMillisecond);

        /// <summary>
        ///     Get KFactorTime in MetersPerSecondPerSecond.
        /// </summary>
        public double MetersPerSecondPerSecond => As(KFactorTimeUnit.MeterPerSecondPerSecond);

        /// <summary>
        ///     Get KFactorTime in MetersPerSecondSquared.
        /// </summary>
        public double MetersPerSecondSquared => As(KFactorTimeUnit.MeterPerSecondSquared);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(KFactorTimeUnit unit)
        {
            // A null provider leaves the choice of culture to the abbreviation cache.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(KFactorTimeUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion
        
        #region Static Factory Methods

        /// <summary>
        ///     Get KFactorTime from FeetPerMillisecondPerMicrosecond.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromFeetPerMillisecondPerMicrosecond(QuantityValue feetpermillisecondpermicrosecond)
        {
            // The explicit cast turns the QuantityValue into a double. NaN or infinity is then
            // rejected by the constructor, as documented above.
            double value = (double) feetpermillisecondpermicrosecond;
            return new KFactorTime(value, KFactorTimeUnit.FootPerMillisecondPerMicrosecond);
        }
        /// <summary>
        ///     Get KFactorTime from FeetPerMillisecondPerMillisecond.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromFeetPerMillisecondPerMillisecond(QuantityValue feetpermillisecondpermillisecond)
        {
            double value = (double) feetpermillisecondpermillisecond;
            return new KFactorTime(value, KFactorTimeUnit.FootPerMillisecondPerMillisecond);
        }
        /// <summary>
        ///     Get KFactorTime from FeetPerMillisecondPerSecond.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromFeetPerMillisecondPerSecond(QuantityValue feetpermillisecondpersecond)
        {
            double value = (double) feetpermillisecondpersecond;
            return new KFactorTime(value, KFactorTimeUnit.FootPerMillisecondPerSecond);
        }
        /// <summary>
        ///     Get KFactorTime from FeetPerSecondPerMicrosecond.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromFeetPerSecondPerMicrosecond(QuantityValue feetpersecondpermicrosecond)
        {
            double value = (double) feetpersecondpermicrosecond;
            return new KFactorTime(value, KFactorTimeUnit.FootPerSecondPerMicrosecond);
        }
        /// <summary>
        ///     Get KFactorTime from FeetPerSecondPerMillisecond.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromFeetPerSecondPerMillisecond(QuantityValue feetpersecondpermillisecond)
        {
            double value = (double) feetpersecondpermillisecond;
            return new KFactorTime(value, KFactorTimeUnit.FootPerSecondPerMillisecond);
        }
        /// <summary>
        ///     Get KFactorTime from FeetPerSecondPerSecond.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromFeetPerSecondPerSecond(QuantityValue feetpersecondpersecond)
        {
            double value = (double) feetpersecondpersecond;
            return new KFactorTime(value, KFactorTimeUnit.FootPerSecondPerSecond);
        }
        /// <summary>
        ///     Get KFactorTime from MetersPerMillisecondPerMicrosecond.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromMetersPerMillisecondPerMicrosecond(QuantityValue meterspermillisecondpermicrosecond)
        {
            double value = (double) meterspermillisecondpermicrosecond;
            return new KFactorTime(value, KFactorTimeUnit.MeterPerMillisecondPerMicrosecond);
        }
        /// <summary>
        ///     Get KFactorTime from MetersPerMillisecondPerMillisecond.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromMetersPerMillisecondPerMillisecond(QuantityValue meterspermillisecondpermillisecond)
        {
            double value = (double) meterspermillisecondpermillisecond;
            return new KFactorTime(value, KFactorTimeUnit.MeterPerMillisecondPerMillisecond);
        }
        /// <summary>
        ///     Get KFactorTime from MetersPerMillisecondPerSecond.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromMetersPerMillisecondPerSecond(QuantityValue meterspermillisecondpersecond)
        {
            double value = (double) meterspermillisecondpersecond;
            return new KFactorTime(value, KFactorTimeUnit.MeterPerMillisecondPerSecond);
        }
        /// <summary>
        ///     Get KFactorTime from MetersPerSecondPerMicrosecond.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromMetersPerSecondPerMicrosecond(QuantityValue meterspersecondpermicrosecond)
        {
            double value = (double) meterspersecondpermicrosecond;
            return new KFactorTime(value, KFactorTimeUnit.MeterPerSecondPerMicrosecond);
        }
        /// <summary>
        ///     Get KFactorTime from MetersPerSecondPerMillisecond.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromMetersPerSecondPerMillisecond(QuantityValue meterspersecondpermillisecond)
        {
            double value = (double) meterspersecondpermillisecond;
            return new KFactorTime(value, KFactorTimeUnit.MeterPerSecondPerMillisecond);
        }
        /// <summary>
        ///     Get KFactorTime from MetersPerSecondPerSecond.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromMetersPerSecondPerSecond(QuantityValue meterspersecondpersecond)
        {
            double value = (double) meterspersecondpersecond;
            return new KFactorTime(value, KFactorTimeUnit.MeterPerSecondPerSecond);
        }
        /// <summary>
        ///     Get KFactorTime from MetersPerSecondSquared.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static KFactorTime FromMetersPerSecondSquared(QuantityValue meterspersecondsquared)
        {
            double value = (double) meterspersecondsquared;
            return new KFactorTime(value, KFactorTimeUnit.MeterPerSecondSquared);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="KFactorTimeUnit" /> to <see cref="KFactorTime" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>KFactorTime unit value.</returns>
        public static KFactorTime From(QuantityValue value, KFactorTimeUnit fromUnit)
        {
            return new KFactorTime((double)value, fromUnit);
        }

        #endregion
        
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" resulting in
        ///     <see cref="KFactorTime" />.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        ///     <example>180 KFactor</example>
        /// </param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     More than one unit is represented by the specified unit
        ///     abbreviation.
        ///     Example: Volume.Parse("1 cup") will throw, because it can refer to any of
        ///     <see
        ///         cref="VolumeUnit.MetricCup" />, <see
        ///         cref="VolumeUnit.UsLegalCup" /> or <see cref="VolumeUnit.UsCustomaryCup" />.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static KFactorTime Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" resulting in
        ///     <see cref="KFactorTime" />.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        ///     <example>180 KFactor</example>
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to
        ///     <see cref="CultureInfo.CurrentCulture" />.
        ///     Only used when unit is specified for localization.
        /// </param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m" or "1ft 2in"
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     More than one unit is represented by the specified unit
        ///     abbreviation.
        ///     Example: Volume.Parse("1 cup") will throw, because it can refer to any of
        ///     <see
        ///         cref="VolumeUnit.MetricCup" />, <see
        ///         cref="VolumeUnit.UsLegalCup" /> or <see cref="VolumeUnit.UsCustomaryCup" />.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static KFactorTime Parse(string str, IFormatProvider provider)
        {
            // Parsed numbers and units are handed to From, so the same validation applies to them
            // as to the constructor.
            return QuantityParser.Default.Parse<KFactorTime, KFactorTimeUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" resulting in
        ///     <see cref="KFactorTime" />.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        ///     <example>180 KFactor</example>
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out KFactorTime result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" resulting in
        ///     <see cref="KFactorTime" />.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        ///     <example>180 KFactor</example>
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to
        ///     <see cref="CultureInfo.CurrentCulture" />.
        ///     Only used when unit is specified for localization.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out KFactorTime result)
        {
            return QuantityParser.Default.TryParse<KFactorTime, KFactorTimeUnit>(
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
        ///     <example>180 KFactor</example>
        /// </param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     More than one unit is represented by the specified unit
        ///     abbreviation.
        ///     Example: Volume.ParseUnit("cup") will throw, because it can refer to any of
        ///     <see
        ///         cref="VolumeUnit.MetricCup" />, <see
        ///         cref="VolumeUnit.UsLegalCup" /> or <see cref="VolumeUnit.UsCustomaryCup" />.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static KFactorTimeUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        ///     <example>180 KFactor</example>
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to
        ///     <see cref="CultureInfo.CurrentCulture" />.
        ///     Only used when unit is specified for localization.
        /// </param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     More than one unit is represented by the specified unit
        ///     abbreviation.
        ///     Example: Volume.ParseUnit("cup") will throw, because it can refer to any of
        ///     <see
        ///         cref="VolumeUnit.MetricCup" />, <see
        ///         cref="VolumeUnit.UsLegalCup" /> or <see cref="VolumeUnit.UsCustomaryCup" />.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static KFactorTimeUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<KFactorTimeUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        ///     <example>180 KFactor</example>
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out KFactorTimeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        ///     <example>180 KFactor</example>
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to
        ///     <see cref="CultureInfo.CurrentCulture" />.
        ///     Only used when unit is specified for localization.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out KFactorTimeUnit unit)
        {
            return UnitParser.Default.TryParse<KFactorTimeUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static KFactorTime operator -(KFactorTime right)
        {
            // The unit is preserved, so negating a value held in feet keeps it in feet.
            return new KFactorTime(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="KFactorTime" /> by adding two <see cref="KFactorTime" />, which is value1 + value2.</summary>
        public static KFactorTime operator +(KFactorTime left, KFactorTime right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. So 1 m/s/s + 1 m/s/ms gives 1001 m/s/s, while adding in the reverse order gives
            // 1.001 m/s/ms.
            return new KFactorTime(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="KFactorTime" /> by subtracting a <see cref="KFactorTime" /> from another, which is value1 - value2.</summary>
        public static KFactorTime operator -(KFactorTime left, KFactorTime right)
        {
            // The same rule applies: the result is expressed in the left operand's unit.
            return new KFactorTime(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="KFactorTime" /> by multiplying value with a scalar.</summary>
        public static KFactorTime operator *(double left, KFactorTime right)
        {
            return new KFactorTime(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="KFactorTime" /> by multiplying value with a scalar.</summary>
        public static KFactorTime operator *(KFactorTime left, double right)
        {
            return new KFactorTime(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="KFactorTime" /> by dividing value by a scalar.</summary>
        public static KFactorTime operator /(KFactorTime left, double right)
        {
            // Dividing by 0 gives infinity or NaN, which the constructor rejects with an
            // exception.
            return new KFactorTime(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="KFactorTime" /> by <see cref="KFactorTime" />.</summary>
        public static double operator /(KFactorTime left, KFactorTime right)
        {
            // The ratio is computed in the base unit, so the units of the two operands cancel. For
            // example, 1 ft/s/s divided by 1 m/s/s is 0.3048.
            return left.MetersPerSecondSquared / right.MetersPerSecondSquared;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(KFactorTime left, KFactorTime right)
        {
            // Comparisons convert the right operand into the left operand's unit. When the units
            // differ, conversion rounding can decide the result for values that are nearly equal.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater or equal to.</summary>
        public static bool operator >=(KFactorTime left, KFactorTime right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(KFactorTime left, KFactorTime right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(KFactorTime left, KFactorTime right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }
        
        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(KFactorTime left, KFactorTime right)
        {
            // This is exact floating-point equality after conversion. Two values that should be
            // equal across units can compare unequal because of rounding, so use Equals with a
            // tolerance instead.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(KFactorTime left, KFactorTime right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is KFactorTime objTyped)) throw new ArgumentException("Expected type " + nameof(KFactorTime) + ".", nameof(obj));
            return CompareTo(objTyped);
        }

        /// <inheritdoc />
        public int CompareTo(KFactorTime other)
        {
            // The ordering is done in this instance's unit, which is consistent with the
            // relational operators.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        #endregion

        #region Equality / IComparable

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if(obj is null || !(obj is KFactorTime objTyped))
                return false;

            return Equals(objTyped);
        }

        /// <summary>
        ///     Determines whether the specified KFactorTime is equal to the current instance.
        /// </summary>
        public bool Equals(KFactorTime other)
        {
            // Both values are converted to the base unit, so a.Equals(b) and b.Equals(a)
            // agree even when the units differ.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     <para>Compares the current instance with another object of the same type within a specified tolerance.</para>
        /// </summary>
        /// <param name="other">
        ///     An object to compare with this instance.
        /// </param>
        /// <param name="tolerance">
        ///     The absolute or relative tolerance value. Must be greater than or equal to 0.
        /// </param>
        /// <param name="comparisonType">
        ///     The comparison type: either relative or absolute.
        /// </param>
        /// <returns>
        ///     True if the current instance is equal to the other instance within the specified absolute or relative tolerance.
        /// </returns>
        public bool Equals(KFactorTime other, double tolerance, ComparisonType comparisonType)
        {
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            // The tolerance applies in this instance's unit, so an absolute tolerance of 0.1 means
            // 0.1 of this.Unit.
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer hash code.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash uses the value in the base unit. So two values that Equals reports as
            // equal but that are stored in different units, such as 1 m/s/ms and 1000 m/s/s,
            // hash alike.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(KFactorTimeUnit unit)
        {
            // With the same unit the stored value is returned unchanged. This avoids a round trip
            // through the base unit, which could alter the last digits.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the unit representation of <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // Throws when no registered unit matches the system's base units. With every unit
            // registered as BaseUnits.Undefined, that is the outcome for any such system.
            return units is null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : this.As(units.Value);
        }

        double IQuantity.As(Enum unit)
        {
            // The non-generic interface accepts any enum, so a unit from another quantity is
            // rejected here rather than failing inside the conversion switch.
            if (!(unit is KFactorTimeUnit unitAsKFactorTimeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(KFactorTimeUnit)} is supported.", nameof(unit));

            return As(unitAsKFactorTimeUnit);
        }

        /// <summary>
        ///     Converts this <see cref="KFactorTime" /> to another <see cref="KFactorTime" /> with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A <see cref="KFactorTime" /> with the specified unit.</returns>
        public KFactorTime ToUnit(KFactorTimeUnit unit)
        {
            // The value is converted first and then revalidated by the constructor. A conversion
            // that overflows to infinity, for example from a huge value into a finer unit,
            // therefore throws.
            var convertedValue = GetValueAs(unit);
            return new KFactorTime(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is KFactorTimeUnit unitAsKFactorTimeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(KFactorTimeUnit)} is supported.", nameof(unit));

            return this.ToUnit(unitAsKFactorTimeUnit);
        }

        /// <summary>
        ///     Converts this KFactorTime to another KFactorTime with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A KFactorTime with the specified unit system.</returns>
        public KFactorTime ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return units is null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : this.ToUnit( units.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => this.ToUnit(unitSystem);

        IQuantity<KFactorTimeUnit> IQuantity<KFactorTimeUnit>.ToUnit(KFactorTimeUnit unit) => this.ToUnit(unit);

        IQuantity<KFactorTimeUnit> IQuantity<KFactorTimeUnit>.ToUnit(UnitSystem unitSystem) => this.ToUnit(unitSystem);
        
        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another. 
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                // All conversions pass through the base unit: each case here maps its unit to
                // metres per second squared, and the matching case in GetValueAs applies the
                // inverse. Adding a unit means adding a case in both switches, otherwise
                // conversions from or to it reach the default branch and throw
                // NotImplementedException.
                case KFactorTimeUnit.FootPerMillisecondPerMicrosecond: return _value*0.3048/1e-9;
                // Scale factor: one foot is 0.3048 m, and one millisecond times one millisecond is
                // 1e-6 s². So 1 ft/ms/ms is 0.3048 / 1e-6 = 304800 m/s².
                case KFactorTimeUnit.FootPerMillisecondPerMillisecond: return _value*0.3048/1e-6;
                case KFactorTimeUnit.FootPerMillisecondPerSecond: return _value*0.3048/1e-3;
                // Second times microsecond also gives 1e-6 s², so this factor is the same as
                // FootPerMillisecondPerMillisecond.
                case KFactorTimeUnit.FootPerSecondPerMicrosecond: return _value*0.3048/1e-6;
                // Second times millisecond gives 1e-3 s², the same as millisecond times second, so
                // these two units convert identically.
                case KFactorTimeUnit.FootPerSecondPerMillisecond: return _value*0.3048/1e-3;
                case KFactorTimeUnit.FootPerSecondPerSecond: return _value*0.3048;
                case KFactorTimeUnit.MeterPerMillisecondPerMicrosecond: return _value/1e-9;
                case KFactorTimeUnit.MeterPerMillisecondPerMillisecond: return _value/1e-6;
                case KFactorTimeUnit.MeterPerMillisecondPerSecond: return _value/1e-3;
                case KFactorTimeUnit.MeterPerSecondPerMicrosecond: return _value/1e-6;
                case KFactorTimeUnit.MeterPerSecondPerMillisecond: return _value/1e-3;
                // MeterPerSecondPerSecond and MeterPerSecondSquared are the same magnitude. Both
                // pass the value through unchanged.
                case KFactorTimeUnit.MeterPerSecondPerSecond: return _value;
                case KFactorTimeUnit.MeterPerSecondSquared: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        ///     Converts the current value + unit to a quantity in the base unit.
        /// </summary>
        /// <returns>The quantity in the base unit.</returns>
        internal KFactorTime ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new KFactorTime(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(KFactorTimeUnit unit)
        {
            // With the same unit the stored value is returned as it is, with no conversion and so
            // no rounding. Equality and comparisons between values in the same unit therefore
            // compare the raw doubles.
            if (Unit == unit)
                return _value;
            
            // This throws NotImplementedException for any unit without a case in
            // GetValueInBaseUnit, including Undefined, before the target unit is even checked.
            double baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                // Inverse of the mapping in GetValueInBaseUnit. For example, 1 m/s² in
                // FootPerSecondPerMillisecond is 1 / 0.3048 * 1e-3, about 0.00328. A round trip
                // through the base unit can differ from the starting value in the last bits
                // because of floating-point rounding.
                case KFactorTimeUnit.FootPerMillisecondPerMicrosecond: return baseUnitValue/0.3048*1e-9;
                case KFactorTimeUnit.FootPerMillisecondPerMillisecond: return baseUnitValue/0.3048*1e-6;
                case KFactorTimeUnit.FootPerMillisecondPerSecond: return baseUnitValue/0.3048*1e-3;
                case KFactorTimeUnit.FootPerSecondPerMicrosecond: return baseUnitValue/0.3048*1e-6;
                case KFactorTimeUnit.FootPerSecondPerMillisecond: return baseUnitValue/0.3048*1e-3;
                case KFactorTimeUnit.FootPerSecondPerSecond: return baseUnitValue/0.3048;
                case KFactorTimeUnit.MeterPerMillisecondPerMicrosecond: return baseUnitValue*1e-9;
                case KFactorTimeUnit.MeterPerMillisecondPerMillisecond: return baseUnitValue*1e-6;
                case KFactorTimeUnit.MeterPerMillisecondPerSecond: return baseUnitValue*1e-3;
                case KFactorTimeUnit.MeterPerSecondPerMicrosecond: return baseUnitValue*1e-6;
                case KFactorTimeUnit.MeterPerSecondPerMillisecond: return baseUnitValue*1e-3;
                case KFactorTimeUnit.MeterPerSecondPerSecond: return baseUnitValue;
                case KFactorTimeUnit.MeterPerSecondSquared: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        ///     <para>Converts this KFactorTime to a human readable string with full precision (15-17 significant digits).</para>
        ///     <para>Note that there could be some loss in precision converting to the string due to the floating-point arithmetic.</para>
        /// </summary>
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        ///     <para>Converts the numeric value of this instance to its equivalent string representation using the specified culture-specific format information.</para>
        ///     <para>Note that there could be some loss in precision converting to the string due to the floating-point arithmetic.</para>
        /// </summary>
        /// <param name="provider">
        ///     <para>An object that supplies culture-specific formatting information.</para>
        /// </param>
        /// <returns>The string representation of value as specified by provider.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        // ReSharper disable once ParameterHidesMember
        /// <summary>
        /// <para>Converts the numeric value of this instance to its equivalent string representation using the specified culture-specific format information.</para>
        /// <para>Note that there could be some loss in precision converting to the string due to the floating-point arithmetic.</para>
        /// </summary>
        /// <param name="provider">
        /// <para>An object that supplies culture-specific formatting information.</para>
        /// </param>
        /// <returns>
        /// <para>The string representation of value as specified by provider.</para>
        /// </returns>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format is derived from the magnitude of the stored value, so the same quantity
            // shown in another unit can get a different number of digits.
            var value = Convert.ToDouble(Value);

            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
        
            return ToString(provider, format);
        }
        
        /// <summary>
        /// <para>Converts the numeric value of this instance to its equivalent string representation using the specified culture-specific format information and formatting.</para>
        /// <para>Note that there could be some loss in precision converting to the string due to the floating-point arithmetic.</para>
        /// </summary>
        /// <param name="provider">
        /// <para>An object that supplies culture-specific formatting information.</para>
        /// </param>
        /// <param name="format">A standard or custom numeric format string (see Remarks)</param>
        /// <param name="args">An object array that contains zero or more objects to format. Currently not used.</param>
        /// <returns>
        /// <para>The string representation of value as specified by provider.</para>
        /// </returns>
        /// <remarks>
        /// <para>The numeric format string will be used to format the <see cref="Value" />.</para>
        /// </remarks>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            
            // When no provider is given, this falls back to the UI culture rather than the current
            // culture. The parameterless ToString(string) overload uses the same fallback.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     <para>Converts the numeric value of this instance to its equivalent string representation.</para>
        ///     <para>Note that there could be some loss in precision converting to the string due to the floating-point arithmetic.</para>
        /// </summary>
        /// <param name="format">A standard or custom numeric format string</param>
        /// <returns>The string representation of the value of this instance as specified by format.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// <para>Converts the numeric value of this instance to its equivalent string representation using the specified culture-specific format information.</para>
        /// <para>Note that there could be some loss in precision converting to the string due to the floating-point arithmetic.</para>
        /// </summary>
        /// <param name="provider">
        /// <para>An object that supplies culture-specific formatting information.</para>
        /// </param>
        /// <param name="format">A standard or custom numeric format string (see Remarks)</param>
        /// <returns>The string representation of the value of this instance as specified by format and provider.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<KFactorTimeUnit>(this, format, provider);
        }

        #region IConvertible Methods

        /// <inheritdoc/>
        TypeCode IConvertible.GetTypeCode()
        {
            // Object, because the struct is not a primitive type. Conversions go through the
            // explicit methods below.
            return TypeCode.Object;
        }

        /// <inheritdoc/>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(KFactorTime)} to bool is not supported.");
        }

        /// <inheritdoc/>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The IConvertible numeric conversions use the raw stored value in its own unit, not
            // the base unit. Integer targets round and throw OverflowException when the value is
            // out of range.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc/>
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(KFactorTime)} to char is not supported.");
        }

        /// <inheritdoc/>
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(KFactorTime)} to DateTime is not supported.");
        }

        /// <inheritdoc/>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc/>
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc/>
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc/>
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc/>
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc/>
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc/>
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc/>
        string IConvertible.ToString(IFormatProvider provider)
        {
            return this.ToString("g", provider);
        }

        /// <inheritdoc/>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Besides the quantity itself, only metadata types are supported: the unit, the
            // quantity type, the info and the dimensions. Every other target type throws.
            if(conversionType == typeof(KFactorTime))
                return this;
            else if(conversionType == typeof(KFactorTimeUnit))
                return this.Unit;
            else if(conversionType == typeof(QuantityType))
                return KFactorTime.QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return KFactorTime.Info;
            else if(conversionType == typeof(BaseDimensions))
                return KFactorTime.BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(KFactorTime)} to {conversionType} is not supported.");
        }

        /// <inheritdoc/>
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc/>
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc/>
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
        #endregion
    }
}
