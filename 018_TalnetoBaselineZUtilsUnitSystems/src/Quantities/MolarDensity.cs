using System;
using System.Globalization;
using System.Linq;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Represents an amount of substance dissolved in a specific volume.
    /// </summary>
    public struct MolarDensity : IQuantity<MolarDensityUnit>, IEquatable<MolarDensity>, IComparable, IComparable<MolarDensity>, IConvertible, IFormattable
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// This is always finite, because every constructor path passes it through
        /// Guard.EnsureValidNumber. A default struct holds 0.
        /// </summary>
        private readonly double _value;
        /// <summary>
        /// This is nullable so that default(MolarDensity) can be told apart from an explicit unit.
        /// Unit falls back to BaseUnit when it is null.
        /// </summary>
        private readonly MolarDensityUnit? _unit;

        /// <summary>
        /// BaseUnit must be assigned before MaxValue, MinValue, Zero and Info, because those use
        /// it. Reordering these lines would build them with the enum's default value.
        /// </summary>
        static MolarDensity()
        {
            BaseUnit = MolarDensityUnit.MolesPerCubicMeter;
            MaxValue = new MolarDensity(double.MaxValue, BaseUnit);
            MinValue = new MolarDensity(double.MinValue, BaseUnit);
            // There is no UnitsNet QuantityType for this quantity, so Undefined is used both here
            // and in Info.
            QuantityType = UnitsNet.QuantityType.Undefined;
            // Undefined is excluded, so Units lists only the units that can actually be
            // constructed.
            Units = Enum.GetValues(typeof(MolarDensityUnit)).Cast<MolarDensityUnit>().Except(new MolarDensityUnit[]{ MolarDensityUnit.Undefined }).ToArray();
            Zero = new MolarDensity(0, BaseUnit);
            // These are the exponents of the seven SI base dimensions in the order UnitsNet uses.
            // A length exponent of -3 and an amount exponent of 1 give mol/m³.
            BaseDimensions = new BaseDimensions(-3, 0, 0, 0, 0, 1, 0);
            // Every unit is registered with BaseUnits.Undefined. So GetUnitInfosFor finds no unit
            // for any UnitSystem, and the UnitSystem overloads throw ArgumentException.
            Info = new QuantityInfo<MolarDensityUnit>("MolarDensity",
                new UnitInfo<MolarDensityUnit>[]
                {
                    new UnitInfo<MolarDensityUnit>(MolarDensityUnit.KilomolePerCubicFoot, BaseUnits.Undefined),
                    new UnitInfo<MolarDensityUnit>(MolarDensityUnit.KilomolePerCubicMeter, BaseUnits.Undefined),
                    new UnitInfo<MolarDensityUnit>(MolarDensityUnit.MolePerCubicFoot, BaseUnits.Undefined),
                    new UnitInfo<MolarDensityUnit>(MolarDensityUnit.MolesPerCubicMeter, BaseUnits.Undefined),
                    new UnitInfo<MolarDensityUnit>(MolarDensityUnit.MolesPerLiter, BaseUnits.Undefined),
                    new UnitInfo<MolarDensityUnit>(MolarDensityUnit.PoundMolePerCubicFoot, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates an instance of the quantity with the given numeric value and unit.
        /// </summary>
        /// <exception cref="ArgumentException">
        /// If value is NaN or Infinity.
        /// </exception>
        public MolarDensity(double value, MolarDensityUnit unit)
        {
            // Undefined is rejected explicitly, because GetValueInBaseUnit has no case for it and
            // conversions would otherwise fail later.
            if(unit == MolarDensityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // NaN and infinities are rejected here. Every arithmetic operator builds its result
            // through this constructor, so overflowing results throw rather than spreading.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in units of <see cref="Units" />
        ///     according to the specified <see cref="UnitSystem"/>.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        /// <exception cref="ArgumentNullException">
        ///     If unitSystem is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If no units in the specified <see cref="UnitSystem"/> are found for this quantity.
        /// </exception>
        public MolarDensity(double value, UnitSystem unitSystem)
        {
            // The null check comes before the lookup, so a null system throws
            // ArgumentNullException rather than failing inside GetUnitInfosFor.
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            // Takes the first unit whose base units match the system. With the UnitInfo entries
            // registered in the static constructor, none match, so this path throws.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <summary>
        ///     The <see cref="QuantityInfo" /> for this quantity.
        /// </summary>
        /// <remarks>
        ///     A <see cref="QuantityInfo" /> contains details about the unit system of this quantity, such as the name,
        ///     <see cref="BaseDimensions" /> and all defined <see cref="UnitInfo" /> for each unit of measure.
        ///     This can be used to programmatically query the <see cref="UnitInfo" /> such as a unit name,
        ///     unit abbreviations for each culture/localization, conversion functions
        ///     and more, at runtime instead of using the static strongly typed units.
        /// </remarks>
        public static QuantityInfo<MolarDensityUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The SI base unit of MolarDensity is MolesPerCubicMeter.
        /// All conversions, as defined in the <see cref="MolarDensityUnit" /> enum,
        /// are defined relative to this unit.
        /// </summary>
        public static MolarDensityUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of MolarDensity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MolarDensity MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of MolarDensity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static MolarDensity MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the MolarDensity quantity.
        /// </summary>
        public static MolarDensityUnit[] Units { get; }
            
        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit <see cref="MolarDensityUnit.MolesPerCubicMeter"/>.
        /// </summary>
        public static MolarDensity Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// Boxes the unit as Enum for the non-generic interface. The value is the same as Unit,
        /// including the fallback to BaseUnit on a default struct.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public MolarDensityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo{TUnit}"/> for this quantity.
        /// </summary>
        public QuantityInfo<MolarDensityUnit> QuantityInfo => Info;

        /// <inheritdoc/>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Get MolarDensity in KilomolesPerCubicFoot.
        /// </summary>
        public double KilomolesPerCubicFoot => As(MolarDensityUnit.KilomolePerCubicFoot);
        /// <summary>
        ///     Get MolarDensity in KilomolesPerCubicMeter.
        /// </summary>
        public double KilomolesPerCubicMeter => As(MolarDensityUnit.KilomolePerCubicMeter);
        /// <summary>
        ///     Get MolarDensity in MolesPerCubicFoot.
        /// </summary>
        public double MolesPerCubicFoot => As(MolarDensityUnit.MolePerCubicFoot);
        /// <summary>
        ///     Get MolarDensity in MolesPerCubicMeter.
        /// </summary>
        public double MolesPerCubicMeter => As(MolarDensityUnit.MolesPerCubicMeter);
        /// <summary>
        ///     Get MolarDensity in MolesPerLiter.
        /// </summary>
        public double MolesPerLiter => As(MolarDensityUnit.MolesPerLiter);
        /// <summary>
        ///     Get MolarDensity in PoundMolesPerCubicFoot.
        /// </summary>
        public double PoundMolesPerCubicFoot => As(MolarDensityUnit.PoundMolePerCubicFoot);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Gets an abbreviated string representation of the specified unit.
        /// </summary>
        /// <param name="unit">The unit to get the abbreviation for.</param>
        /// <returns>The unit abbreviation string.</returns>
        public static string GetAbbreviation(MolarDensityUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Gets an abbreviated string representation of the specified unit.
        /// </summary>
        /// <param name="unit">The unit to get the abbreviation for.</param>
        /// <param name="provider">The format to use. Defaults to <see cref="UnitAbbreviationsCache.GetDefaultAbbreviation"/> if null.</param>
        /// <returns>The unit abbreviation string.</returns>
        public static string GetAbbreviation(MolarDensityUnit unit, IFormatProvider? provider)
        {
            // With a null provider, the abbreviation is looked up for the current culture in the
            // shared UnitAbbreviationsCache.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get MolarDensity from KilomolesPerCubicFoot.
        /// </summary>
        public static MolarDensity FromKilomolesPerCubicFoot(QuantityValue kilomolespercubicfoot)
        {
            // QuantityValue is converted to double before validation, so a decimal input loses
            // precision beyond double's range of digits.
            double value = (double) kilomolespercubicfoot;
            return new MolarDensity(value, MolarDensityUnit.KilomolePerCubicFoot);
        }
        /// <summary>
        ///     Get MolarDensity from KilomolesPerCubicMeter.
        /// </summary>
        public static MolarDensity FromKilomolesPerCubicMeter(QuantityValue kilomolespercubicmeter)
        {
            double value = (double) kilomolespercubicmeter;
            return new MolarDensity(value, MolarDensityUnit.KilomolePerCubicMeter);
        }
        /// <summary>
        ///     Get MolarDensity from MolesPerCubicFoot.
        /// </summary>
        public static MolarDensity FromMolesPerCubicFoot(QuantityValue molespercubicfoot)
        {
            double value = (double) molespercubicfoot;
            return new MolarDensity(value, MolarDensityUnit.MolePerCubicFoot);
        }
        /// <summary>
        ///     Get MolarDensity from MolesPerCubicMeter.
        /// </summary>
        public static MolarDensity FromMolesPerCubicMeter(QuantityValue molespercubicmeter)
        {
            double value = (double) molespercubicmeter;
            return new MolarDensity(value, MolarDensityUnit.MolesPerCubicMeter);
        }
        /// <summary>
        ///     Get MolarDensity from MolesPerLiter.
        /// </summary>
        public static MolarDensity FromMolesPerLiter(QuantityValue molesperliter)
        {
            double value = (double) molesperliter;
            return new MolarDensity(value, MolarDensityUnit.MolesPerLiter);
        }
        /// <summary>
        ///     Get MolarDensity from PoundMolesPerCubicFoot.
        /// </summary>
        public static MolarDensity FromPoundMolesPerCubicFoot(QuantityValue poundmolespercubicfoot)
        {
            double value = (double) poundmolespercubicfoot;
            return new MolarDensity(value, MolarDensityUnit.PoundMolePerCubicFoot);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="MolarDensityUnit" /> to <see cref="MolarDensity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>MolarDensity unit value.</returns>
        public static MolarDensity From(QuantityValue value, MolarDensityUnit fromUnit)
        {
            // This is the factory that Parse and TryParse use, so every parsed quantity goes
            // through the constructor's checks.
            return new MolarDensity((double)value, fromUnit);
        }

        #endregion
        
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as
        ///     "1.5 kg" or a more complex string such as "1.5 kg 250 g"
        /// </summary>
        /// <remarks>
        ///     Format for single quantity: "&lt;value|NaN&gt; &lt;unit abbreviation|NaN&gt;".
        ///     Format for two quantities: [&lt;value&gt; &lt;unit&gt; [&lt;value&gt; &lt;unit&gt;]].
        ///     Values must be a number parsable in double or NaN. Units must be a matching unit abbreviation.
        ///     See <see cref="UnitAbbreviationsCache"/> for custom unit abbreviations.
        ///     Example input string: "5.5 m 1 ft".
        /// </remarks>
        /// <exception cref="ArgumentNullException">Expected string to have one or two pairs of quantity and unit.
        /// </exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If the string does not have valid amount of quantity and unit pairs.
        /// </exception>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static MolarDensity Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as
        ///     "1.5 kg" or a more complex string such as "1.5 kg 250 g", using the specified format provider
        ///     and unit abbreviations to parse.
        /// </summary>
        /// <remarks>
        ///     Format for single quantity: "&lt;value|NaN&gt; &lt;unit abbreviation|NaN&gt;".
        ///     Format for two quantities: [&lt;value&gt; &lt;unit&gt; [&lt;value&gt; &lt;unit&gt;]].
        ///     Values must be a number parsable in double or NaN. Units must be a matching unit abbreviation.
        ///     See <see cref="UnitAbbreviationsCache"/> for custom unit abbreviations.
        ///     Example input string: "5.5 m 1 ft".
        /// </remarks>
        /// <exception cref="ArgumentNullException">Expected string to have one or two pairs of quantity and unit.
        /// </exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If the string does not have valid amount of quantity and unit pairs.
        /// </exception>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitAbbreviationsCache.GetDefaultAbbreviation"/> if null.</param>
        public static MolarDensity Parse(string str, IFormatProvider? provider)
        {
            // From serves as the factory for each parsed value and unit pair. Parsed NaN or
            // infinite numbers therefore throw through the constructor's check.
            return QuantityParser.Default.Parse<MolarDensity, MolarDensityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as
        ///     "1.5 kg" or a more complex string such as "1.5 kg 250 g".
        /// </summary>
        /// <remarks>
        ///     Format for single quantity: "&lt;value|NaN&gt; &lt;unit abbreviation|NaN&gt;".
        ///     Format for two quantities: [&lt;value&gt; &lt;unit&gt; [&lt;value&gt; &lt;unit&gt;]].
        ///     Values must be a number parsable in double or NaN. Units must be a matching unit abbreviation.
        ///     See <see cref="UnitAbbreviationsCache"/> for custom unit abbreviations.
        ///     Example input string: "5.5 m 1 ft".
        /// </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string? str, out MolarDensity result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as
        ///     "1.5 kg" or a more complex string such as "1.5 kg 250 g", using the specified format provider
        ///     and unit abbreviations to parse.
        /// </summary>
        /// <remarks>
        ///     Format for single quantity: "&lt;value|NaN&gt; &lt;unit abbreviation|NaN&gt;".
        ///     Format for two quantities: [&lt;value&gt; &lt;unit&gt; [&lt;value&gt; &lt;unit&gt;]].
        ///     Values must be a number parsable in double or NaN. Units must be a matching unit abbreviation.
        ///     See <see cref="UnitAbbreviationsCache"/> for custom unit abbreviations.
        ///     Example input string: "5.5 m 1 ft".
        /// </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitAbbreviationsCache.GetDefaultAbbreviation"/> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string? str, IFormatProvider? provider, out MolarDensity result)
        {
            // TryParse uses the same factory as Parse, so a string that is well formed but holds
            // an invalid number fails through the constructor.
            return QuantityParser.Default.TryParse<MolarDensity, MolarDensityUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="ArgumentNullException">Expected string to have one or two pairs of quantity and unit.
        /// </exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything unexpected goes wrong.
        ///     <para>
        ///         This method will also throw a <see cref="UnitsNetException"/> if a parsed unit use the same unit abbreviation,
        ///         in which case you should call Parse() and supply the desired <see cref="IFormatProvider"/>.
        ///     </para>
        /// </exception>
        public static MolarDensityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string using the specified <see cref="IFormatProvider"/>.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        /// The format of the string to parse. If the format provider is not specified, the current culture is used.
        /// </param>
        /// <exception cref="ArgumentNullException">Expected string to have one or two pairs of quantity and unit.
        /// </exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything unexpected goes wrong.
        ///     <para>
        ///         This method will also throw a <see cref="UnitsNetException"/> if a parsed unit use the same unit abbreviation,
        ///         in which case you should call Parse() and supply the desired <see cref="IFormatProvider"/>.
        ///     </para>
        /// </exception>
        public static MolarDensityUnit ParseUnit(string str, IFormatProvider? provider)
        {
            // When several units share an abbreviation, this throws UnitsNetException rather than
            // picking one.
            return UnitParser.Default.Parse<MolarDensityUnit>(str, provider);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out MolarDensityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        /// Parse a unit string using the specified <see cref="IFormatProvider"/>.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">
        /// The format of the string to parse. If the format provider is not specified, the current culture is used.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out MolarDensityUnit unit)
        {
            return UnitParser.Default.TryParse<MolarDensityUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static MolarDensity operator -(MolarDensity right)
        {
            // Negation keeps the unit and flips only the sign. Negative densities are accepted,
            // since no sign check exists.
            return new MolarDensity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="MolarDensity"/> from adding two <see cref="MolarDensity"/>.</summary>
        public static MolarDensity operator +(MolarDensity left, MolarDensity right)
        {
            // The result keeps the left operand's unit, and the right value is converted into it.
            // So 1 mol/L + 500 mol/m³ gives 1.5 mol/L, while the reverse order gives 1500 mol/m³.
            return new MolarDensity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="MolarDensity"/> from subtracting two <see cref="MolarDensity"/>.</summary>
        public static MolarDensity operator -(MolarDensity left, MolarDensity right)
        {
            // As with addition, the result takes the left unit, and the right operand is converted
            // before subtracting.
            return new MolarDensity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="MolarDensity"/> from multiplying value and <see cref="MolarDensity"/>.</summary>
        public static MolarDensity operator *(double left, MolarDensity right)
        {
            // A product that overflows double produces an infinity, which the constructor rejects
            // with ArgumentException.
            return new MolarDensity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="MolarDensity"/> from multiplying value and <see cref="MolarDensity"/>.</summary>
        public static MolarDensity operator *(MolarDensity left, double right)
        {
            return new MolarDensity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="MolarDensity"/> from dividing <see cref="MolarDensity"/> by value.</summary>
        public static MolarDensity operator /(MolarDensity left, double right)
        {
            // Dividing by zero gives an infinity, and the constructor's number check rejects it.
            // So this throws ArgumentException rather than returning an infinite quantity.
            return new MolarDensity(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="MolarDensity"/> by <see cref="MolarDensity"/>.</summary>
        public static double operator /(MolarDensity left, MolarDensity right)
        {
            // Both sides go to the base unit, so the ratio does not depend on their units: 1 mol/L
            // / 500 mol/m³ gives 2. A zero right operand gives an infinity or NaN result, not an
            // exception.
            return left.MolesPerCubicMeter / right.MolesPerCubicMeter;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(MolarDensity left, MolarDensity right)
        {
            // The right side is converted into the left side's unit before comparing. A mixed-unit
            // comparison can therefore differ by floating-point rounding from one made in the base
            // unit.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(MolarDensity left, MolarDensity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(MolarDensity left, MolarDensity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(MolarDensity left, MolarDensity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(MolarDensity left, MolarDensity right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(MolarDensity left, MolarDensity right)
        {
            return !(left == right);
        }

        #endregion

        #region IComparable Members

        /// <inheritdoc/>
        public int CompareTo(object? obj)
        {
            // A null argument throws here rather than sorting first, which differs from the usual
            // IComparable convention. Callers sorting object collections must not include nulls.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is MolarDensity objMolarDensity))
                throw new ArgumentException("Expected type MolarDensity.", nameof(obj));

            return CompareTo(objMolarDensity);
        }

        /// <inheritdoc/>
        public int CompareTo(MolarDensity other)
        {
            // The comparison works in this instance's unit, with the other value converted into
            // it. Values in different units that are physically equal may not compare as 0 after
            // the floating-point conversion.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        #endregion

        #region Equality / IEquatable<MolarDensity>

        /// <summary>
        /// Returns true if exactly equal to <see cref="object"/>.
        /// </summary>
        /// <param name="obj">The object to compare exact equality with. Returns false if object is not of type <see cref="MolarDensity"/>.</param>
        public override bool Equals(object? obj)
        {
            // Boxed values of other quantity types, and null, return false instead of throwing,
            // unlike CompareTo(object).
            if (obj is null || !(obj is MolarDensity objMolarDensity))
                return false;

            return Equals(objMolarDensity);
        }

        /// <summary>
        /// Returns true if exactly equal to <see cref="MolarDensity"/>.
        /// </summary>
        /// <param name="other">The <see cref="MolarDensity"/> to compare exact equality with.</param>
        public bool Equals(MolarDensity other)
        {
           // Equality is exact floating-point equality after converting both values to the base
           // unit. Equal quantities in different units, such as 1 mol/L and 1000 mol/m³, may or
           // may not compare equal depending on rounding. Use the tolerance overload for mixed
           // units.
           return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        /// Returns true if approximately equal.
        /// </summary>
        /// <param name="other">The other value to compare approximate equality with.</param>
        /// <param name="tolerance">The maximum tolerance allowed to consider value types approximately equal.</param>
        /// <param name="comparisonType">The type of comparison to perform, i.e. percentage difference between two values relative to the expected value (e.g. 1000 is 1% from 990), or absolute difference between two values (e.g. 1000 is 10 from 990)</param>
        /// <exception cref="ArgumentOutOfRangeException">The given tolerance must be greater than or equal to 0.</exception>
        public bool Equals(MolarDensity other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any conversion. A tolerance of zero reduces
            // to an exact comparison in this instance's unit.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            // The other value is converted into this unit, so a relative tolerance is measured
            // against this instance's value.
            double otherValueAsUnit = other.As(this.Unit);
            return Comparison.Equals(Value, otherValueAsUnit, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // The hash uses the value in the base unit, so the same amount stored in two different
            // units hashes alike, matching Equals.
            return new { Info.Name, BaseValue = GetValueInBaseUnit() }.GetHashCode();
        }
        #endregion

        #region Conversion Methods

        /// <summary>
        /// Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(MolarDensityUnit unit)
        {
            // When the unit matches, the stored value is returned unconverted, just as GetValueAs
            // does.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <inheritdoc cref="IQuantity.As(UnitSystem)"/>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            // This uses the same lookup as the UnitSystem constructor, so it throws
            // ArgumentException for any system in which no unit of this quantity is registered.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            var unit = unitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unit);
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // Enums of other quantities are rejected with ArgumentException, rather than being
            // misread through their underlying integer.
            if (!(unit is MolarDensityUnit unitAsMolarDensityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MolarDensityUnit)} is supported.", nameof(unit));

            return As(unitAsMolarDensityUnit);
        }

        /// <summary>
        ///     Converts this MolarDensity to another MolarDensity with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A MolarDensity with the specified unit.</returns>
        public MolarDensity ToUnit(MolarDensityUnit unit)
        {
            // The value is converted before the new instance is built. Converting a value into the
            // unit it already has returns the same number.
            var convertedValue = GetValueAs(unit);
            return new MolarDensity(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is MolarDensityUnit unitAsMolarDensityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(MolarDensityUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsMolarDensityUnit);
        }

        /// <inheritdoc cref="IQuantity.ToUnit(UnitSystem)"/>
        public MolarDensity ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            // This lookup and its exception match As(UnitSystem).
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            var unit = unitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc />
        IQuantity<MolarDensityUnit> IQuantity<MolarDensityUnit>.ToUnit(MolarDensityUnit unit) => ToUnit(unit);

        /// <inheritdoc />
        IQuantity<MolarDensityUnit> IQuantity<MolarDensityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Every conversion goes through the base unit in two steps. Each unit needs a case
            // both here and in GetValueAs, and each pair of factors must be exact inverses, or
            // round trips will drift.
            switch (Unit)
            {
                // One cubic foot is 0.028316846592 m³ (0.3048 cubed). Dividing by it turns "per
                // cubic foot" into "per cubic meter", so 1 kmol/ft³ is 1000 / 0.028316846592,
                // about 35314.67 mol/m³.
                case MolarDensityUnit.KilomolePerCubicFoot: return (_value*1.0E3)/0.028316846592;
                case MolarDensityUnit.KilomolePerCubicMeter: return _value*1.0E3;
                case MolarDensityUnit.MolePerCubicFoot: return _value/0.028316846592;
                case MolarDensityUnit.MolesPerCubicMeter: return _value;
                // Dividing by 1.0E-03 is the same as multiplying by 1000, because a liter is 0.001
                // m³. So 2 mol/L becomes 2000 mol/m³.
                case MolarDensityUnit.MolesPerLiter: return _value/1.0E-03;
                // A pound-mole is 453.59237 moles, so 1 lbmol/ft³ is 453.59237 / 0.028316846592,
                // about 16018.46 mol/m³. The multiplication happens before the division.
                case MolarDensityUnit.PoundMolePerCubicFoot: return (_value*453.59237)/0.028316846592;
                default:
                    // This is reached only when a unit is added to the enum without a matching
                    // case here. Undefined cannot get here, because both constructors and the
                    // default struct never store it.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal MolarDensity ToBaseUnit()
        {
            // The result is always expressed in MolesPerCubicMeter, and its value is unchanged in
            // physical terms.
            var baseUnitValue = GetValueInBaseUnit();
            return new MolarDensity(baseUnitValue, MolarDensity.BaseUnit);
        }

        /// <summary>
        /// Returns the value expressed in the given unit. All the operators, comparisons and Equals
        /// rely on this, so its results set how units mix across the whole type.
        /// </summary>
        private double GetValueAs(MolarDensityUnit unit)
        {
            // When the unit already matches, the stored value comes back untouched. This avoids
            // the rounding error of a trip through the base unit, so 1.1 ft-based values stay
            // exactly 1.1.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                // These are the inverses of the factors in GetValueInBaseUnit: a "per cubic foot"
                // value is the per-cubic-meter value times 0.028316846592. For example, 35314.67
                // mol/m³ gives back about 1 kmol/ft³.
                case MolarDensityUnit.KilomolePerCubicFoot: return (baseUnitValue/1.0E3) * 0.028316846592;
                case MolarDensityUnit.KilomolePerCubicMeter: return baseUnitValue/1.0E3;
                case MolarDensityUnit.MolePerCubicFoot: return baseUnitValue * 0.028316846592;
                case MolarDensityUnit.MolesPerCubicMeter: return baseUnitValue;
                case MolarDensityUnit.MolesPerLiter: return baseUnitValue*1.0E-03;
                // To reach pound-moles, divide by 453.59237 moles per pound-mole, then scale per
                // cubic foot. For example, 16018.46 mol/m³ gives about 1 lbmol/ft³.
                case MolarDensityUnit.PoundMolePerCubicFoot: return (baseUnitValue/453.59237) * 0.028316846592;
                default:
                    // The message reports the source Unit, but the unmatched case here is the
                    // target unit.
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
            // "g" is the general format, which UnitsNet renders as the value followed by its unit
            // abbreviation.
            return ToString("g");
        }

        /// <summary>
        ///     Get default string representation of value and unit using the specified format provider.
        /// </summary>
        /// <param name="provider">
        ///     The format to use.
        ///     -or-
        ///     Specify <c>null</c> to obtain the formatting information from the current locale setting
        ///     of the operating system.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. The number of significant digits after the radix point is
        ///     defined by <paramref name="significantDigitsAfterRadix"/>.
        /// </summary>
        /// <param name="provider">
        ///     The format to use, or <c>null</c> to use the format specified by the current culture.
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]  
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            var value = System.Convert.ToDouble(Value);
            // Builds a numeric format string that keeps the requested digits after the radix point
            // for this value.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. The number of significant digits is provided by the WithSignificantDigits method or WithDisplayLimits(min, max) method.
        /// </summary>
        /// <param name="format">
        ///     String format to use. Default specified by <paramref name="provider"/> if null. See https://github.com/angularsen/UnitsNet/wiki/String-Formatting-Quantities for more information on building a custom format. 
        /// </param>
        /// <param name="provider">
        ///     Format provider to use for lookup. Defaults to <see cref="UnitAbbreviationsCache.GetDefaultAbbreviation"/> if null.
        /// </param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arg0 and arg1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object?[] args)
        {
            if (format is null)
                throw new ArgumentNullException(nameof(format));
            if (args is null)
                throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture, the same as in the parameterless
            // ToString.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and unit become format arguments 0 and 1, ahead of the caller's own args.
            // So the user's arguments start at index 2 in the format.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit. The number of significant digits is provided by the WithSignificantDigits method or WithDisplayLimits(min, max) method.
        /// </summary>
        /// <param name="format">
        ///     String format to use. Default specified by <paramref name="provider"/> if null. See https://github.com/angularsen/UnitsNet/wiki/String-Formatting-Quantities for more information on building a custom format.
        /// </param>
        public string ToString(string? format)
        {
            // Formatting defaults to CurrentUICulture, not CurrentCulture, so the number style
            // follows the UI language.
            return ToString(format, CultureInfo.CurrentUICulture);
        }
        /// <summary>
        ///     Get string representation of value and unit. The number of significant digits is provided by the WithSignificantDigits method or WithDisplayLimits(min, max) method.
        /// </summary>
        /// <param name="format">
        ///     String format to use. Default specified by <paramref name="provider"/> if null. See https://github.com/angularsen/UnitsNet/wiki/String-Formatting-Quantities for more information on building a custom format. 
        /// </param>
        /// <param name="provider">
        ///     Format provider to use for lookup. Defaults to <see cref="UnitAbbreviationsCache.GetDefaultAbbreviation"/> if null.
        /// </param>
        public string ToString(string? format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        TypeCode IConvertible.GetTypeCode()
        {
            // TypeCode.Object tells System.Convert that this is not a primitive type, so
            // conversions go through ToType.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarDensity)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The numeric IConvertible members use the stored value in its own unit, not the base
            // unit. Out-of-range values make System.Convert throw OverflowException, and
            // fractional values are rounded.
            return System.Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarDensity)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(MolarDensity)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Doubles beyond decimal's range, about ±7.9E28, throw OverflowException here.
            return System.Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return System.Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return System.Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return System.Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return System.Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return System.Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return System.Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString(provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its metadata types are supported. Any other target type
            // throws InvalidCastException.
            if(conversionType == typeof(MolarDensity))
                return this;
            else if(conversionType == typeof(MolarDensityUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(MolarDensity)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return System.Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return System.Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return System.Convert.ToUInt64(_value);
        }
    }
}
