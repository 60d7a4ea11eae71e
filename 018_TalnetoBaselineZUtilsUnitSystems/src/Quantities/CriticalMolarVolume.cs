using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Numerics;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;
using UnitsNet;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Represents the molar volume at critical state.
    /// </summary>
    public struct CriticalMolarVolume : IQuantity<CriticalMolarVolumeUnit>, IQuantity, IFormattable, IEquatable<CriticalMolarVolume>, IComparable, IComparable<CriticalMolarVolume>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// The unit this quantity was constructed with.
        /// </summary>
        private readonly CriticalMolarVolumeUnit? _unit;

        static CriticalMolarVolume()
        {
            BaseUnit = CriticalMolarVolumeUnit.CubicMeterPerMole;
            // BaseUnit has to be set first. MaxValue, MinValue, Zero and Info below are all built
            // with it, and static properties read before assignment would still hold the default
            // enum value.
            MaxValue = new CriticalMolarVolume(double.MaxValue, BaseUnit);
            MinValue = new CriticalMolarVolume(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is left out so that Units lists only the nine units that can actually be
            // constructed. The constructor rejects Undefined.
            Units = Enum.GetValues(typeof(CriticalMolarVolumeUnit))
                .Cast<CriticalMolarVolumeUnit>()
                .Except(new CriticalMolarVolumeUnit[]{ CriticalMolarVolumeUnit.Undefined })
                .ToArray();
            Zero = new CriticalMolarVolume(0, BaseUnit);
            // The dimensions are length cubed per amount of substance (m³/mol), in the order L, M,
            // T, I, Θ, N, J used by BaseDimensions.
            BaseDimensions = new BaseDimensions(3, 0, 0, 0, 0, -1, 0);
            // Info needs Zero and BaseDimensions, so it has to come after them. Every unit is
            // registered with BaseUnits.Undefined, so a lookup by unit system finds nothing unless
            // that system's base units are also undefined.
            Info = new QuantityInfo<CriticalMolarVolumeUnit>("CriticalMolarVolume",
                new UnitInfo<CriticalMolarVolumeUnit>[]
                {
                    new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.CubicCentimeterPerKilomole, BaseUnits.Undefined),
                    new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.CubicCentimeterPerMole, BaseUnits.Undefined),
                    new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.CubicFootPerKilomole, BaseUnits.Undefined),
                    new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.CubicFootPerMole, BaseUnits.Undefined),
                    new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.CubicFootPerPoundMole, BaseUnits.Undefined),
                    new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.CubicMeterPerKilomole, BaseUnits.Undefined),
                    new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.CubicMeterPerMole, BaseUnits.Undefined),
                    new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.LiterPerKilomole, BaseUnits.Undefined),
                    new UnitInfo<CriticalMolarVolumeUnit>(CriticalMolarVolumeUnit.LiterPerMole, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates the quantity with the specified unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If the unit is <see cref="CriticalMolarVolumeUnit.Undefined"/> or value is NaN or Infinity.</exception>
        public CriticalMolarVolume(double value, CriticalMolarVolumeUnit unit)
        {
            // Undefined is rejected here. Because the unit field is nullable, a
            // default(CriticalMolarVolume) has no unit at all and reads as 0 in the base unit
            // instead.
            if(unit == CriticalMolarVolumeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and either infinity are rejected, so a stored value is always finite. The
            // arithmetic operators below rely on this: a result that overflows, or a division by
            // zero, throws instead of producing Infinity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates the quantity with the first unit found for the given unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system which the unit value should be derived from.</param>
        /// <exception cref="ArgumentException">If the unit cannot be determined or value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        public CriticalMolarVolume(double value, UnitSystem unitSystem)
        {
            // The null check comes before Info is queried, so a null argument reports
            // ArgumentNullException rather than a NullReferenceException.
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Only the first matching unit is used. When no unit matches, FirstOrDefault gives
            // null and the throw on the unit assignment below fires.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is validated before the unit lookup can fail, so a NaN value together with
            // an unmatched system reports the value first.
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc cref="IQuantity.QuantityInfo" />
        public static QuantityInfo<CriticalMolarVolumeUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="CriticalMolarVolumeUnit" /> that is used to construct an instance of the <see cref="CriticalMolarVolume" /> struct.
        /// </summary>
        public static CriticalMolarVolumeUnit BaseUnit { get; }

        /// <summary>
        /// Represents the largest possible value of CriticalMolarVolume
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static CriticalMolarVolume MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of CriticalMolarVolume
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static CriticalMolarVolume MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        /// All units of measurement for the CriticalMolarVolume quantity.
        /// </summary>
        public static CriticalMolarVolumeUnit[] Units { get; }

        /// <summary>Gets an instance of this quantity with a value of 0 in the base unit CubicMeterPerMole.</summary>
        public static CriticalMolarVolume Zero { get; }

        /// <inheritdoc />
        public double Value => _value;

        /// <summary>
        /// The non-generic interface exposes the unit as Enum. It goes through Unit so that a
        /// default instance still reports the base unit.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc />
        public CriticalMolarVolumeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc cref="IQuantity.QuantityInfo" />
        public QuantityInfo<CriticalMolarVolumeUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// The <see cref="QuantityInfo.QuantityType" /> of this quantity instance.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        /// The <see cref="QuantityInfo.Dimensions" /> of this quantity instance.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get CriticalMolarVolume in CubicCentimetersPerKilomole.
        /// </summary>
        public double CubicCentimetersPerKilomole => As(CriticalMolarVolumeUnit.CubicCentimeterPerKilomole);

        /// <summary>
        ///     Get CriticalMolarVolume in CubicCentimetersPerMole.
        /// </summary>
        public double CubicCentimetersPerMole => As(CriticalMolarVolumeUnit.CubicCentimeterPerMole);

        /// <summary>
        ///     Get CriticalMolarVolume in CubicFeetPerKilomole.
        /// </summary>
        public double CubicFeetPerKilomole => As(CriticalMolarVolumeUnit.CubicFootPerKilomole);

        /// <summary>
        ///     Get CriticalMolarVolume in CubicFeetPerMole.
        /// </summary>
        public double CubicFeetPerMole => As(CriticalMolarVolumeUnit.CubicFootPerMole);

        /// <summary>
        ///     Get CriticalMolarVolume in CubicFeetPerPoundMole.
        /// </summary>
        public double CubicFeetPerPoundMole => As(CriticalMolarVolumeUnit.CubicFootPerPoundMole);

        /// <summary>
        ///     Get CriticalMolarVolume in CubicMetersPerKilomole.
        /// </summary>
        public double CubicMetersPerKilomole => As(CriticalMolarVolumeUnit.CubicMeterPerKilomole);

        /// <summary>
        ///     Get CriticalMolarVolume in CubicMetersPerMole.
        /// </summary>
        public double CubicMetersPerMole => As(CriticalMolarVolumeUnit.CubicMeterPerMole);

        /// <summary>
        ///     Get CriticalMolarVolume in LitersPerKilomole.
        /// </summary>
        public double LitersPerKilomole => As(CriticalMolarVolumeUnit.LiterPerKilomole);

        /// <summary>
        ///     Get CriticalMolarVolume in LitersPerMole.
        /// </summary>
        public double LitersPerMole => As(CriticalMolarVolumeUnit.LiterPerMole);

        #endregion

        #region Static Methods


        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(CriticalMolarVolumeUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(CriticalMolarVolumeUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Creates a <see cref="CriticalMolarVolume" /> from <see cref="CriticalMolarVolumeUnit.CubicCentimeterPerKilomole" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalMolarVolume FromCubicCentimetersPerKilomole(QuantityValue cubiccentimetersperkilomole)
        {
            // QuantityValue is narrowed to double here. Any precision beyond double is lost before
            // validation.
            double value = (double) cubiccentimetersperkilomole;
            return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.CubicCentimeterPerKilomole);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalMolarVolume" /> from <see cref="CriticalMolarVolumeUnit.CubicCentimeterPerMole" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalMolarVolume FromCubicCentimetersPerMole(QuantityValue cubiccentimeterspermole)
        {
            double value = (double) cubiccentimeterspermole;
            return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.CubicCentimeterPerMole);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalMolarVolume" /> from <see cref="CriticalMolarVolumeUnit.CubicFootPerKilomole" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalMolarVolume FromCubicFeetPerKilomole(QuantityValue cubicfeetperkilomole)
        {
            double value = (double) cubicfeetperkilomole;
            return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.CubicFootPerKilomole);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalMolarVolume" /> from <see cref="CriticalMolarVolumeUnit.CubicFootPerMole" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalMolarVolume FromCubicFeetPerMole(QuantityValue cubicfeetpermole)
        {
            double value = (double) cubicfeetpermole;
            return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.CubicFootPerMole);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalMolarVolume" /> from <see cref="CriticalMolarVolumeUnit.CubicFootPerPoundMole" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalMolarVolume FromCubicFeetPerPoundMole(QuantityValue cubicfeetperpoundmole)
        {
            double value = (double) cubicfeetperpoundmole;
            return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.CubicFootPerPoundMole);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalMolarVolume" /> from <see cref="CriticalMolarVolumeUnit.CubicMeterPerKilomole" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalMolarVolume FromCubicMetersPerKilomole(QuantityValue cubicmetersperkilomole)
        {
            double value = (double) cubicmetersperkilomole;
            return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.CubicMeterPerKilomole);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalMolarVolume" /> from <see cref="CriticalMolarVolumeUnit.CubicMeterPerMole" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalMolarVolume FromCubicMetersPerMole(QuantityValue cubicmeterspermole)
        {
            double value = (double) cubicmeterspermole;
            return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.CubicMeterPerMole);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalMolarVolume" /> from <see cref="CriticalMolarVolumeUnit.LiterPerKilomole" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalMolarVolume FromLitersPerKilomole(QuantityValue litersperkilomole)
        {
            double value = (double) litersperkilomole;
            return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.LiterPerKilomole);
        }
        /// <summary>
        ///     Creates a <see cref="CriticalMolarVolume" /> from <see cref="CriticalMolarVolumeUnit.LiterPerMole" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static CriticalMolarVolume FromLitersPerMole(QuantityValue literspermole)
        {
            double value = (double) literspermole;
            return new CriticalMolarVolume(value, CriticalMolarVolumeUnit.LiterPerMole);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="CriticalMolarVolumeUnit" /> to <see cref="CriticalMolarVolume" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit enum <see cref="CriticalMolarVolumeUnit" /> to convert from.</param>
        /// <returns>CriticalMolarVolume unit value.</returns>
        public static CriticalMolarVolume From(QuantityValue value, CriticalMolarVolumeUnit fromUnit)
        {
            // Parse and TryParse use this as their factory, so parsed values go through the same
            // Undefined, NaN and Infinity checks.
            return new CriticalMolarVolume((double)value, fromUnit);
        }

        #endregion

        #region Static Parsing Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", or
        ///     "&lt;quantity&gt; &lt;unit&gt;[ &lt;operator&gt; &lt;quantity&gt; &lt;unit&gt;]"
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns></returns>
        public static CriticalMolarVolume Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", or
        ///     "&lt;quantity&gt; &lt;unit&gt;[ &lt;operator&gt; &lt;quantity&gt; &lt;unit&gt;]"
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/>.</param>
        /// <exception cref="AmbiguousUnitParseException">If exactly one unit was not matched.</exception>
        /// <exception cref="UnitsNetException">If anything unexpected happens. Typically, <see cref="FormatException"/> when there is a syntax error.</exception>
        /// <returns></returns>
        public static CriticalMolarVolume Parse(string str, IFormatProvider provider)
        {
            // The parser matches the number and the unit abbreviation using provider. A null
            // provider falls back to the current culture inside the parser.
            return QuantityParser.Default.Parse<CriticalMolarVolume, CriticalMolarVolumeUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", or
        ///     "&lt;quantity&gt; &lt;unit&gt;[ &lt;operator&gt; &lt;quantity&gt; &lt;unit&gt;]"
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns></returns>
        public static bool TryParse(
            string str,
            out CriticalMolarVolume result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", or
        ///     "&lt;quantity&gt; &lt;unit&gt;[ &lt;operator&gt; &lt;quantity&gt; &lt;unit&gt;]"
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/>.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns></returns>
        public static bool TryParse(
            string str,
            IFormatProvider provider,
            out CriticalMolarVolume result)
        {
            // This does the same as Parse but reports failure through the return value. On failure
            // result is left as default, which reads as 0 m³/mol.
            return QuantityParser.Default.TryParse<CriticalMolarVolume, CriticalMolarVolumeUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns></returns>
        public static CriticalMolarVolumeUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/>.</param>
        /// <returns></returns>
        public static CriticalMolarVolumeUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Only the unit abbreviation is parsed. A string that is ambiguous between several
            // units throws AmbiguousUnitParseException.
            return UnitParser.Default.Parse<CriticalMolarVolumeUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns></returns>
        public static bool TryParseUnit(string str, out CriticalMolarVolumeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/>.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns></returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out CriticalMolarVolumeUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static CriticalMolarVolume operator -(CriticalMolarVolume right)
        {
            // Negation keeps the operand's unit, so no conversion rounding is introduced.
            return new CriticalMolarVolume(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="CriticalMolarVolume" /> from adding two <see cref="CriticalMolarVolume" />.</summary>
        public static CriticalMolarVolume operator +(CriticalMolarVolume left, CriticalMolarVolume right)
        {
            // The result takes the left operand's unit, and only the right operand is converted.
            // For example, 1 L/mol + 1 m³/kmol: the right side becomes 1 m³/kmol = 0.001 m³/mol =
            // 1 L/mol, giving 2 L/mol.
            return new CriticalMolarVolume(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="CriticalMolarVolume" /> from subtracting two <see cref="CriticalMolarVolume" />.</summary>
        public static CriticalMolarVolume operator -(CriticalMolarVolume left, CriticalMolarVolume right)
        {
            // As with addition, the result is expressed in the left operand's unit.
            return new CriticalMolarVolume(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="CriticalMolarVolume" /> from multiplying value and <see cref="CriticalMolarVolume" />.</summary>
        public static CriticalMolarVolume operator *(double left, CriticalMolarVolume right)
        {
            // The result keeps the quantity's own unit. A product that overflows double throws
            // through the constructor's finite check.
            return new CriticalMolarVolume(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="CriticalMolarVolume" /> from multiplying value and <see cref="CriticalMolarVolume" />.</summary>
        public static CriticalMolarVolume operator *(CriticalMolarVolume left, double right)
        {
            return new CriticalMolarVolume(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="CriticalMolarVolume" /> from dividing by value.</summary>
        public static CriticalMolarVolume operator /(CriticalMolarVolume left, double right)
        {
            // Dividing by 0 yields Infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new CriticalMolarVolume(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="CriticalMolarVolume" /> by <see cref="CriticalMolarVolume" />.</summary>
        public static double operator /(CriticalMolarVolume left, CriticalMolarVolume right)
        {
            // Both sides are brought to m³/mol, so the ratio does not depend on their units. For
            // example, 1 L/mol / 1 cm³/mol = 0.001 / 1e-6 = 1000. A right side of zero gives an
            // infinite or NaN double here, because no quantity is constructed.
            return left.CubicMetersPerMole / right.CubicMetersPerMole;
        }

        #endregion

        #region Equality / IComparable
        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(CriticalMolarVolume left, CriticalMolarVolume right)
        {
            // Comparisons convert the right operand into the left operand's unit, so rounding in
            // that conversion can decide close cases.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(CriticalMolarVolume left, CriticalMolarVolume right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(CriticalMolarVolume left, CriticalMolarVolume right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(CriticalMolarVolume left, CriticalMolarVolume right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(CriticalMolarVolume left, CriticalMolarVolume right)
        {
            // Equality is exact after converting both operands to the base unit. A value such as 0.1
            // L/mol against 1e-4 m³/mol can differ in the last bit, so use the tolerance overload
            // for such cases.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(CriticalMolarVolume left, CriticalMolarVolume right)
        {
            return !(left == right);
        }

        /// <summary>Compare to another CriticalMolarVolume by value.</summary>
        public int CompareTo(object obj)
        {
            // Null throws here instead of sorting first, which differs from the usual IComparable
            // convention.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is CriticalMolarVolume objCriticalMolarVolume))
                throw new ArgumentException("Expected type CriticalMolarVolume.", nameof(obj));

            return CompareTo(objCriticalMolarVolume);
        }

        /// <summary>Compare to another CriticalMolarVolume by value.</summary>
        public int CompareTo(CriticalMolarVolume other)
        {
            // The other value is converted into this instance's unit before comparing. Stored
            // values are always finite, so NaN ordering never applies.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // The hash is built from the name and the value converted to the base unit.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        /// <inheritdoc cref="IQuantity.Equals(object)" />
        public override bool Equals(object obj)
        {
            // Any non-CriticalMolarVolume object, including a boxed value of another quantity
            // type, is unequal rather than an error.
            if(obj is null || !(obj is CriticalMolarVolume objCriticalMolarVolume))
                return false;

            return Equals(objCriticalMolarVolume);
        }

        /// <inheritdoc />
        public bool Equals(CriticalMolarVolume other)
        {
            // Both values are converted to the base unit, so a.Equals(b) and b.Equals(a) agree.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        /// Returns true if the values are equal within the given tolerance.
        /// </summary>
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">The maximum allowed difference.</param>
        /// <param name="comparisonType">Note: Use <see cref="ComparisonType.Absolute"/> for fixed tolerance.</param>
        /// <returns><c>True</c> if values are within tolerance.</returns>
        public bool Equals(CriticalMolarVolume other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance would make every comparison fail, so it is rejected up front. A
            // tolerance of 0 means exact equality.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            double otherValueInThisUnits = other.As(this.Unit);
            // ComparisonType picks whether tolerance is an absolute difference or a fraction of
            // thisValue.
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }
        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value in new unit if successful, otherwise throws.</returns>
        /// <exception cref="NotImplementedException">
        ///     If conversion was not successful.
        /// </exception>
        public double As(CriticalMolarVolumeUnit unit)
        {
            // The same-unit shortcut returns the stored value untouched, avoiding a round trip
            // through m³/mol that could change the last digits.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <inheritdoc cref="IQuantity.As(UnitSystem)" />
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The unit system is resolved the same way as in the constructor: the first unit
            // registered for its base units wins.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // A unit enum from another quantity is rejected rather than matched by numeric value.
            // A null unit fails here with a NullReferenceException when building the message.
            if (!(unit is CriticalMolarVolumeUnit unitAsCriticalMolarVolumeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(CriticalMolarVolumeUnit)} is supported.", nameof(unit));

            return As(unitAsCriticalMolarVolumeUnit);
        }

        /// <summary>
        /// Converts this CriticalMolarVolume to another CriticalMolarVolume with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A CriticalMolarVolume with the specified unit.</returns>
        public CriticalMolarVolume ToUnit(CriticalMolarVolumeUnit unit)
        {
            // The converted value goes through the constructor again, so a conversion that
            // overflows to Infinity throws ArgumentException.
            var convertedValue = GetValueAs(unit);
            return new CriticalMolarVolume(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is CriticalMolarVolumeUnit unitAsCriticalMolarVolumeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(CriticalMolarVolumeUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsCriticalMolarVolumeUnit);
        }

        /// <inheritdoc cref="IQuantity.ToUnit(UnitSystem)" />
        public CriticalMolarVolume ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc cref="IQuantity{TUnitType}.ToUnit(TUnitType)" />
        IQuantity<CriticalMolarVolumeUnit> IQuantity<CriticalMolarVolumeUnit>.ToUnit(CriticalMolarVolumeUnit unit)
        {
            return ToUnit(unit);
        }

        /// <inheritdoc cref="IQuantity{TUnitType}.ToUnit(UnitSystem)" />
        IQuantity<CriticalMolarVolumeUnit> IQuantity<CriticalMolarVolumeUnit>.ToUnit(UnitSystem unitSystem)
        {
            // The cast cannot fail, because the struct implements the generic interface. It does
            // box the value.
            return (IQuantity<CriticalMolarVolumeUnit>)ToUnit(unitSystem);
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Every unit is first taken to m³/mol. Adding a unit needs a case here and the
            // matching inverse case in GetValueAs, or conversions throw NotImplementedException.
            switch(Unit)
            {
                // cm³ is 1e-6 m³, and a kilomole is 1000 mol. For example, 5000 cm³/kmol =
                // 5000·1e-6/1000 = 5e-6 m³/mol.
                case CriticalMolarVolumeUnit.CubicCentimeterPerKilomole: return (_value*1e-6)/1000;
                case CriticalMolarVolumeUnit.CubicCentimeterPerMole: return (_value*1e-6);
                // 0.028316846592 m³ is the exact cubic foot, 0.3048³.
                case CriticalMolarVolumeUnit.CubicFootPerKilomole: return (_value*0.028316846592)/1000;
                case CriticalMolarVolumeUnit.CubicFootPerMole: return (_value*0.028316846592);
                // A pound-mole is 453.59237 mol, the gram count of one pound. For example, 1
                // ft³/lbmol = 0.028316846592/453.59237 ≈ 6.2428e-5 m³/mol.
                case CriticalMolarVolumeUnit.CubicFootPerPoundMole: return (_value*0.028316846592)/453.59237;
                case CriticalMolarVolumeUnit.CubicMeterPerKilomole: return _value/1000;
                case CriticalMolarVolumeUnit.CubicMeterPerMole: return _value;
                // A litre is 0.001 m³. For example, 100 L/kmol = 100·0.001/1000 = 1e-4 m³/mol.
                case CriticalMolarVolumeUnit.LiterPerKilomole: return (_value*0.001)/1000;
                case CriticalMolarVolumeUnit.LiterPerMole: return _value*0.001;
                // This is reached only for values outside the declared enum members. Undefined
                // cannot get here, because Unit never yields it.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Creates a new <see cref="CriticalMolarVolume" /> with its value converted to the <see cref="BaseUnit"/> representation.
        /// </summary>
        /// <returns>A <see cref="CriticalMolarVolume"/> with the same value in the base unit representation.</returns>
        internal CriticalMolarVolume ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new CriticalMolarVolume(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Conversions always pass through the base unit, so converting between two non-base units
        /// costs two floating-point steps.
        /// </summary>
        private double GetValueAs(CriticalMolarVolumeUnit unit)
        {
            // Returning early keeps same-unit comparisons and additions exact.
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                // Each case is the exact inverse of the matching case in GetValueInBaseUnit. For
                // example, 5e-6 m³/mol /1e-6 ·1000 = 5000 cm³/kmol.
                case CriticalMolarVolumeUnit.CubicCentimeterPerKilomole: return (baseUnitValue/1e-6)*1000;
                case CriticalMolarVolumeUnit.CubicCentimeterPerMole: return (baseUnitValue/1e-6);
                case CriticalMolarVolumeUnit.CubicFootPerKilomole: return (baseUnitValue/0.028316846592)*1000;
                case CriticalMolarVolumeUnit.CubicFootPerMole: return (baseUnitValue/0.028316846592);
                // For example, 6.2428e-5 m³/mol /0.028316846592 ·453.59237 ≈ 1 ft³/lbmol, the
                // inverse of the forward case.
                case CriticalMolarVolumeUnit.CubicFootPerPoundMole: return (baseUnitValue/0.028316846592)*453.59237;
                case CriticalMolarVolumeUnit.CubicMeterPerKilomole: return baseUnitValue*1000;
                case CriticalMolarVolumeUnit.CubicMeterPerMole: return baseUnitValue;
                case CriticalMolarVolumeUnit.LiterPerKilomole: return (baseUnitValue/0.001)*1000;
                case CriticalMolarVolumeUnit.LiterPerMole: return baseUnitValue/0.001;
                default:
                    // The message names the source unit in Unit and the target unit in unit.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");

            }
        }

        #endregion

        /// <summary>
        ///  Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" is the general format: the value followed by the unit abbreviation, using the
            // current UI culture.
            return ToString("g");
        }

        /// <summary>
        ///  Get string representation of value and unit. Using current culture formatting and the default, given or concatenated unit format string.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The digit count is turned into a composite format string, which the overload below
            // then fills with the value and the abbreviation.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <param name="format">String representation of unit format to use. Defaults to unit abbreviation.</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null)
                throw new ArgumentNullException(nameof(format));
            if (args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider becomes the UI culture, so the abbreviation language follows UI
            // settings, not number-format settings.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and the unit abbreviation are placed as arguments 0 and 1, and args follow
            // them. A format that refers to {2} or higher therefore needs extra args.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using the given unit format string.
        /// </summary>
        /// <param name="format">The format string to be used to represent the unit.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // Number formatting also uses CurrentUICulture here, not CurrentCulture, so the
            // decimal separator follows the UI culture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture formatting and the default, given or concatenated unit format string.
        ///
        ///     The "G", "G4", "g" and "g4" format strings are special format strings that uses a short form of the abbreviation
        ///     of the unit,
        ///     given by <see cref="ToString()" />.
        ///
        ///     Custom unit format strings can be appended after the number and unit format string delimiter.
        ///     Format strings, C0,C1...C10: symbol with limited precision.
        ///     Format strings P0, P1...P10: plural with limited precision.
        ///     Format strings S0, S1...S10: singular with limited precision.
        ///     Format strings A0,A1...A10: abbreviation with limited precision.
        /// </summary>
        /// <param name="format">The custom format to use on the numeric value and unit.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            // QuantityFormatter parses the format code, such as "g", "a" or "s2", and throws
            // FormatException for unknown codes.
            return QuantityFormatter.Format(this, format, provider);
        }

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            // Object is reported because the struct is not a primitive, even though the numeric
            // conversions below succeed.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(CriticalMolarVolume)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Only the raw value is converted, not the base-unit value, so 2 L/mol becomes 2, not
            // 0.002. Convert rounds to the nearest integer, ties to even, and throws
            // OverflowException outside 0–255.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(CriticalMolarVolume)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(CriticalMolarVolume)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws OverflowException for magnitudes beyond decimal's range,
            // about 7.9e28.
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
            // Rounding is to the nearest value, ties to even, so 2.5 becomes 2 and 3.5 becomes 4.
            // Values outside the int range throw OverflowException.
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
            // Large values beyond float's range become infinity rather than throwing.
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            // This matches ToString(), except that it respects the given provider.
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its metadata are supported as targets. Numeric targets
            // go through the dedicated To* methods instead.
            if(conversionType == typeof(CriticalMolarVolume))
                return this;
            else if(conversionType == typeof(CriticalMolarVolumeUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return CriticalMolarVolume.QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return CriticalMolarVolume.Info;
            else if(conversionType == typeof(BaseDimensions))
                return CriticalMolarVolume.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(CriticalMolarVolume)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            // A negative value throws OverflowException, except for values that round to zero,
            // such as -0.4.
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
