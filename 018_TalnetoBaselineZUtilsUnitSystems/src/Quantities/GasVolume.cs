using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using UnitsNet;
using UnitsNet.Units;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <inheritdoc />
    /// <summary>
    ///     Amount of any substance occupying a part of space of any shape.
    /// </summary>
    public struct GasVolume : IQuantity<GasVolumeUnit>, IEquatable<GasVolume>, IComparable, IComparable<GasVolume>, IConvertible, IFormattable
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
        private readonly GasVolumeUnit? _unit;

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        public GasVolume(double value, GasVolumeUnit unit)
        {
            // Undefined is rejected here, so every explicitly constructed quantity carries a real
            // unit. Only default(GasVolume) has no unit, and Unit reads that as the base unit.
            if(unit == GasVolumeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard.EnsureValidNumber checks the value before it is stored. Every operator and
            // factory method that creates a new instance goes through this same check.
            _value = Guard.EnsureValidNumber(value,nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value in the first unit matching the given unit system.
        /// </summary>
        public GasVolume(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Only the first unit that matches the system's base units is used. If nothing
            // matches, the null-conditional operator leaves the unit null and the exception below
            // is thrown.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value,nameof(value));
            // The exception is thrown from within the assignment itself, so the instance is never
            // left with a null unit from this constructor.
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        static GasVolume()
        {
            // The static fields are assigned in dependency order. BaseUnit must be set before Zero
            // is built from it, and Zero and BaseDimensions must exist before Info is created,
            // because Info takes both as arguments. Moving Info above them would pass default
            // values into it.
            BaseDimensions = new BaseDimensions(3, 0, 0, 0, 0, 0, 0);
            BaseUnit = GasVolumeUnit.CubicMeter;
            // Undefined is removed so that Units lists only real units. The constructor rejects
            // Undefined, so a quantity could never be created in it anyway.
            Units = Enum.GetValues(typeof(GasVolumeUnit)).Cast<GasVolumeUnit>().Except(new GasVolumeUnit[]{GasVolumeUnit.Undefined}).ToArray();
            Zero = new GasVolume(0, BaseUnit);
            // Every unit is registered with BaseUnits.Undefined. Whether a UnitSystem matches any
            // of these units therefore depends only on how GetUnitInfosFor treats undefined base
            // units. The UnitSystem constructor, As(UnitSystem) and ToUnit(UnitSystem) all rely on
            // that lookup and throw when it returns nothing.
            Info = new QuantityInfo<GasVolumeUnit>("GasVolume", new UnitInfo<GasVolumeUnit>[] { new UnitInfo<GasVolumeUnit>(GasVolumeUnit.BillionCubicFeet, BaseUnits.Undefined),new UnitInfo<GasVolumeUnit>(GasVolumeUnit.CubicFoot, BaseUnits.Undefined),new UnitInfo<GasVolumeUnit>(GasVolumeUnit.CubicMeter, BaseUnits.Undefined),new UnitInfo<GasVolumeUnit>(GasVolumeUnit.MillionCubicMeter, BaseUnits.Undefined),new UnitInfo<GasVolumeUnit>(GasVolumeUnit.MillionStandardCubicFeet, BaseUnits.Undefined),new UnitInfo<GasVolumeUnit>(GasVolumeUnit.ThousandStandardCubicFeet, BaseUnits.Undefined),new UnitInfo<GasVolumeUnit>(GasVolumeUnit.TrillionCubicFoot, BaseUnits.Undefined), }, BaseUnit, Zero, BaseDimensions);
            MaxValue = new GasVolume(double.MaxValue, BaseUnit);
            MinValue = new GasVolume(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
        }

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// The non-generic interface exposes the same unit as a boxed Enum.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc />
        public GasVolumeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo{GasVolumeUnit}" /> for this quantity, which keeps track of the unit type, base unit,
        ///     and all supported unit conversions.
        /// </summary>
        public static QuantityInfo<GasVolumeUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> for this quantity, which gives the exponent for each of the 7 base dimensions
        ///     (<see cref="BaseDimensions.L" />, <see cref="BaseDimensions.M" />, <see cref="BaseDimensions.T" />, <see cref="BaseDimensions.I" />,
        ///     <see cref="BaseDimensions.Θ" />, <see cref="BaseDimensions.N" />, and <see cref="BaseDimensions.J" />).
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The default base unit <see cref="GasVolumeUnit.CubicMeter" />. All conversions go via this value.
        /// </summary>
        public static GasVolumeUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of GasVolume.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasVolume MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of GasVolume.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasVolume MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> for this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the GasVolume quantity.
        /// </summary>
        public static GasVolumeUnit[] Units { get; }

        /// <summary>
        ///     Returns a <see cref="GasVolume" /> with a value of 0 in the current <see cref="BaseUnit" />. This can be used to
        ///     compare to <see cref="Quantity" /> instances.
        /// </summary>
        public static GasVolume Zero { get; }

        /// <inheritdoc cref="QuantityInfo" />
        public QuantityInfo<GasVolumeUnit> QuantityInfo => Info;

        /// <inheritdoc cref="IQuantity.QuantityInfo" />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc cref="IQuantity.Type" />
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc cref="IQuantity.Dimensions" />
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get GasVolume in BillionCubicFeet.
        /// </summary>
        public double BillionCubicFeets => As(GasVolumeUnit.BillionCubicFeet);

        /// <summary>
        ///     Get GasVolume in CubicFeet.
        /// </summary>
        public double CubicFeet => As(GasVolumeUnit.CubicFoot);

        /// <summary>
        ///     Get GasVolume in CubicMeters.
        /// </summary>
        public double CubicMeters => As(GasVolumeUnit.CubicMeter);

        /// <summary>
        ///     Get GasVolume in MillionCubicMeters.
        /// </summary>
        public double MillionCubicMeters => As(GasVolumeUnit.MillionCubicMeter);

        /// <summary>
        ///     Get GasVolume in MillionStandardCubicFeet.
        /// </summary>
        public double MillionStandardCubicFeets => As(GasVolumeUnit.MillionStandardCubicFeet);

        /// <summary>
        ///     Get GasVolume in ThousandStandardCubicFeet.
        /// </summary>
        public double ThousandStandardCubicFeets => As(GasVolumeUnit.ThousandStandardCubicFeet);

        /// <summary>
        ///     Get GasVolume in TrillionCubicFeet.
        /// </summary>
        public double TrillionCubicFeet => As(GasVolumeUnit.TrillionCubicFoot);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(GasVolumeUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(GasVolumeUnit unit, IFormatProvider provider)
        {
            // Abbreviations come from UnitAbbreviationsCache.Default for the given provider, so
            // they follow the UI culture when no provider is passed.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get GasVolume from BillionCubicFeet.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static GasVolume FromBillionCubicFeets(QuantityValue billioncubicfeets)
        {
            // QuantityValue is converted to double before construction, so any precision that
            // QuantityValue holds beyond a double is lost at this point.
            double value = (double) billioncubicfeets;
            return new GasVolume(value, GasVolumeUnit.BillionCubicFeet);
        }
        /// <summary>
        ///     Get GasVolume from CubicFeet.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static GasVolume FromCubicFeet(QuantityValue cubicfeet)
        {
            double value = (double) cubicfeet;
            return new GasVolume(value, GasVolumeUnit.CubicFoot);
        }
        /// <summary>
        ///     Get GasVolume from CubicMeters.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static GasVolume FromCubicMeters(QuantityValue cubicmeters)
        {
            double value = (double) cubicmeters;
            return new GasVolume(value, GasVolumeUnit.CubicMeter);
        }
        /// <summary>
        ///     Get GasVolume from MillionCubicMeters.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static GasVolume FromMillionCubicMeters(QuantityValue millioncubicmeters)
        {
            double value = (double) millioncubicmeters;
            return new GasVolume(value, GasVolumeUnit.MillionCubicMeter);
        }
        /// <summary>
        ///     Get GasVolume from MillionStandardCubicFeet.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static GasVolume FromMillionStandardCubicFeets(QuantityValue millionstandardcubicfeets)
        {
            double value = (double) millionstandardcubicfeets;
            return new GasVolume(value, GasVolumeUnit.MillionStandardCubicFeet);
        }
        /// <summary>
        ///     Get GasVolume from ThousandStandardCubicFeet.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static GasVolume FromThousandStandardCubicFeets(QuantityValue thousandstandardcubicfeets)
        {
            double value = (double) thousandstandardcubicfeets;
            return new GasVolume(value, GasVolumeUnit.ThousandStandardCubicFeet);
        }
        /// <summary>
        ///     Get GasVolume from TrillionCubicFeet.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        public static GasVolume FromTrillionCubicFeet(QuantityValue trillioncubicfeet)
        {
            double value = (double) trillioncubicfeet;
            return new GasVolume(value, GasVolumeUnit.TrillionCubicFoot);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="GasVolumeUnit" /> to <see cref="GasVolume" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>GasVolume unit value.</returns>
        public static GasVolume From(QuantityValue value, GasVolumeUnit fromUnit)
        {
            // The method group From is also passed to QuantityParser in Parse and TryParse, which
            // makes it the path that turns parsed text into a quantity.
            return new GasVolume((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit abbreviation&gt;" or "&lt;value&gt; &lt;unit abbreviation&gt; &lt;operator&gt; &lt;value&gt; &lt;unit abbreviation&gt;"
        ///     <br />
        ///     Example for simple quantities: "1.5 kg". Example for compound quantities: "800 ml / 1 h". Example for unit abbreviations with exponents: "1 m^2", where "^2" is power of two.
        ///     All whitespace chars between value, unit and operator are ignored.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static GasVolume Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit abbreviation&gt;" or "&lt;value&gt; &lt;unit abbreviation&gt; &lt;operator&gt; &lt;value&gt; &lt;unit abbreviation&gt;"
        ///     <br />
        ///     Example for simple quantities: "1.5 kg". Example for compound quantities: "800 ml / 1 h". Example for unit abbreviations with exponents: "1 m^2", where "^2" is power of two.
        ///     All whitespace chars between value, unit and operator are ignored.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        public static GasVolume Parse(string str, IFormatProvider provider)
        {
            // Number and unit parsing follow the provider, and a null provider falls back to the
            // current culture, as the parameter docs state.
            return QuantityParser.Default.Parse<GasVolume, GasVolumeUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit abbreviation&gt;" or "&lt;value&gt; &lt;unit abbreviation&gt; &lt;operator&gt; &lt;value&gt; &lt;unit abbreviation&gt;"
        ///     <br />
        ///     Example for simple quantities: "1.5 kg". Example for compound quantities: "800 ml / 1 h". Example for unit abbreviations with exponents: "1 m^2", where "^2" is power of two.
        ///     All whitespace chars between value, unit and operator are ignored.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        // ReSharper disable once MemberCanBePrivate.Global
        public static bool TryParse(string str, out GasVolume result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit abbreviation&gt;" or "&lt;value&gt; &lt;unit abbreviation&gt; &lt;operator&gt; &lt;value&gt; &lt;unit abbreviation&gt;"
        ///     <br />
        ///     Example for simple quantities: "1.5 kg". Example for compound quantities: "800 ml / 1 h". Example for unit abbreviations with exponents: "1 m^2", where "^2" is power of two.
        ///     All whitespace chars between value, unit and operator are ignored.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        // ReSharper disable once MemberCanBePrivate.Global
        public static bool TryParse(string str, IFormatProvider provider, out GasVolume result)
        {
            // Unlike Parse, this reports failure through the return value, and result is left at
            // its default of zero cubic metres when parsing fails.
            return QuantityParser.Default.TryParse<GasVolume, GasVolumeUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static GasVolumeUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        public static GasVolumeUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Only the unit abbreviation is parsed here. Any number in the string is not read.
            return UnitParser.Default.Parse<GasVolumeUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        // ReSharper disable once MemberCanBePrivate.Global
        public static bool TryParseUnit(string str, out GasVolumeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        // ReSharper disable once MemberCanBePrivate.Global
        public static bool TryParseUnit(string str, IFormatProvider provider, out GasVolumeUnit unit)
        {
            return UnitParser.Default.TryParse<GasVolumeUnit>(str, provider, out unit);
        }


        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static GasVolume operator -(GasVolume right)
        {
            // Negation keeps the unit and only flips the sign of the stored value.
            return new GasVolume(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasVolume"/> from adding two <see cref="GasVolume"/>.</summary>
        public static GasVolume operator +(GasVolume left, GasVolume right)
        {
            // The result keeps the left operand's unit, and the right operand is first converted
            // into it. For example, 1 MillionCubicMeter + 1000 CubicMeter becomes 1 + 0.001 =
            // 1.001 MillionCubicMeter. Swapping the operands would give 1,001,000 CubicMeter
            // instead.
            return new GasVolume(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasVolume"/> from subtracting two <see cref="GasVolume"/>.</summary>
        public static GasVolume operator -(GasVolume left, GasVolume right)
        {
            // As with addition, the right operand is converted into the left operand's unit, and
            // the result is expressed in that unit.
            return new GasVolume(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasVolume"/> from multiplying value and <see cref="GasVolume"/>.</summary>
        public static GasVolume operator *(double left, GasVolume right)
        {
            return new GasVolume(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasVolume"/> from multiplying value and <see cref="GasVolume"/>.</summary>
        public static GasVolume operator *(GasVolume left, double right)
        {
            return new GasVolume(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="GasVolume"/> from dividing <see cref="GasVolume"/> by value.</summary>
        public static GasVolume operator /(GasVolume left, double right)
        {
            // Dividing by a double keeps the unit. The quotient goes back through the constructor,
            // so it passes the same number check as any new value.
            return new GasVolume(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="GasVolume"/> by <see cref="GasVolume"/>.</summary>
        public static double operator /(GasVolume left, GasVolume right)
        {
            // Both sides are reduced to cubic metres, so the ratio does not depend on either unit.
            // For example, 1 BillionCubicFeet / 1 MillionStandardCubicFeet = 28,316,846.592 /
            // 28,316.846592 = 1000. A right side of zero gives the usual double result: infinity,
            // or NaN when both sides are zero.
            return left.CubicMeters / right.CubicMeters;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>
        ///     Returns true if less or equal to.
        /// </summary>
        public static bool operator <=(GasVolume left, GasVolume right)
        {
            // Comparisons convert the right operand into the left operand's unit and then compare
            // the doubles. For that reason, the result can depend on rounding in the conversion
            // factors.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>
        ///     Returns true if greater than or equal to.
        /// </summary>
        public static bool operator >=(GasVolume left, GasVolume right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>
        ///     Returns true if less than.
        /// </summary>
        public static bool operator <(GasVolume left, GasVolume right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>
        ///     Returns true if greater than.
        /// </summary>
        public static bool operator >(GasVolume left, GasVolume right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>
        ///     Returns true if exactly equal.
        /// </summary>
        public static bool operator ==(GasVolume left, GasVolume right)
        {
            return left.Equals(right);
        }

        /// <summary>
        ///     Returns true if not exactly equal.
        /// </summary>
        public static bool operator !=(GasVolume left, GasVolume right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws instead of sorting first, and a value of any other type
            // throws as well.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is GasVolume objGasVolume)) throw new ArgumentException("Expected type GasVolume.", nameof(obj));
            return CompareTo(objGasVolume);
        }

         /// <inheritdoc />
        public int CompareTo(GasVolume other)
        {
            // The other quantity is converted into this quantity's unit before comparing. Ordering
            // follows double.CompareTo, which places NaN below every other value.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // A null object, or an object that is not a GasVolume, simply compares unequal. Unlike
            // CompareTo(object), this method never throws here.
            if(ReferenceEquals(null, obj)) return false;
            return obj is GasVolume objGasVolume && Equals(objGasVolume);
        }

         /// <inheritdoc />
        public bool Equals(GasVolume other)
        {
            // Equality is exact on doubles after both quantities are converted to the base unit.
            // Quantities that describe the same volume in different units can differ in their last
            // bits after conversion and then compare unequal. The tolerance overload below allows
            // for that.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <inheritdoc />
        /// <summary>
        ///     <para>
        ///         Compare equality to another GasVolume within the given absolute or relative tolerance.
        ///         See <see href="https://github.com/angularsen/UnitsNet/blob/master/Common/Comparison.md">Comparison.md</see>
        ///         for details.
        ///     </para>
        /// </summary>
        /// <remarks>
        ///     Note that it is generally incorrect use of functional equivalence to compare two GasVolume, since two values that
        ///     are logically equal may yield different hash codes (<see cref="CubicMeters"/>.GetHashCode() != <see cref="CubicFeet"/>.GetHashCode() for example).
        /// </remarks>
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">
        ///     The absolute or relative tolerance value. Must be greater than or equal to 0.
        ///     See <see href="https://github.com/angularsen/UnitsNet/blob/master/Common/Comparison.md">Comparison.md</see>
        ///     for details.
        /// </param>
        /// <param name="comparisonType">
        ///     The comparison type: either relative or absolute, see <see cref="ComparisonType"/>.
        /// </param>
        /// <exception cref="ArgumentException">
        ///     Thrown when the <paramref name="comparisonType"/> is not one of the expected values.
        /// </exception>
        public bool Equals(GasVolume other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any conversion takes place.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            // The other value is expressed in this quantity's unit, so an absolute tolerance is
            // measured in this quantity's unit as well. For example, a tolerance of 0.01 on a
            // MillionCubicMeter value allows a difference of 10,000 m³.
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // The hash is built from the quantity name and the value in the base unit.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value in new unit representation.</returns>
        public double As(GasVolumeUnit unit)
        {
            // When the units match, the stored value is returned unchanged. Otherwise the value is
            // converted through cubic metres.
            if( Unit == unit )
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value in new unit representation.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // As in the UnitSystem constructor, only the first matching unit is used, and an empty
            // match throws instead of falling back to the base unit.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            UnitsNet.UnitInfo<GasVolumeUnit> firstUnitInfo = units.FirstOrDefault();
            if (firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        /// <summary>
        /// Only GasVolumeUnit values are accepted. A unit enum from another quantity throws here
        /// instead of being converted.
        /// </summary>
        double IQuantity.As(Enum unit)
        {
            // Calling GetType on a null unit throws a NullReferenceException while the error
            // message is being built.
            if (!(unit is GasVolumeUnit unitAsGasVolumeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GasVolumeUnit)} is supported.", nameof(unit));

            return As(unitAsGasVolumeUnit);
        }

        /// <summary>
        ///     Converts this GasVolume to another GasVolume with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A GasVolume with the specified unit.</returns>
        public GasVolume ToUnit(GasVolumeUnit unit)
        {
            // The value is converted and then passed to the constructor again, so the new instance
            // is validated just like a freshly created one.
            var convertedValue = GetValueAs(unit);
            return new GasVolume(convertedValue, unit);
        }

        /// <summary>
        /// This explicit interface member gives the same enum type check as IQuantity.As before
        /// converting.
        /// </summary>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is GasVolumeUnit unitAsGasVolumeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GasVolumeUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsGasVolumeUnit);
        }

        /// <summary>
        ///     Converts this <see cref="GasVolume" /> to another <see cref="GasVolume" /> with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A GasVolume with the specified unit.</returns>
        public GasVolume ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            UnitsNet.UnitInfo<GasVolumeUnit> firstUnitInfo = units.FirstOrDefault();
            if (firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<GasVolumeUnit> IQuantity<GasVolumeUnit>.ToUnit(GasVolumeUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<GasVolumeUnit> IQuantity<GasVolumeUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// Each case multiplies by the number of cubic metres in one unit. Cubic feet use
        /// 0.028316846592 m³ per ft³, and the larger feet units scale that value. For example, 2
        /// BillionCubicFeet is 2 × 28,316,846.592 = 56,633,693.184 m³, and 1
        /// ThousandStandardCubicFeet is 28.316846592 m³.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case GasVolumeUnit.BillionCubicFeet: return _value*2.8316846592E+07;
                case GasVolumeUnit.CubicFoot: return (_value) * 0.0283168465920000;
                case GasVolumeUnit.CubicMeter: return _value;
                case GasVolumeUnit.MillionCubicMeter: return _value*1E+06;
                case GasVolumeUnit.MillionStandardCubicFeet: return _value*28316.8465920000;
                case GasVolumeUnit.ThousandStandardCubicFeet: return _value*28.3168465920000;
                case GasVolumeUnit.TrillionCubicFoot: return _value*2.8316846592E+10;
                // This branch is reached only for a unit that has no case above, such as a value
                // cast from an out-of-range integer. The constructor blocks Undefined, but it does
                // not block such casts. Adding a unit to GasVolumeUnit requires a case here, a
                // matching case in GetValueAs, and an entry in Info.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        internal GasVolume ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new GasVolume(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Every conversion goes through cubic metres. This step divides the base value by the same
        /// factor that GetValueInBaseUnit multiplies by. For example, 56,633,693.184 m³ /
        /// 28,316.846592 = 2000 MillionStandardCubicFeet. When the units already match, the stored
        /// value is returned untouched, so no round-trip rounding is introduced.
        /// </summary>
        private double GetValueAs(GasVolumeUnit unit)
        {
            // Returning early keeps the value bit-for-bit identical when no conversion is needed.
            // Equality and comparisons between quantities in the same unit therefore compare the
            // raw stored doubles.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case GasVolumeUnit.BillionCubicFeet: return (baseUnitValue) / 2.8316846592E+07;
                case GasVolumeUnit.CubicFoot: return (baseUnitValue) / 0.0283168465920000;
                case GasVolumeUnit.CubicMeter: return (baseUnitValue);
                case GasVolumeUnit.MillionCubicMeter: return (baseUnitValue) / 1E+06;
                case GasVolumeUnit.MillionStandardCubicFeet: return (baseUnitValue) / 28316.8465920000;
                case GasVolumeUnit.ThousandStandardCubicFeet: return (baseUnitValue) / 28.3168465920000;
                case GasVolumeUnit.TrillionCubicFoot: return (baseUnitValue) / 2.8316846592E+10;
                default:
                    // The message names the source unit, but this branch is reached when the
                    // target unit has no case.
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
            // "g" is the general format, applied with CurrentUICulture through the overload below.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use for value. See <a href="https://docs.microsoft.com/en-us/dotnet/standard/base-types/standard-numeric-format-strings">Standard numeric format strings</a> for more info.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }
        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g",provider);
        }

        /// <summary>Obsolete. Provided for backwards compatibility.</summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The obsolete digit count is mapped onto a format string, and the result goes through
            // the composite-format overload with no extra arguments.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format, Array.Empty<object>());
        }

        /// <summary>
        ///     Get string representation of value and unit using the specified <paramref name="provider" /> to format the value,
        ///     and <paramref name="format" /> to for the format string.
        /// </summary>
        /// <param name="format">String format to use for value. See <a href="https://docs.microsoft.com/en-us/dotnet/standard/base-types/standard-numeric-format-strings">Standard numeric format strings</a> for more info.</param>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        /// <summary>Obsolete. Provided for backwards compatibility.</summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">The format string to apply to each value: such as "{0:0.##} {1}" in combination with args which for this type would be the unit abbreviations. Also see <see cref="Length.GetAbbreviation"/>.</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        // ReSharper disable once MethodOverloadWithOptionalParameter
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));

            if (args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture, not CurrentCulture, so numbers
            // follow the UI culture here as well.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            // The value and the unit abbreviation become format arguments 0 and 1, and the
            // caller's args follow from index 2.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        #endregion

        #region System.IConvertible Implementation
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        /// <summary>
        /// Bool, char and DateTime have no meaningful mapping from a volume, so these conversions
        /// always throw.
        /// </summary>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasVolume)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Numeric conversions use the value in its stored unit, not in cubic metres. For
            // example, 2.5 CubicFoot converts to byte 2, because Convert rounds halves to the
            // nearest even number. Values outside the target range raise OverflowException.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasVolume)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasVolume)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws OverflowException for doubles that are beyond the decimal
            // range.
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
            // As with the other integer conversions, 1.5 MillionCubicMeter converts to 2, not to
            // 1,500,000.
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
            // Only the quantity itself and its own metadata types are supported. Every other
            // target type throws InvalidCastException below.
            if (conversionType == typeof(GasVolume))
                return this;
            else if (conversionType == typeof(GasVolumeUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(GasVolume)} to {conversionType} is not supported.");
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
