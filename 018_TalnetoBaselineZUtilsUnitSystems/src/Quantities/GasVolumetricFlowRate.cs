using System;
using System.Globalization;
using System.Linq;
using UnitsNet;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Gas flow is the volume or mass of gas per unit of time.
    /// </summary>
    public struct GasVolumetricFlowRate : IQuantity<GasVolumetricFlowRateUnit>, IQuantity, IFormattable,
        IEquatable<GasVolumetricFlowRate>, IComparable, IComparable<GasVolumetricFlowRate>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        private readonly GasVolumetricFlowRateUnit? _unit;

        static GasVolumetricFlowRate()
        {
            BaseUnit = GasVolumetricFlowRateUnit.CubicMeterPerSecond;
            MaxValue = new GasVolumetricFlowRate(double.MaxValue, BaseUnit);
            MinValue = new GasVolumetricFlowRate(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            Units = Enum.GetValues(typeof(GasVolumetricFlowRateUnit))
                .Cast<GasVolumetricFlowRateUnit>()
                .Except(new[] {GasVolumetricFlowRateUnit.Undefined})
                .ToArray();
            Zero = new GasVolumetricFlowRate(0, BaseUnit);
            BaseDimensions = new BaseDimensions(3, 0, -1, 0, 0, 0, 0);

            Info = new QuantityInfo<GasVolumetricFlowRateUnit>("GasVolumetricFlowRate",
                new[]
                {
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.CubicCentimeterPerMinute, BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.CubicFootPerDay, BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.CubicFootPerSecond, BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.CubicMeterPerDay, BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.CubicMeterPerSecond, BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.MillionCubicFootPerDay, BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.MillionCubicMeterPerDay, BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.MillionStandardCubicFeetPerDay, BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.ThousandCubicFootPerDay, BaseUnits.Undefined),
                    new UnitInfo<GasVolumetricFlowRateUnit>(GasVolumetricFlowRateUnit.ThousandStandardCubicFeetPerDay, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public GasVolumetricFlowRate(double value, GasVolumetricFlowRateUnit unit) : this()
        {
            if (unit == GasVolumetricFlowRateUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in units compatible with the given
        ///     <see cref="UnitSystem" />.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">
        ///     The unit system to create the quantity with. The first unit found for the given unit system is used.
        /// </param>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentException">
        ///     If no unit was found for the given unit system.
        /// </exception>
        public GasVolumetricFlowRate(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unitInfo != null ? unitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc />
        public static QuantityInfo<GasVolumetricFlowRateUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of GasVolumetricFlowRate, which is CubicMeterPerSecond. All conversions go via this value.
        /// </summary>
        public static GasVolumetricFlowRateUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of GasVolumetricFlowRate
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasVolumetricFlowRate MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of GasVolumetricFlowRate
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasVolumetricFlowRate MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the GasVolumetricFlowRate quantity.
        /// </summary>
        public static GasVolumetricFlowRateUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit CubicMeterPerSecond.
        /// </summary>
        public static GasVolumetricFlowRate Zero { get; }

        /// <inheritdoc />
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <inheritdoc />
        public GasVolumetricFlowRateUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<GasVolumetricFlowRateUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc />
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity instance.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get GasVolumetricFlowRate in CubicCentimetersPerMinute.
        /// </summary>
        public double CubicCentimetersPerMinute => As(GasVolumetricFlowRateUnit.CubicCentimeterPerMinute);

        /// <summary>
        ///     Get GasVolumetricFlowRate in CubicFeetPerDay.
        /// </summary>
        public double CubicFeetPerDay => As(GasVolumetricFlowRateUnit.CubicFootPerDay);

        /// <summary>
        ///     Get GasVolumetricFlowRate in CubicFeetPerSecond.
        /// </summary>
        public double CubicFeetPerSecond => As(GasVolumetricFlowRateUnit.CubicFootPerSecond);

        /// <summary>
        ///     Get GasVolumetricFlowRate in CubicMetersPerDay.
        /// </summary>
        public double CubicMetersPerDay => As(GasVolumetricFlowRateUnit.CubicMeterPerDay);

        /// <summary>
        ///     Get GasVolumetricFlowRate in CubicMetersPerSecond.
        /// </summary>
        public double CubicMetersPerSecond => As(GasVolumetricFlowRateUnit.CubicMeterPerSecond);

        /// <summary>
        ///     Get GasVolumetricFlowRate in MillionCubicFeetPerDay.
        /// </summary>
        public double MillionCubicFeetPerDay => As(GasVolumetricFlowRateUnit.MillionCubicFootPerDay);

        /// <summary>
        ///     Get GasVolumetricFlowRate in MillionCubicMetersPerDay.
        /// </summary>
        public double MillionCubicMetersPerDay => As(GasVolumetricFlowRateUnit.MillionCubicMeterPerDay);

        /// <summary>
        ///     Get GasVolumetricFlowRate in MillionStandardCubicFeetPerDay.
        /// </summary>
        public double MillionStandardCubicFeetsPerDay => As(GasVolumetricFlowRateUnit.MillionStandardCubicFeetPerDay);

        /// <summary>
        ///     Get GasVolumetricFlowRate in ThousandCubicFeetPerDay.
        /// </summary>
        public double ThousandCubicFeetPerDay => As(GasVolumetricFlowRateUnit.ThousandCubicFootPerDay);

        /// <summary>
        ///     Get GasVolumetricFlowRate in ThousandStandardCubicFeetPerDay.
        /// </summary>
        public double ThousandStandardCubicFeetsPerDay => As(GasVolumetricFlowRateUnit.ThousandStandardCubicFeetPerDay);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get the default abbreviation of the given unit.
        /// </summary>
        public static string GetAbbreviation(GasVolumetricFlowRateUnit unit) => GetAbbreviation(unit, null);

        /// <summary>
        ///     Get the default abbreviation of the given unit for the given format provider.
        /// </summary>
        public static string GetAbbreviation(GasVolumetricFlowRateUnit unit, IFormatProvider provider)
            => UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        /// <summary>
        ///     Creates a <see cref="GasVolumetricFlowRate" /> from <see cref="CubicCentimetersPerMinute" />.
        /// </summary>
        public static GasVolumetricFlowRate FromCubicCentimetersPerMinute(QuantityValue cubiccentimetersperminute)
        {
            double value = (double) cubiccentimetersperminute;
            return new GasVolumetricFlowRate(value, GasVolumetricFlowRateUnit.CubicCentimeterPerMinute);
        }

        /// <summary>
        ///     Creates a <see cref="GasVolumetricFlowRate" /> from <see cref="CubicFeetPerDay" />.
        /// </summary>
        public static GasVolumetricFlowRate FromCubicFeetPerDay(QuantityValue cubicfeetperday)
        {
            double value = (double) cubicfeetperday;
            return new GasVolumetricFlowRate(value, GasVolumetricFlowRateUnit.CubicFootPerDay);
        }

        /// <summary>
        ///     Creates a <see cref="GasVolumetricFlowRate" /> from <see cref="CubicFeetPerSecond" />.
        /// </summary>
        public static GasVolumetricFlowRate FromCubicFeetPerSecond(QuantityValue cubicfeetpersecond)
        {
            double value = (double) cubicfeetpersecond;
            return new GasVolumetricFlowRate(value, GasVolumetricFlowRateUnit.CubicFootPerSecond);
        }

        /// <summary>
        ///     Creates a <see cref="GasVolumetricFlowRate" /> from <see cref="CubicMetersPerDay" />.
        /// </summary>
        public static GasVolumetricFlowRate FromCubicMetersPerDay(QuantityValue cubicmetersperday)
        {
            double value = (double) cubicmetersperday;
            return new GasVolumetricFlowRate(value, GasVolumetricFlowRateUnit.CubicMeterPerDay);
        }

        /// <summary>
        ///     Creates a <see cref="GasVolumetricFlowRate" /> from <see cref="CubicMetersPerSecond" />.
        /// </summary>
        public static GasVolumetricFlowRate FromCubicMetersPerSecond(QuantityValue cubicmeterspersecond)
        {
            double value = (double) cubicmeterspersecond;
            return new GasVolumetricFlowRate(value, GasVolumetricFlowRateUnit.CubicMeterPerSecond);
        }

        /// <summary>
        ///     Creates a <see cref="GasVolumetricFlowRate" /> from <see cref="MillionCubicFeetPerDay" />.
        /// </summary>
        public static GasVolumetricFlowRate FromMillionCubicFeetPerDay(QuantityValue millioncubicfeetperday)
        {
            double value = (double) millioncubicfeetperday;
            return new GasVolumetricFlowRate(value, GasVolumetricFlowRateUnit.MillionCubicFootPerDay);
        }

        /// <summary>
        ///     Creates a <see cref="GasVolumetricFlowRate" /> from <see cref="MillionCubicMetersPerDay" />.
        /// </summary>
        public static GasVolumetricFlowRate FromMillionCubicMetersPerDay(QuantityValue millioncubicmetersperday)
        {
            double value = (double) millioncubicmetersperday;
            return new GasVolumetricFlowRate(value, GasVolumetricFlowRateUnit.MillionCubicMeterPerDay);
        }

        /// <summary>
        ///     Creates a <see cref="GasVolumetricFlowRate" /> from <see cref="MillionStandardCubicFeetsPerDay" />.
        /// </summary>
        public static GasVolumetricFlowRate FromMillionStandardCubicFeetsPerDay(
            QuantityValue millionstandardcubicfeetsperday)
        {
            double value = (double) millionstandardcubicfeetsperday;
            return new GasVolumetricFlowRate(value, GasVolumetricFlowRateUnit.MillionStandardCubicFeetPerDay);
        }

        /// <summary>
        ///     Creates a <see cref="GasVolumetricFlowRate" /> from <see cref="ThousandCubicFeetPerDay" />.
        /// </summary>
        public static GasVolumetricFlowRate FromThousandCubicFeetPerDay(QuantityValue thousandcubicfeetperday)
        {
            double value = (double) thousandcubicfeetperday;
            return new GasVolumetricFlowRate(value, GasVolumetricFlowRateUnit.ThousandCubicFootPerDay);
        }

        /// <summary>
        ///     Creates a <see cref="GasVolumetricFlowRate" /> from <see cref="ThousandStandardCubicFeetsPerDay" />.
        /// </summary>
        public static GasVolumetricFlowRate FromThousandStandardCubicFeetsPerDay(
            QuantityValue thousandstandardcubicfeetsperday)
        {
            double value = (double) thousandstandardcubicfeetsperday;
            return new GasVolumetricFlowRate(value, GasVolumetricFlowRateUnit.ThousandStandardCubicFeetPerDay);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="GasVolumetricFlowRateUnit" /> to
        ///     <see cref="GasVolumetricFlowRate" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>GasVolumetricFlowRate unit value.</returns>
        public static GasVolumetricFlowRate From(QuantityValue value, GasVolumetricFlowRateUnit fromUnit)
        {
            return new GasVolumetricFlowRate((double) value, fromUnit);
        }

#if !WINDOWS_UWP

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt;
        ///     &lt;unit abbreviation&gt;[ &lt;value&gt; &lt;unit abbreviation&gt;]", using the default format provider.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static GasVolumetricFlowRate Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt;
        ///     &lt;unit abbreviation&gt;[ &lt;value&gt; &lt;unit abbreviation&gt;]". Specify a format provider to parse localized
        ///     strings. Example strings: 1kg, 1kg 2g, 1.5 kg, 1.5 kg 2.5 g.
        /// </summary>
        /// <remarks>
        ///     Incorrectly spaced strings will not be parsed correctly, for example "1.5kg2.5 g" instead of
        ///     "1.5 kg 2.5 g", or "1m 2" instead of "1 m 2 m".
        /// </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to
        ///     <see cref="CultureInfo.CurrentCulture" /> if null.
        /// </param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;[ &lt;quantity&gt; &lt;unit&gt;]". Eg. "5.5 m 1.25 mm"
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If no unit was found to have any of the abbreviations in the string, or if the string represents a quantity of a
        ///     different type.
        /// </exception>
        public static GasVolumetricFlowRate Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<GasVolumetricFlowRate, GasVolumetricFlowRateUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt;
        ///     &lt;unit abbreviation&gt;[ &lt;value&gt; &lt;unit abbreviation&gt;]", using the default format provider.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out GasVolumetricFlowRate result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt;
        ///     &lt;unit abbreviation&gt;[ &lt;value&gt; &lt;unit abbreviation&gt;]". Specify a format provider to parse
        ///     localized strings.
        /// </summary>
        /// <remarks>
        ///     Incorrectly spaced strings will not be parsed correctly, for example "1.5kg2.5 g" instead of
        ///     "1.5 kg 2.5 g", or "1m 2" instead of "1 m 2 m".
        /// </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to
        ///     <see cref="CultureInfo.CurrentCulture" /> if null.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, IFormatProvider provider, out GasVolumetricFlowRate result)
        {
            return QuantityParser.Default.TryParse<GasVolumetricFlowRate, GasVolumetricFlowRateUnit>(
                str,
                provider,
                From,
                out result);
        }

#endif
        /// <summary>
        ///     Parse a unit string using the default format provider.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static GasVolumetricFlowRateUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to
        ///     <see cref="CultureInfo.CurrentCulture" /> if null.
        /// </param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one abbreviation for a unit.</exception>
        /// <exception cref="UnitsNetException">
        ///     If no unit was found for any of the abbreviations in the string, or if the string
        ///     represents more than one unit.
        /// </exception>
        public static GasVolumetricFlowRateUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<GasVolumetricFlowRateUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string using the default format provider.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out GasVolumetricFlowRateUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to
        ///     <see cref="CultureInfo.CurrentCulture" /> if null.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out GasVolumetricFlowRateUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static GasVolumetricFlowRate operator -(GasVolumetricFlowRate right)
        {
            return new GasVolumetricFlowRate(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasVolumetricFlowRate" /> from adding two <see cref="GasVolumetricFlowRate" />.</summary>
        public static GasVolumetricFlowRate operator +(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            return new GasVolumetricFlowRate(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasVolumetricFlowRate" /> from subtracting two <see cref="GasVolumetricFlowRate" />.</summary>
        public static GasVolumetricFlowRate operator -(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            return new GasVolumetricFlowRate(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasVolumetricFlowRate" /> from multiplying value and <see cref="GasVolumetricFlowRate" />.</summary>
        public static GasVolumetricFlowRate operator *(double left, GasVolumetricFlowRate right)
        {
            return new GasVolumetricFlowRate(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasVolumetricFlowRate" /> from multiplying value and <see cref="GasVolumetricFlowRate" />.</summary>
        public static GasVolumetricFlowRate operator *(GasVolumetricFlowRate left, double right)
        {
            return new GasVolumetricFlowRate(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="GasVolumetricFlowRate" /> from dividing <see cref="GasVolumetricFlowRate" /> by value.</summary>
        public static GasVolumetricFlowRate operator /(GasVolumetricFlowRate left, double right)
        {
            return new GasVolumetricFlowRate(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="GasVolumetricFlowRate" /> by <see cref="GasVolumetricFlowRate" />.</summary>
        public static double operator /(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            return left.CubicMetersPerSecond / right.CubicMetersPerSecond;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater or equal to.</summary>
        public static bool operator >=(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(GasVolumetricFlowRate left, GasVolumetricFlowRate right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is GasVolumetricFlowRate objGasVolumetricFlowRate))
                throw new ArgumentException("Expected type GasVolumetricFlowRate.", nameof(obj));

            return CompareTo(objGasVolumetricFlowRate);
        }

        /// <inheritdoc />
        public int CompareTo(GasVolumetricFlowRate other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            return obj is GasVolumetricFlowRate objGasVolumetricFlowRate && Equals(objGasVolumetricFlowRate);
        }

        /// <inheritdoc />
        public bool Equals(GasVolumetricFlowRate other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     Compare equality to another GasVolumetricFlowRate within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other value to compare equality for.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">
        ///     The comparison type: either relative or absolute.
        /// </param>
        /// <returns>True if both values are equal within the given tolerance; otherwise false.</returns>
        public bool Equals(GasVolumetricFlowRate other, double tolerance, ComparisonType comparisonType)
        {
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = (double) this.Value;
            double otherValueInThisUnits = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(GasVolumetricFlowRateUnit unit)
        {
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the first unit found for the given <see cref="UnitSystem" />.
        /// </summary>
        /// <returns>Value converted to the unit of the given unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unitInfo.Value);
        }

        double IQuantity.As(Enum unit)
        {
            if (!(unit is GasVolumetricFlowRateUnit gasVolumetricFlowRateUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GasVolumetricFlowRateUnit)} is supported.", nameof(unit));

            return As(gasVolumetricFlowRateUnit);
        }

        /// <summary>
        ///     Converts this GasVolumetricFlowRate to another GasVolumetricFlowRate with the specified unit representation.
        /// </summary>
        /// <returns>A GasVolumetricFlowRate with the specified unit.</returns>
        public GasVolumetricFlowRate ToUnit(GasVolumetricFlowRateUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new GasVolumetricFlowRate(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is GasVolumetricFlowRateUnit gasVolumetricFlowRateUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GasVolumetricFlowRateUnit)} is supported.", nameof(unit));

            return ToUnit(gasVolumetricFlowRateUnit);
        }

        /// <summary>
        ///     Converts this GasVolumetricFlowRate to the first unit found for the given <see cref="UnitSystem" />.
        /// </summary>
        /// <returns>A GasVolumetricFlowRate with the unit of the given unit system.</returns>
        public GasVolumetricFlowRate ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity<GasVolumetricFlowRateUnit> IQuantity<GasVolumetricFlowRateUnit>.ToUnit(GasVolumetricFlowRateUnit unit) => ToUnit(unit);

        IQuantity<GasVolumetricFlowRateUnit> IQuantity<GasVolumetricFlowRateUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Convert to the value in base units
        /// </summary>
        /// <returns>Value in base unit.</returns>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case GasVolumetricFlowRateUnit.CubicCentimeterPerMinute:
                    return (_value*1e-6)/60;
                case GasVolumetricFlowRateUnit.CubicFootPerDay:
                    return (_value*0.028316846592)/86400;
                case GasVolumetricFlowRateUnit.CubicFootPerSecond:
                    return _value*0.028316846592;
                case GasVolumetricFlowRateUnit.CubicMeterPerDay:
                    return _value/86400;
                case GasVolumetricFlowRateUnit.CubicMeterPerSecond:
                    return _value;
                case GasVolumetricFlowRateUnit.MillionCubicFootPerDay:
                    return (_value*28316.846592)/86400;
                case GasVolumetricFlowRateUnit.MillionCubicMeterPerDay:
                    return (_value*1000000)/86400;
                case GasVolumetricFlowRateUnit.MillionStandardCubicFeetPerDay:
                    return (_value*28316.846592)/86400;
                case GasVolumetricFlowRateUnit.ThousandCubicFootPerDay:
                    return (_value*28.316846592)/86400;
                case GasVolumetricFlowRateUnit.ThousandStandardCubicFeetPerDay:
                    return (_value*28.316846592)/86400;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal GasVolumetricFlowRate ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new GasVolumetricFlowRate(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(GasVolumetricFlowRateUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case GasVolumetricFlowRateUnit.CubicCentimeterPerMinute:
                    return (baseUnitValue/1e-6)*60;
                case GasVolumetricFlowRateUnit.CubicFootPerDay:
                    return (baseUnitValue/0.028316846592)*86400;
                case GasVolumetricFlowRateUnit.CubicFootPerSecond:
                    return baseUnitValue/0.028316846592;
                case GasVolumetricFlowRateUnit.CubicMeterPerDay:
                    return baseUnitValue*86400;
                case GasVolumetricFlowRateUnit.CubicMeterPerSecond:
                    return baseUnitValue;
                case GasVolumetricFlowRateUnit.MillionCubicFootPerDay:
                    return (baseUnitValue/28316.846592)*86400;
                case GasVolumetricFlowRateUnit.MillionCubicMeterPerDay:
                    return (baseUnitValue/1000000)*86400;
                case GasVolumetricFlowRateUnit.MillionStandardCubicFeetPerDay:
                    return (baseUnitValue/28316.846592)*86400;
                case GasVolumetricFlowRateUnit.ThousandCubicFootPerDay:
                    return (baseUnitValue/28.316846592)*86400;
                case GasVolumetricFlowRateUnit.ThousandStandardCubicFeetPerDay:
                    return (baseUnitValue/28.316846592)*86400;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Convert to string representation using the current UI culture and the general format "g".
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            return ToString("g");
        }

        /// <summary>
        ///     Convert to string representation using provided culture and the general format "g".
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Convert to string representation using provided format provider and the given number of significant digits
        ///     after the radix.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix used to display the value.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(this.Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            return ToString(provider, format);
        }

        /// <summary>
        ///     Convert to string representation using provided format provider and unit format.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to
        ///     <see cref="CultureInfo.CurrentUICulture" /> if null.
        /// </param>
        /// <param name="format">
        ///     The format string to use when formatting the value.
        /// </param>
        /// <param name="args">Arguments for string format. Value and abbreviation are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(this.Value);
            var formatArgs = UnitFormatter.GetFormatArgs(this.Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Convert to string representation using the current UI culture and the given format. Examples:
        ///     \n
        ///     <list type="bullet">
        ///         <item>
        ///             <description>
        ///                 format = "s3", "0.123456 sec" would be formatted to "0.123 sec". Ideal for display in the UI.
        ///                 Note that small numbers will be converted to zero. Only significant digits are shown.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <description>
        ///                 format = "r", "30038420000 ns" would be returns the full number+unit, whatever it is, without
        ///                 rounding. Useful if you need to restore the instance from a string value.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <description>
        ///                 format = null or "g", will use the provider equivalent of "GeneralFormat".
        ///             </description>
        ///         </item>
        ///     </list>
        /// </summary>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Convert to string representation using provided culture and unit format. Examples:
        ///     \n
        ///     <list type="bullet">
        ///         <item>
        ///             <description>
        ///                 format = "s3", "0.123456 sec" would be formatted to "0.123 sec". Ideal for display in the UI.
        ///                 Note that small numbers will be converted to zero. Only significant digits are shown.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <description>
        ///                 format = "r", "30038420000 ns" would be returns the full number+unit, whatever it is, without
        ///                 rounding. Useful if you need to restore the instance from a string value.
        ///             </description>
        ///         </item>
        ///         <item>
        ///             <description>
        ///                 format = null or "g", will use the provider equivalent of "GeneralFormat".
        ///             </description>
        ///         </item>
        ///     </list>
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting.
        /// </param>
        /// <param name="format">The format string to use when formatting the quantity.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasVolumetricFlowRate)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasVolumetricFlowRate)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasVolumetricFlowRate)} to DateTime is not supported.");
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

            if (conversionType == typeof(GasVolumetricFlowRate))
            {
                return this;
            }
            else if (conversionType == typeof(GasVolumetricFlowRateUnit))
            {
                return Unit;
            }
            else if (conversionType == typeof(QuantityType))
            {
                return QuantityType.Undefined;
            }
            else if (conversionType == typeof(QuantityInfo))
            {
                return Info;
            }
            else if (conversionType == typeof(BaseDimensions))
            {
                return BaseDimensions;
            }

            throw new InvalidCastException($"Converting {typeof(GasVolumetricFlowRate)} to {conversionType} is not supported.");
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
