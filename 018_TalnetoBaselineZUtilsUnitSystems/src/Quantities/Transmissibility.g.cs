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
    /// <inheritdoc />
    public struct Transmissibility : IQuantity<TransmissibilityUnit>, IQuantity, IFormattable, IEquatable<Transmissibility>, IComparable, IComparable<Transmissibility>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        private readonly double _value;
        private readonly TransmissibilityUnit? _unit;

        static Transmissibility()
        {
            BaseDimensions = new BaseDimensions(3, 0, 0, 0, 0, 0, 0);
            BaseUnit = TransmissibilityUnit.CubicMeter;
            QuantityType = QuantityType.Undefined;
            Units = Enum.GetValues(typeof(TransmissibilityUnit)).Cast<TransmissibilityUnit>().Except(new TransmissibilityUnit[]{ TransmissibilityUnit.Undefined }).ToArray();
            Zero = new Transmissibility(0, BaseUnit);
            Info = new QuantityInfo<TransmissibilityUnit>("Transmissibility",
                new UnitInfo<TransmissibilityUnit>[]
                {
                    new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.BarrelPerDayCentipoisePerPsi, BaseUnits.Undefined),
                    new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.CubicCentimeterPerHourCentipoisePerAtmosphere, BaseUnits.Undefined),
                    new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.CubicMeter, BaseUnits.Undefined),
                    new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.CubicMeterPerDayCentipoisePerAtmosphere, BaseUnits.Undefined),
                    new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.CubicMeterPerDayCentipoisePerBar, BaseUnits.Undefined),
                    new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.MillidarcyCentimeter, BaseUnits.Undefined),
                    new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.MillidarcyFoot, BaseUnits.Undefined),
                    new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.MillidarcyMeter, BaseUnits.Undefined),
                    new UnitInfo<TransmissibilityUnit>(TransmissibilityUnit.SquareMicrometerMeter, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);

            // Using obsolete members is the only simple way to avoid duplication or complexity here :-(
            #pragma warning disable 0618
            MaxValue = new Transmissibility(double.MaxValue, BaseUnit);
            MinValue = new Transmissibility(double.MinValue, BaseUnit);
            #pragma warning restore 0618
        }

        /// <summary>
        ///     Creates an instance of the quantity.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentException">If unit is <see cref="TransmissibilityUnit.Undefined"/> value.</exception>
        public Transmissibility(double value, TransmissibilityUnit unit)
        {
            if(unit == TransmissibilityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given unit value.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="System.ArgumentNullException">The unit system cannot be null.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public Transmissibility(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            if(unitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            _unit = unitInfo.Value;
        }

        #region Static Properties

        /// <inheritdoc />
        public static QuantityInfo<TransmissibilityUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions"/> representation of this <see cref="Transmissibility" />.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of Transmissibility, which is CubicMeter. All conversions go via this value.
        /// </summary>
        public static TransmissibilityUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of Transmissibility
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Transmissibility MaxValue { get; }

        /// <summary>
        ///     Represents the smattest possible value of Transmissibility
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Transmissibility MinValue { get; }

        /// <summary>
        ///     The <see cref="Unit"/> representation of this <see cref="Transmissibility" />.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the Transmissibility quantity.
        /// </summary>
        public static TransmissibilityUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit CubicMeter.
        /// </summary>
        public static Transmissibility Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        public TransmissibilityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<TransmissibilityUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> this quantity represents.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> this quantity represents.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get Transmissibility in BarrelsPerDayCentipoisePerPsi.
        /// </summary>
        public double BarrelsPerDayCentipoisePerPsi => As(TransmissibilityUnit.BarrelPerDayCentipoisePerPsi);

        /// <summary>
        ///     Get Transmissibility in CubicCentimetersPerHourCentipoisePerAtmosphere.
        /// </summary>
        public double CubicCentimetersPerHourCentipoisePerAtmosphere => As(TransmissibilityUnit.CubicCentimeterPerHourCentipoisePerAtmosphere);

        /// <summary>
        ///     Get Transmissibility in CubicMeters.
        /// </summary>
        public double CubicMeters => As(TransmissibilityUnit.CubicMeter);

        /// <summary>
        ///     Get Transmissibility in CubicMetersPerDayCentipoisePerAtmosphere.
        /// </summary>
        public double CubicMetersPerDayCentipoisePerAtmosphere => As(TransmissibilityUnit.CubicMeterPerDayCentipoisePerAtmosphere);

        /// <summary>
        ///     Get Transmissibility in CubicMetersPerDayCentipoisePerBar.
        /// </summary>
        public double CubicMetersPerDayCentipoisePerBar => As(TransmissibilityUnit.CubicMeterPerDayCentipoisePerBar);

        /// <summary>
        ///     Get Transmissibility in MillidarcyCentimeters.
        /// </summary>
        public double MillidarcyCentimeters => As(TransmissibilityUnit.MillidarcyCentimeter);

        /// <summary>
        ///     Get Transmissibility in MillidarcyFeet.
        /// </summary>
        public double MillidarcyFeet => As(TransmissibilityUnit.MillidarcyFoot);

        /// <summary>
        ///     Get Transmissibility in MillidarcyMeters.
        /// </summary>
        public double MillidarcyMeters => As(TransmissibilityUnit.MillidarcyMeter);

        /// <summary>
        ///     Get Transmissibility in SquareMicrometerMeters.
        /// </summary>
        public double SquareMicrometerMeters => As(TransmissibilityUnit.SquareMicrometerMeter);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(TransmissibilityUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(TransmissibilityUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get Transmissibility from BarrelsPerDayCentipoisePerPsi.
        /// </summary>
        /// <param name="barrelsperdaycentipoiseperpsi">Value assuming unit BarrelsPerDayCentipoisePerPsi.</param>
        /// <returns>Transmissibility unit value.</returns>
        public static Transmissibility FromBarrelsPerDayCentipoisePerPsi(QuantityValue barrelsperdaycentipoiseperpsi)
        {
            double value = (double) barrelsperdaycentipoiseperpsi;
            return new Transmissibility(value, TransmissibilityUnit.BarrelPerDayCentipoisePerPsi);
        }

        /// <summary>
        ///     Get Transmissibility from CubicCentimetersPerHourCentipoisePerAtmosphere.
        /// </summary>
        /// <param name="cubiccentimetersperhourcentipoiseperatmosphere">Value assuming unit CubicCentimetersPerHourCentipoisePerAtmosphere.</param>
        /// <returns>Transmissibility unit value.</returns>
        public static Transmissibility FromCubicCentimetersPerHourCentipoisePerAtmosphere(QuantityValue cubiccentimetersperhourcentipoiseperatmosphere)
        {
            double value = (double) cubiccentimetersperhourcentipoiseperatmosphere;
            return new Transmissibility(value, TransmissibilityUnit.CubicCentimeterPerHourCentipoisePerAtmosphere);
        }

        /// <summary>
        ///     Get Transmissibility from CubicMeters.
        /// </summary>
        /// <param name="cubicmeters">Value assuming unit CubicMeters.</param>
        /// <returns>Transmissibility unit value.</returns>
        public static Transmissibility FromCubicMeters(QuantityValue cubicmeters)
        {
            double value = (double) cubicmeters;
            return new Transmissibility(value, TransmissibilityUnit.CubicMeter);
        }

        /// <summary>
        ///     Get Transmissibility from CubicMetersPerDayCentipoisePerAtmosphere.
        /// </summary>
        /// <param name="cubicmetersperdaycentipoiseperatmosphere">Value assuming unit CubicMetersPerDayCentipoisePerAtmosphere.</param>
        /// <returns>Transmissibility unit value.</returns>
        public static Transmissibility FromCubicMetersPerDayCentipoisePerAtmosphere(QuantityValue cubicmetersperdaycentipoiseperatmosphere)
        {
            double value = (double) cubicmetersperdaycentipoiseperatmosphere;
            return new Transmissibility(value, TransmissibilityUnit.CubicMeterPerDayCentipoisePerAtmosphere);
        }

        /// <summary>
        ///     Get Transmissibility from CubicMetersPerDayCentipoisePerBar.
        /// </summary>
        /// <param name="cubicmetersperdaycentipoiseperbar">Value assuming unit CubicMetersPerDayCentipoisePerBar.</param>
        /// <returns>Transmissibility unit value.</returns>
        public static Transmissibility FromCubicMetersPerDayCentipoisePerBar(QuantityValue cubicmetersperdaycentipoiseperbar)
        {
            double value = (double) cubicmetersperdaycentipoiseperbar;
            return new Transmissibility(value, TransmissibilityUnit.CubicMeterPerDayCentipoisePerBar);
        }

        /// <summary>
        ///     Get Transmissibility from MillidarcyCentimeters.
        /// </summary>
        /// <param name="millidarcycentimeters">Value assuming unit MillidarcyCentimeters.</param>
        /// <returns>Transmissibility unit value.</returns>
        public static Transmissibility FromMillidarcyCentimeters(QuantityValue millidarcycentimeters)
        {
            double value = (double) millidarcycentimeters;
            return new Transmissibility(value, TransmissibilityUnit.MillidarcyCentimeter);
        }

        /// <summary>
        ///     Get Transmissibility from MillidarcyFeet.
        /// </summary>
        /// <param name="millidarcyfeet">Value assuming unit MillidarcyFeet.</param>
        /// <returns>Transmissibility unit value.</returns>
        public static Transmissibility FromMillidarcyFeet(QuantityValue millidarcyfeet)
        {
            double value = (double) millidarcyfeet;
            return new Transmissibility(value, TransmissibilityUnit.MillidarcyFoot);
        }

        /// <summary>
        ///     Get Transmissibility from MillidarcyMeters.
        /// </summary>
        /// <param name="millidarcymeters">Value assuming unit MillidarcyMeters.</param>
        /// <returns>Transmissibility unit value.</returns>
        public static Transmissibility FromMillidarcyMeters(QuantityValue millidarcymeters)
        {
            double value = (double) millidarcymeters;
            return new Transmissibility(value, TransmissibilityUnit.MillidarcyMeter);
        }

        /// <summary>
        ///     Get Transmissibility from SquareMicrometerMeters.
        /// </summary>
        /// <param name="squaremicrometermeters">Value assuming unit SquareMicrometerMeters.</param>
        /// <returns>Transmissibility unit value.</returns>
        public static Transmissibility FromSquareMicrometerMeters(QuantityValue squaremicrometermeters)
        {
            double value = (double) squaremicrometermeters;
            return new Transmissibility(value, TransmissibilityUnit.SquareMicrometerMeter);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TransmissibilityUnit" /> to <see cref="Transmissibility" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>Transmissibility unit value.</returns>
        public static Transmissibility From(QuantityValue value, TransmissibilityUnit fromUnit)
        {
            return new Transmissibility((double)value, fromUnit);
        }

        #endregion
        
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt; ...".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns><see cref="Transmissibility" /> if successful.</returns>
        public static Transmissibility Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt; ...".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/>.</param>
        /// <returns><see cref="Transmissibility" /> if successful.</returns>
        public static Transmissibility Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<Transmissibility, TransmissibilityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt; ...".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns><c>true</c> if successful.</returns>
        public static bool TryParse(string str, out Transmissibility result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or "&lt;quantity &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt; ...".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/>.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns><c>true</c> if successful.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out Transmissibility result)
        {
            return QuantityParser.Default.TryParse<Transmissibility, TransmissibilityUnit>(
                str,
                provider,
                From,
                out result);
        }

        #endregion

        #region Static Unit Parsing

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>The parsed unit.</returns>
        public static TransmissibilityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/>.</param>
        /// <returns>The parsed unit.</returns>
        public static TransmissibilityUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<TransmissibilityUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns><c>true</c> if successful.</returns>
        public static bool TryParseUnit(string str, out TransmissibilityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/>.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns><c>true</c> if successful.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out TransmissibilityUnit unit)
        {
            return UnitParser.Default.TryParse<TransmissibilityUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static Transmissibility operator -(Transmissibility right)
        {
            return new Transmissibility(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Transmissibility"/> by adding two <see cref="Transmissibility"/>, value and unit are both added.</summary>
        public static Transmissibility operator +(Transmissibility left, Transmissibility right)
        {
            return new Transmissibility(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Transmissibility"/> by subtracting two <see cref="Transmissibility"/>, value and unit are both subtracted.</summary>
        public static Transmissibility operator -(Transmissibility left, Transmissibility right)
        {
            return new Transmissibility(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Transmissibility"/> by multiplying value with a <see cref="double"/>.</summary>
        public static Transmissibility operator *(double left, Transmissibility right)
        {
            return new Transmissibility(left*right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Transmissibility"/> by multiplying value with a <see cref="double"/>.</summary>
        public static Transmissibility operator *(Transmissibility left, double right)
        {
            return new Transmissibility(left.Value*right, left.Unit);
        }

        /// <summary>Get <see cref="Transmissibility"/> by dividing value by a <see cref="double"/>.</summary>
        public static Transmissibility operator /(Transmissibility left, double right)
        {
            return new Transmissibility(left.Value/right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="Transmissibility"/> by <see cref="Transmissibility"/>.</summary>
        public static double operator /(Transmissibility left, Transmissibility right)
        {
            return left.CubicMeters/right.CubicMeters;
        }


        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(Transmissibility left, Transmissibility right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(Transmissibility left, Transmissibility right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(Transmissibility left, Transmissibility right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(Transmissibility left, Transmissibility right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(Transmissibility left, Transmissibility right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(Transmissibility left, Transmissibility right)
        {
            return !(left == right);
        }

        /// <summary>Compare relative to other object.</summary>
        /// <exception cref="ArgumentNullException">Throws if <see cref="obj"/> is <c>null</c>.</exception>
        /// <exception cref="ArgumentException">Throws if <see cref="obj"/> is not <see cref="Transmissibility"/>.</exception>
        public int CompareTo(object obj)
        {
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is Transmissibility objTyped))
				throw new ArgumentException($"Expected type {nameof(Transmissibility)}.", nameof(obj));
            return CompareTo(objTyped);
        }

        /// <inheritdoc />
        public int CompareTo(Transmissibility other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        #endregion

        #region Equality / IEquatable<Transmissibility>

        /// <summary>Indicates whether the current object is equal to another object of the same type.</summary>
        /// <param name="obj">An object to compare with this object.</param>
        public override bool Equals(object obj)
        {
            if(!(obj is Transmissibility objTyped))
                return false;
            return Equals(objTyped);
        }

        /// <inheritdoc />
        public bool Equals(Transmissibility other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     Compare equality to another Transmissibility within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other Transmissibility to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if both Transmissibility values are equal to within the given tolerance.</returns>
        public bool Equals(Transmissibility other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            return Comparison.Equals(Value, other.As(Unit), tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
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
        public double As(TransmissibilityUnit unit)
        {
            if (Unit == unit)
                return Convert.ToDouble(Value);

            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        ///     Convert to the first unit found for the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the unit of the given unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unitInfo.Value);
        }

        /// <summary>
        ///     Converts this Transmissibility to another Transmissibility with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Transmissibility with the specified unit.</returns>
        public Transmissibility ToUnit(TransmissibilityUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new Transmissibility(convertedValue, unit);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        double IQuantity.As(Enum unit)
        {
            if(!(unit is TransmissibilityUnit unitAsTransmissibilityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TransmissibilityUnit)} is supported.", nameof(unit));

            return As(unitAsTransmissibilityUnit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is TransmissibilityUnit unitAsTransmissibilityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TransmissibilityUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsTransmissibilityUnit);
        }

        /// <summary>
        ///     Converts this Transmissibility to the first unit found for the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A Transmissibility with the unit of the given unit system.</returns>
        public Transmissibility ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<TransmissibilityUnit> IQuantity<TransmissibilityUnit>.ToUnit(TransmissibilityUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<TransmissibilityUnit> IQuantity<TransmissibilityUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        ///  Converts the current value + unit to the base unit.
        ///  This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case TransmissibilityUnit.BarrelPerDayCentipoisePerPsi: return  (_value*1.58987294928E-04) / 5.95707030129746E+08;
                case TransmissibilityUnit.CubicCentimeterPerHourCentipoisePerAtmosphere: return  (_value*1E-09) / 364770000;
                case TransmissibilityUnit.CubicMeter: return _value;
                case TransmissibilityUnit.CubicMeterPerDayCentipoisePerAtmosphere: return  (_value*0.001) / 8754480000;
                case TransmissibilityUnit.CubicMeterPerDayCentipoisePerBar: return  (_value*0.001) / 8.64E+09;
                case TransmissibilityUnit.MillidarcyCentimeter: return _value*9.86923266716013E-18;
                case TransmissibilityUnit.MillidarcyFoot: return _value*3.00814211695041E-16;
                case TransmissibilityUnit.MillidarcyMeter: return _value*9.86923266716013E-16;
                case TransmissibilityUnit.SquareMicrometerMeter: return _value*1E-12;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal Transmissibility ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Transmissibility(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(TransmissibilityUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case TransmissibilityUnit.BarrelPerDayCentipoisePerPsi: return  (baseUnitValue/1.58987294928E-04) * 5.95707030129746E+08;
                case TransmissibilityUnit.CubicCentimeterPerHourCentipoisePerAtmosphere: return  (baseUnitValue/1E-09) * 364770000;
                case TransmissibilityUnit.CubicMeter: return baseUnitValue;
                case TransmissibilityUnit.CubicMeterPerDayCentipoisePerAtmosphere: return  (baseUnitValue/0.001) * 8754480000;
                case TransmissibilityUnit.CubicMeterPerDayCentipoisePerBar: return  (baseUnitValue/0.001) * 8.64E+09;
                case TransmissibilityUnit.MillidarcyCentimeter: return baseUnitValue/9.86923266716013E-18;
                case TransmissibilityUnit.MillidarcyFoot: return baseUnitValue/3.00814211695041E-16;
                case TransmissibilityUnit.MillidarcyMeter: return baseUnitValue/9.86923266716013E-16;
                case TransmissibilityUnit.SquareMicrometerMeter: return baseUnitValue/1E-12;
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
        ///     Get string representation of value and unit. Using current culture if none is specified.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/>.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        ///     Only applicable when unit is <see cref="TransmissibilityUnit"/>.
        /// </param>
        /// <param name="significantDigitsAfterRadix">
        ///     The number of significant digits after the radix point.
        /// </param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            #pragma warning disable 618
            return ToString(provider, format);
            #pragma warning restore 618
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        ///     Only applicable when unit is <see cref="TransmissibilityUnit"/>.
        /// </param>
        /// <param name="format">
        ///     The format string.
        /// </param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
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

        /// <summary>
        ///     Get string representation of value and unit. Using current culture if none is specified.
        /// </summary>
        /// <param name="format">String format for value. Defaults to "g".</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">The format string.</param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        ///     Only applicable when unit is <see cref="TransmissibilityUnit"/>.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<TransmissibilityUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Members
        /// <inheritdoc/>
        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

        /// <inheritdoc/>
        bool IConvertible.ToBoolean(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(Transmissibility)} to bool is not supported.");

        /// <inheritdoc/>
        byte IConvertible.ToByte(IFormatProvider provider) => Convert.ToByte(_value);

        /// <inheritdoc/>
        char IConvertible.ToChar(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(Transmissibility)} to char is not supported.");

        /// <inheritdoc/>
        DateTime IConvertible.ToDateTime(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(Transmissibility)} to DateTime is not supported.");

        /// <inheritdoc/>
        decimal IConvertible.ToDecimal(IFormatProvider provider) => Convert.ToDecimal(_value);

        /// <inheritdoc/>
        double IConvertible.ToDouble(IFormatProvider provider) => Convert.ToDouble(_value);

        /// <inheritdoc/>
        short IConvertible.ToInt16(IFormatProvider provider) => Convert.ToInt16(_value);

        /// <inheritdoc/>
        int IConvertible.ToInt32(IFormatProvider provider) => Convert.ToInt32(_value);

        /// <inheritdoc/>
        long IConvertible.ToInt64(IFormatProvider provider) => Convert.ToInt64(_value);

        /// <inheritdoc/>
        sbyte IConvertible.ToSByte(IFormatProvider provider) => Convert.ToSByte(_value);

        /// <inheritdoc/>
        float IConvertible.ToSingle(IFormatProvider provider) => Convert.ToSingle(_value);

        /// <inheritdoc/>
        string IConvertible.ToString(IFormatProvider provider) => ToString(provider);

        /// <inheritdoc/>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(Transmissibility))
                return this;
            else if (conversionType == typeof(TransmissibilityUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return Transmissibility.QuantityType;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else if (conversionType == typeof(QuantityInfo))
                return Transmissibility.Info;
            else
                throw new InvalidCastException($"Converting {typeof(Transmissibility)} to {conversionType} is not supported.");
        }

        /// <inheritdoc/>
        ushort IConvertible.ToUInt16(IFormatProvider provider) => Convert.ToUInt16(_value);

        /// <inheritdoc/>
        uint IConvertible.ToUInt32(IFormatProvider provider) => Convert.ToUInt32(_value);

        /// <inheritdoc/>
        ulong IConvertible.ToUInt64(IFormatProvider provider) => Convert.ToUInt64(_value);


        #endregion
    }
}
