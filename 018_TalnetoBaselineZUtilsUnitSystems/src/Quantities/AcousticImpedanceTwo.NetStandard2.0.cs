using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using JetBrains.Annotations;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

// Disable warning when a literal is converted to double is implicitly converted to QuantityValue, triggered on all quantities that has
// double as the underlying type. This is by design to increase usability for the user.
#pragma warning disable 1718

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     The acoustic impedance of a medium, typically air or a human body, is the sound pressure at a surface divided by the volume
    ///     flow rate through the surface due to an incident sound wave.
    /// </summary>
    /// <remarks>
    ///     https://en.wikipedia.org/wiki/Acoustic_impedance
    /// </remarks>
    public struct AcousticImpedanceTwo : IQuantity<AcousticImpedanceTwoUnit>, IQuantity, IFormattable, IEquatable<AcousticImpedanceTwo>, IComparable, IComparable<AcousticImpedanceTwo>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// The default base unit of AcousticImpedanceTwo.
        /// </summary>
        public static AcousticImpedanceTwoUnit BaseUnit { get; } = AcousticImpedanceTwoUnit.KilogramPerCubicMeterTimesMeterPerSecond;
        /// <summary>
        /// Creates an AcousticImpedanceTwo with the maximum value of double.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static AcousticImpedanceTwo MaxValue { get; } = new AcousticImpedanceTwo(double.MaxValue, BaseUnit);
        /// <summary>
        /// Creates an AcousticImpedanceTwo with the minimum value of double.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static AcousticImpedanceTwo MinValue { get; } = new AcousticImpedanceTwo(double.MinValue, BaseUnit);
        /// <summary>
        /// The numeric type of this quantity
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        ///     All units of measurement for the AcousticImpedanceTwo quantity.
        /// </summary>
        public static AcousticImpedanceTwoUnit[] Units { get; } = Enum.GetValues(typeof(AcousticImpedanceTwoUnit)).Cast<AcousticImpedanceTwoUnit>().Except(new AcousticImpedanceTwoUnit[]{ AcousticImpedanceTwoUnit.Undefined }).ToArray();

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit KilogramPerCubicMeterTimesMeterPerSecond.
        /// </summary>
        public static AcousticImpedanceTwo Zero { get; } = new AcousticImpedanceTwo(0, BaseUnit);

        private readonly double _value;

        /// <summary>
        /// This is nullable so that a default-constructed struct can be told apart from one built
        /// with a unit. Unit treats null as the base unit.
        /// </summary>
        private readonly AcousticImpedanceTwoUnit? _unit;

        static AcousticImpedanceTwo()
        {
            // These are the exponents of length, mass and time in the order BaseDimensions takes
            // them (-2, 1, -1), with the remaining dimensions zero. This matches kg/(m²·s).
            BaseDimensions = new BaseDimensions(-2, 1, -1, 0, 0, 0, 0);
            // Every unit is registered with BaseUnits.Undefined. So GetUnitInfosFor only finds a
            // unit when the system's base units are themselves Undefined. In every other case the
            // UnitSystem overloads throw ArgumentException.
            Info = new QuantityInfo<AcousticImpedanceTwoUnit>("AcousticImpedanceTwo",
                new UnitInfo<AcousticImpedanceTwoUnit>[]
                {
                    new UnitInfo<AcousticImpedanceTwoUnit>(AcousticImpedanceTwoUnit.GramPerCubicalCentimeterTimesFeetPerSecond, BaseUnits.Undefined ),
                    new UnitInfo<AcousticImpedanceTwoUnit>(AcousticImpedanceTwoUnit.KilogramPerCubicMeterTimesMeterPerSecond, BaseUnits.Undefined ),
                    new UnitInfo<AcousticImpedanceTwoUnit>(AcousticImpedanceTwoUnit.KilopascalSecondPerMeter, BaseUnits.Undefined ),
                    new UnitInfo<AcousticImpedanceTwoUnit>(AcousticImpedanceTwoUnit.NewtonSecondPerCubicMeter, BaseUnits.Undefined ),
                    new UnitInfo<AcousticImpedanceTwoUnit>(AcousticImpedanceTwoUnit.PascalSecondPerMeter, BaseUnits.Undefined ),
                }, BaseUnit, Zero, BaseDimensions);
        }
        
        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        public AcousticImpedanceTwo(double value, AcousticImpedanceTwoUnit unit)
        {
            // Undefined is the enum's sentinel and has no conversion factor. Rejecting it here
            // keeps every stored unit convertible.
            if(unit == AcousticImpedanceTwoUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard.EnsureValidNumber rejects NaN and infinities, so every stored value is a
            // finite number. Arithmetic that overflows to infinity throws here instead of
            // producing a quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in the unit representation of <paramref name="unitSystem"/>.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentException">If no unit was found for the given <paramref name="unitSystem"/>.</exception>
        public AcousticImpedanceTwo(double value, UnitSystem unitSystem)
        {
            // The null check must come before BaseUnits is read. Otherwise a null system would
            // fail with NullReferenceException instead of ArgumentNullException.
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // When several units match, the first registered one wins, so the order of UnitInfo
            // entries in the static constructor matters.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is validated before the unit is resolved, so an invalid number is reported
            // ahead of a missing unit.
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(AcousticImpedanceTwoUnit unit) => GetAbbreviation(unit, null);

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(AcousticImpedanceTwoUnit unit, [CanBeNull] IFormatProvider provider) =>
            UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        #region Static Factory Methods

        /// <summary>
        ///     Get <see cref="AcousticImpedanceTwo"/> from <see cref="AcousticImpedanceTwoUnit.GramPerCubicalCentimeterTimesFeetPerSecond"/>.
        /// </summary>
        /// <exception cref="ArgumentNullException">If value is null.</exception>
        /// <exception cref="ArgumentException">If expression is not a valid.</exception>
        /// <exception cref="OverflowException">If value is too large or small.</exception>
        public static AcousticImpedanceTwo FromGramsPerCubicalCentimeterTimesFeetPerSecond(QuantityValue gramspercubicalcentimetertimesfeetpersecond)
        {
            // The explicit cast narrows QuantityValue to double. The constructor then rejects
            // values that are not finite.
            double value = (double) gramspercubicalcentimetertimesfeetpersecond;
            return new AcousticImpedanceTwo(value, AcousticImpedanceTwoUnit.GramPerCubicalCentimeterTimesFeetPerSecond);
        }

        /// <summary>
        ///     Get <see cref="AcousticImpedanceTwo"/> from <see cref="AcousticImpedanceTwoUnit.KilogramPerCubicMeterTimesMeterPerSecond"/>.
        /// </summary>
        /// <exception cref="ArgumentNullException">If value is null.</exception>
        /// <exception cref="ArgumentException">If expression is not a valid.</exception>
        /// <exception cref="OverflowException">If value is too large or small.</exception>
        public static AcousticImpedanceTwo FromKilogramsPerCubicMeterTimesMeterPerSecond(QuantityValue kilogramspercubicmetertimesmeterpersecond)
        {
            double value = (double) kilogramspercubicmetertimesmeterpersecond;
            return new AcousticImpedanceTwo(value, AcousticImpedanceTwoUnit.KilogramPerCubicMeterTimesMeterPerSecond);
        }

        /// <summary>
        ///     Get <see cref="AcousticImpedanceTwo"/> from <see cref="AcousticImpedanceTwoUnit.KilopascalSecondPerMeter"/>.
        /// </summary>
        /// <exception cref="ArgumentNullException">If value is null.</exception>
        /// <exception cref="ArgumentException">If expression is not a valid.</exception>
        /// <exception cref="OverflowException">If value is too large or small.</exception>
        public static AcousticImpedanceTwo FromKilopascalSecondsPerMeter(QuantityValue kilopascalsecondspermeter)
        {
            double value = (double) kilopascalsecondspermeter;
            return new AcousticImpedanceTwo(value, AcousticImpedanceTwoUnit.KilopascalSecondPerMeter);
        }

        /// <summary>
        ///     Get <see cref="AcousticImpedanceTwo"/> from <see cref="AcousticImpedanceTwoUnit.NewtonSecondPerCubicMeter"/>.
        /// </summary>
        /// <exception cref="ArgumentNullException">If value is null.</exception>
        /// <exception cref="ArgumentException">If expression is not a valid.</exception>
        /// <exception cref="OverflowException">If value is too large or small.</exception>
        public static AcousticImpedanceTwo FromNewtonSecondsPerCubicMeter(QuantityValue newtonsecondspercubicmeter)
        {
            double value = (double) newtonsecondspercubicmeter;
            return new AcousticImpedanceTwo(value, AcousticImpedanceTwoUnit.NewtonSecondPerCubicMeter);
        }

        /// <summary>
        ///     Get <see cref="AcousticImpedanceTwo"/> from <see cref="AcousticImpedanceTwoUnit.PascalSecondPerMeter"/>.
        /// </summary>
        /// <exception cref="ArgumentNullException">If value is null.</exception>
        /// <exception cref="ArgumentException">If expression is not a valid.</exception>
        /// <exception cref="OverflowException">If value is too large or small.</exception>
        public static AcousticImpedanceTwo FromPascalSecondsPerMeter(QuantityValue pascalsecondspermeter)
        {
            double value = (double) pascalsecondspermeter;
            return new AcousticImpedanceTwo(value, AcousticImpedanceTwoUnit.PascalSecondPerMeter);
        }
        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="AcousticImpedanceTwoUnit" /> to <see cref="AcousticImpedanceTwo" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>AcousticImpedanceTwo unit value.</returns>
        public static AcousticImpedanceTwo From(QuantityValue value, AcousticImpedanceTwoUnit fromUnit)
        {
            // This method is also passed to the parsers, so parsed text goes through the same
            // checks as direct construction.
            return new AcousticImpedanceTwo((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m"
        ///     or
        ///     Expected string to have two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "1.5 kg 2.3 cm
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     More than one unit is represented by the specified unit abbreviation.
        ///     Example: Volume.Parse("1 cup") will throw, because it can refer to any of
        ///     <see cref="VolumeUnit.MetricCup" />, <see cref="VolumeUnit.UsLegalCup" /> or <see cref="VolumeUnit.UkCup" />.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static AcousticImpedanceTwo Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m"
        ///     or
        ///     Expected string to have two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "1.5 kg 2.3 cm
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     More than one unit is represented by the specified unit abbreviation.
        ///     Example: Volume.Parse("1 cup") will throw, because it can refer to any of
        ///     <see cref="VolumeUnit.MetricCup" />, <see cref="VolumeUnit.UsLegalCup" /> or <see cref="VolumeUnit.UkCup" />.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException" /> to allow you to distinguish
        ///     Units.NET exceptions from other exceptions.
        /// </exception>
        public static AcousticImpedanceTwo Parse(string str, [CanBeNull] IFormatProvider provider)
        {
            // Parsing is delegated to QuantityParser. The From method builds the result, so the
            // parsed unit must be defined or the constructor throws.
            return QuantityParser.Default.Parse<AcousticImpedanceTwo, AcousticImpedanceTwoUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse([CanBeNull] string str, out AcousticImpedanceTwo result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse([CanBeNull] string str, [CanBeNull] IFormatProvider provider, out AcousticImpedanceTwo result)
        {
            // This returns false instead of throwing on input that cannot be parsed. Result is
            // then set to its default, which reads as zero in the base unit.
            return QuantityParser.Default.TryParse<AcousticImpedanceTwo, AcousticImpedanceTwoUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. </param>
        /// <returns>AcousticImpedanceTwoUnit unit value.</returns>
        /// <exception cref="AmbiguousUnitParseException">
        ///     More than one unit is represented by the specified unit abbreviation.
        ///     Example: Length.ParseUnit("cm") will throw, because it can refer to any of
        ///     <see cref="LengthUnit.Centimeter" /> or <see cref="LengthUnit.CentiInch" />.
        /// </exception>
        public static AcousticImpedanceTwoUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
        /// <returns>AcousticImpedanceTwoUnit unit value.</returns>
        /// <exception cref="AmbiguousUnitParseException">
        ///     More than one unit is represented by the specified unit abbreviation.
        ///     Example: Length.ParseUnit("cm") will throw, because it can refer to any of
        ///     <see cref="LengthUnit.Centimeter" /> or <see cref="LengthUnit.CentiInch" />.
        /// </exception>
        public static AcousticImpedanceTwoUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider)
        {
            // Abbreviations are looked up in the unit abbreviation cache for the given culture. An
            // abbreviation shared by several units throws AmbiguousUnitParseException.
            return UnitParser.Default.Parse<AcousticImpedanceTwoUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out AcousticImpedanceTwoUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, [CanBeNull] IFormatProvider provider, out AcousticImpedanceTwoUnit unit)
        {
            // This is the non-throwing form of ParseUnit and uses the same cache.
            return UnitParser.Default.TryParse<AcousticImpedanceTwoUnit>(str, provider, out unit);
        }

        #endregion

        /// <summary>
        ///     Gets the <see cref="BaseDimensions" /> for this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }
        /// <summary>
        ///     Gets an instance of <see cref="QuantityInfo"/> for this quantity.
        /// </summary>
        public static QuantityInfo<AcousticImpedanceTwoUnit> Info { get; }

        /// <summary>
        ///     The <see cref="QuantityInfo" /> of this quantity.
        /// </summary>
        public QuantityInfo<AcousticImpedanceTwoUnit> QuantityInfo => Info;

        /// <summary>
        /// The explicit implementation returns the same static Info through the non-generic
        /// interface.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;
        
        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;


        #region Conversion Properties

        /// <summary>
        ///     Gets the value of this quantity converted to <see cref="AcousticImpedanceTwoUnit.GramPerCubicalCentimeterTimesFeetPerSecond"/>.
        /// </summary>
        public double GramsPerCubicalCentimeterTimesFeetPerSecond => As(AcousticImpedanceTwoUnit.GramPerCubicalCentimeterTimesFeetPerSecond);

        /// <summary>
        ///     Gets the value of this quantity converted to <see cref="AcousticImpedanceTwoUnit.KilogramPerCubicMeterTimesMeterPerSecond"/>.
        /// </summary>
        public double KilogramsPerCubicMeterTimesMeterPerSecond => As(AcousticImpedanceTwoUnit.KilogramPerCubicMeterTimesMeterPerSecond);

        /// <summary>
        ///     Gets the value of this quantity converted to <see cref="AcousticImpedanceTwoUnit.KilopascalSecondPerMeter"/>.
        /// </summary>
        public double KilopascalSecondsPerMeter => As(AcousticImpedanceTwoUnit.KilopascalSecondPerMeter);

        /// <summary>
        ///     Gets the value of this quantity converted to <see cref="AcousticImpedanceTwoUnit.NewtonSecondPerCubicMeter"/>.
        /// </summary>
        public double NewtonSecondsPerCubicMeter => As(AcousticImpedanceTwoUnit.NewtonSecondPerCubicMeter);

        /// <summary>
        ///     Gets the value of this quantity converted to <see cref="AcousticImpedanceTwoUnit.PascalSecondPerMeter"/>.
        /// </summary>
        public double PascalSecondsPerMeter => As(AcousticImpedanceTwoUnit.PascalSecondPerMeter);

        #endregion


        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static AcousticImpedanceTwo operator -(AcousticImpedanceTwo right)
        {
            // The unit is preserved. Negation never changes magnitude, so it cannot fail
            // validation.
            return new AcousticImpedanceTwo(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="AcousticImpedanceTwo"/> from adding two <see cref="AcousticImpedanceTwo"/>.</summary>
        public static AcousticImpedanceTwo operator +(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. So adding 1 kPa·s/m and 500 Pa·s/m gives 1.5 kPa·s/m.
            return new AcousticImpedanceTwo(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="AcousticImpedanceTwo"/> from subtracting two <see cref="AcousticImpedanceTwo"/>.</summary>
        public static AcousticImpedanceTwo operator -(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            // The result is in the left operand's unit, with the right operand converted first.
            return new AcousticImpedanceTwo(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="AcousticImpedanceTwo"/> from multiplying value and <see cref="AcousticImpedanceTwo"/>.</summary>
        public static AcousticImpedanceTwo operator *(double left, AcousticImpedanceTwo right)
        {
            // A product that overflows double becomes infinity and is rejected by the constructor.
            return new AcousticImpedanceTwo(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="AcousticImpedanceTwo"/> from multiplying value and <see cref="AcousticImpedanceTwo"/>.</summary>
        public static AcousticImpedanceTwo operator *(AcousticImpedanceTwo left, double right)
        {
            return new AcousticImpedanceTwo(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="AcousticImpedanceTwo"/> from dividing <see cref="AcousticImpedanceTwo"/> by value.</summary>
        public static AcousticImpedanceTwo operator /(AcousticImpedanceTwo left, double right)
        {
            // Dividing by zero gives an infinity or NaN, which the constructor rejects with an
            // exception.
            return new AcousticImpedanceTwo(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="AcousticImpedanceTwo"/> by <see cref="AcousticImpedanceTwo"/>.</summary>
        public static double operator /(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            // Both sides are converted to the base unit, so the ratio does not depend on their
            // units. For example, 1 kPa·s/m divided by 500 Pa·s/m gives 2.
            return left.KilogramsPerCubicMeterTimesMeterPerSecond / right.KilogramsPerCubicMeterTimesMeterPerSecond;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            // The comparison happens in the left operand's unit, after converting the right
            // operand into it.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            // This is exact floating-point equality after unit conversion. Values that only differ
            // by conversion rounding may compare unequal, so use the tolerance overload for those.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(AcousticImpedanceTwo left, AcousticImpedanceTwo right)
        {
            // This is defined through == so the two operators can never disagree.
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // Null is rejected instead of sorted first, so callers that compare against null get
            // ArgumentNullException.
            if (ReferenceEquals(obj, null)) throw new ArgumentNullException(nameof(obj));
            // Boxed values of any other type, including other quantities, are rejected instead of
            // converted.
            if(!(obj is AcousticImpedanceTwo objAcousticImpedanceTwo)) throw new ArgumentException("Expected type AcousticImpedanceTwo.", nameof(obj));
            return CompareTo(objAcousticImpedanceTwo);
        }

        /// <inheritdoc />
        public int CompareTo(AcousticImpedanceTwo other)
        {
            // The other value is converted into this instance's unit before comparing, so the
            // result depends on which side calls.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // The null check and type check together make any non-AcousticImpedanceTwo argument
            // unequal instead of throwing.
            if (ReferenceEquals(obj, null) || !(obj is AcousticImpedanceTwo objAcousticImpedanceTwo))
                return false;

            return Equals(objAcousticImpedanceTwo);
        }

        /// <inheritdoc />
        public bool Equals(AcousticImpedanceTwo other)
        {
            // Equality uses double.Equals, so two NaN values would count as equal, although the
            // constructor never stores NaN.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     <para>Compares if an AcousticImpedanceTwo is equal to the other given AcousticImpedanceTwo.</para>
        ///     <para>The <paramref name="tolerance" /> determines how close it has to be to be considered equal.</para>
        ///     <para>Note that using floating-point numbers with <paramref name="comparisonType"/> of <see cref="ComparisonType.Relative"/> is not advised
        ///     due to how they are represented. Consider setting <paramref name="tolerance"/> to zero or using <see cref="ComparisonType.Absolute"/> instead.</para>
        /// </summary>
        /// <param name="other">The AcousticImpedanceTwo to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison method used to determine the sameness of the 2 AcousticImpedanceTwos.</param>
        public bool Equals(AcousticImpedanceTwo other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance has no meaning for either comparison type, so it is rejected
            // before any conversion.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            var baseValue = this.Value;
            // The other value is converted into this instance's unit, so the tolerance is measured
            // in that unit. For example, a tolerance of 1 is 1 kPa·s/m when this value is in
            // kPa·s/m.
            var otherValueInBaseUnits = other.As(this.Unit);
            // The ComparisonType argument decides whether the tolerance is absolute or relative.
            return UnitsNet.Comparison.Equals(baseValue, otherValueInBaseUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash combines the quantity name and the value in the base unit, so it does not
            // depend on which unit the value was built with.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(AcousticImpedanceTwoUnit unit) => this.Unit == unit ? (double)Value : GetValueAs(unit);

        /// <summary>
        ///     Convert to the unit of the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the unit of the given unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            // A null system is rejected before BaseUnits is read.
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The first matching unit is used. When there is no match, the method throws instead
            // of falling back to the base unit.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            // This delegates to As(unit), which returns the stored value unchanged when the units
            // match.
            return As(unitInfo.Value);
        }

        /// <summary>
        ///     Converts this AcousticImpedanceTwo to another AcousticImpedanceTwo with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>An AcousticImpedanceTwo with the specified unit.</returns>
        public AcousticImpedanceTwo ToUnit(AcousticImpedanceTwoUnit unit)
        {
            // The conversion happens before construction, so a result that overflows to infinity
            // throws in the constructor.
            var convertedValue = GetValueAs(unit);
            return new AcousticImpedanceTwo(convertedValue, unit);
        }

        /// <summary>
        ///     Converts this AcousticImpedanceTwo to another AcousticImpedanceTwo in the unit of the given <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>An AcousticImpedanceTwo in the unit of the given unit system.</returns>
        public AcousticImpedanceTwo ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The lookup works the same way as in As(UnitSystem), so both methods agree on which
            // unit a system maps to.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unitInfo.Value);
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
                // The value is multiplied by 1e3 and divided by the feet-per-metre factor. For
                // example, 1 in this unit becomes 1000 / 3.28083989501312, which is about 304.8 in
                // the base unit.
                case AcousticImpedanceTwoUnit.GramPerCubicalCentimeterTimesFeetPerSecond: return (_value*1e3d) / 3.28083989501312;
                case AcousticImpedanceTwoUnit.KilogramPerCubicMeterTimesMeterPerSecond: return _value;
                // One kilopascal second per metre is 1e3 base units, so 2.5 becomes 2500.
                case AcousticImpedanceTwoUnit.KilopascalSecondPerMeter: return (_value) * 1e3d;
                // This unit has the same magnitude as the base unit, so the value passes through
                // unchanged.
                case AcousticImpedanceTwoUnit.NewtonSecondPerCubicMeter: return _value;
                // This unit has the same magnitude as the base unit, so the value passes through
                // unchanged.
                case AcousticImpedanceTwoUnit.PascalSecondPerMeter: return _value;
                default:
                    // This is only reached for a unit that has no case here. The constructor
                    // rejects Undefined, so this means a unit was added without a factor.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        ///     Converts the value of the current AcousticImpedanceTwo object to its equivalent representation in another unit.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>
        ///     The value of the current AcousticImpedanceTwo object expressed in the new unit.
        /// </returns>
        /// <exception cref="NotImplementedException">The conversion was not implemented in GetValueAs(AcousticImpedanceTwoUnit).</exception>
        private double GetValueAs(AcousticImpedanceTwoUnit unit)
        {
            // When the units already match, the stored value is returned as is. This skips a round
            // trip through the base unit that could add floating-point error in the feet-based
            // unit.
            if(Unit == unit)
                return _value;
            
            // Every conversion goes through the base unit. A new unit therefore needs a case in
            // both switches, or it throws NotImplementedException.
            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                // This is the inverse of the step into base units: divide by 1e3, then multiply by
                // the feet-per-metre factor. For example, 304.8 in the base unit becomes about 1
                // in this unit.
                case AcousticImpedanceTwoUnit.GramPerCubicalCentimeterTimesFeetPerSecond: return (baseUnitValue/1e3d) * 3.28083989501312;
                case AcousticImpedanceTwoUnit.KilogramPerCubicMeterTimesMeterPerSecond: return (baseUnitValue);
                // Dividing by 1e3 turns base units back into kilopascal seconds per metre, so 2500
                // becomes 2.5.
                case AcousticImpedanceTwoUnit.KilopascalSecondPerMeter: return (baseUnitValue) / 1e3d;
                case AcousticImpedanceTwoUnit.NewtonSecondPerCubicMeter: return (baseUnitValue);
                case AcousticImpedanceTwoUnit.PascalSecondPerMeter: return (baseUnitValue);
                default:
                    // This is reached when the target unit has no case in this switch. This
                    // includes Undefined passed to As or ToUnit.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        ///     Converts this AcousticImpedanceTwo to another AcousticImpedanceTwo with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>An AcousticImpedanceTwo with the specified unit.</returns>
        internal AcousticImpedanceTwo ToBaseUnit()
        {
            // The result is always in BaseUnit, whatever unit this instance holds.
            var baseUnitValue = GetValueInBaseUnit();
            return new AcousticImpedanceTwo(baseUnitValue, BaseUnit);
        }

        #endregion

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" is the general format, applied with the current UI culture.
            return ToString("g");
        }

        /// <summary>
        ///     Get default string representation of value and unit using the specified format provider to localize.
        /// </summary>
        /// <returns>String representation.</returns>
        public string ToString([CanBeNull] IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. The specified format string
        ///     will be used to format the quantity portion of the value.
        /// </summary>
        /// <param name="provider">The format provider to use to lookup culture-specific formatting information. If the provider is <c>null</c>, <see cref="CultureInfo.CurrentUICulture" /> is used.</param>
        /// <param name="significantDigitsAfterRadix">Round the value to this many significant digits after the radix (comma, point).</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // This reads the stored value in its own unit, without converting.
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            #pragma warning disable 618
            return ToString(provider, format);
            #pragma warning restore 618
        }

        /// <summary>
        ///     Get string representation of value and unit. The specified format string
        ///     will be used to format the quantity and it's unit separately.
        /// </summary>
        /// <param name="provider">The format provider to use to lookup culture-specific formatting information. If the provider is <c>null</c>, <see cref="CultureInfo.CurrentUICulture" /> is used.</param>
        /// <param name="format">String format to use for localization. Default is "g" to use significant digits of double.MaxValue, "r" for round-trip. See https://msdn.microsoft.com/en-us/library/kfsatb94(v=vs.110).aspx</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            // A null provider falls back to the UI culture, not the current culture, to match the
            // other overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and unit become format arguments 0 and 1, ahead of the caller's args.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }
        
        /// <summary>
        ///     Get string representation of value and unit using the specified <paramref name="format" />.
        /// </summary>
        /// <param name="format">String format to use for localization. Default is "g" to use significant digits of double.MaxValue, "r" for round-trip. See https://msdn.microsoft.com/en-us/library/kfsatb94(v=vs.110).aspx</param>
        /// <returns>String representation.</returns>
        public string ToString([CanBeNull] string format)
        {
            // The UI culture is used here, which may differ from the culture used for number
            // parsing.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit using the specified format provider to localize and the given number of significant digits after the radix.
        /// </summary>
        /// <param name="format">String format to use for localization. Default is "g" to use significant digits of double.MaxValue, "r" for round-trip. See https://msdn.microsoft.com/en-us/library/kfsatb94(v=vs.110).aspx</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString([CanBeNull] string format, [CanBeNull] IFormatProvider provider)
        {
            // QuantityFormatter interprets the format string and adds the unit abbreviation.
            return QuantityFormatter.Format(this, format, provider);
        }

        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

        bool IConvertible.ToBoolean(IFormatProvider provider)
            => throw new InvalidCastException($"Converting {typeof(AcousticImpedanceTwo)} to bool is not supported.");

        /// <summary>
        /// This narrows the stored value in its own unit without converting. Values outside the
        /// byte range throw OverflowException.
        /// </summary>
        byte IConvertible.ToByte(IFormatProvider provider)
            => Convert.ToByte(_value);

        char IConvertible.ToChar(IFormatProvider provider)
            => throw new InvalidCastException($"Converting {typeof(AcousticImpedanceTwo)} to char is not supported.");

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
            => throw new InvalidCastException($"Converting {typeof(AcousticImpedanceTwo)} to DateTime is not supported.");

        /// <summary>
        /// This uses the stored value in its current unit, not the base unit.
        /// </summary>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
            => Convert.ToDecimal(_value);

        double IConvertible.ToDouble(IFormatProvider provider)
            => Convert.ToDouble(_value);

        short IConvertible.ToInt16(IFormatProvider provider)
            => Convert.ToInt16(_value);

        /// <summary>
        /// The value is rounded to the nearest integer, and values outside the range throw
        /// OverflowException.
        /// </summary>
        int IConvertible.ToInt32(IFormatProvider provider)
            => Convert.ToInt32(_value);

        long IConvertible.ToInt64(IFormatProvider provider)
            => Convert.ToInt64(_value);

        sbyte IConvertible.ToSByte(IFormatProvider provider)
            => Convert.ToSByte(_value);

        float IConvertible.ToSingle(IFormatProvider provider)
            => Convert.ToSingle(_value);

        string IConvertible.ToString(IFormatProvider provider) => ToString("g", provider);

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its metadata types are supported. Any other target type
            // throws InvalidCastException.
            if (conversionType == typeof(AcousticImpedanceTwo))
                return this;
            else if (conversionType == typeof(AcousticImpedanceTwoUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(AcousticImpedanceTwo)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
            => Convert.ToUInt16(_value);

        uint IConvertible.ToUInt32(IFormatProvider provider)
            => Convert.ToUInt32(_value);

        /// <summary>
        /// A negative value throws OverflowException, as does one outside the ulong range.
        /// </summary>
        ulong IConvertible.ToUInt64(IFormatProvider provider)
            => Convert.ToUInt64(_value);

        IQuantity<AcousticImpedanceTwoUnit> IQuantity<AcousticImpedanceTwoUnit>.ToUnit(AcousticImpedanceTwoUnit unit) => ToUnit(unit);
        IQuantity<AcousticImpedanceTwoUnit> IQuantity<AcousticImpedanceTwoUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
        
        Enum IQuantity.Unit => Unit;

        /// <summary>
        /// Units of other quantities are rejected instead of converted, because no cross-quantity
        /// factor exists.
        /// </summary>
        double IQuantity.As(Enum unit)
        {
            // A null unit fails this type check, and calling GetType on it then throws
            // NullReferenceException instead of ArgumentException.
            if(!(unit is AcousticImpedanceTwoUnit unitAsAcousticImpedanceTwoUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(AcousticImpedanceTwoUnit)} is supported.", nameof(unit));

            return As(unitAsAcousticImpedanceTwoUnit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // This applies the same type check as IQuantity.As, so both reject foreign unit enums
            // in the same way.
            if(!(unit is AcousticImpedanceTwoUnit unitAsAcousticImpedanceTwoUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(AcousticImpedanceTwoUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsAcousticImpedanceTwoUnit);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;
        
        /// <inheritdoc cref="IQuantity{AcousticImpedanceTwoUnit}.Unit" />
        public AcousticImpedanceTwoUnit Unit => _unit.GetValueOrDefault(BaseUnit);
    }
}
