using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities {
    /// <inheritdoc />
    /// <summary>
    ///     Gas Content - The ratio of the standard volume of gas in a coal seam relative to the mass of the coal.
    /// </summary>
    public struct GasContent : IQuantity<GasContentUnit>,
        IEquatable<GasContent>, IComparable, IComparable<GasContent>,
        IConvertible  {
            UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

            bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);


        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly GasContentUnit? _unit;

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity, or the unit is undefined.</exception>
        public GasContent(double value, GasContentUnit unit) {
            // Undefined is rejected here, so a constructed instance always has a real unit. Only
            // the default struct value has a null unit, and Unit maps that to BaseUnit.
            if(unit == GasContentUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and Infinity are rejected. Any operator whose result overflows or divides by
            // zero throws ArgumentException when it builds its result, instead of carrying a
            // non-finite value.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in units compatible with the given <see cref="UnitSystem"/>.
        ///     If multiple compatible units were found, the first match is used.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">The given <see cref="UnitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">No unit was found for the given <see cref="UnitSystem"/>.</exception>
        public GasContent(double value, UnitSystem unitSystem) {
            // Checking for null first gives an ArgumentNullException rather than a
            // NullReferenceException on unitSystem.BaseUnits.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The first match wins, so the order of units in Info decides which unit is picked
            // when several fit the system.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // The value is validated before the unit lookup, so a NaN or infinite value is
            // reported even when no unit matches.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Base unit of GasContent.
        /// </summary>
        public static GasContentUnit BaseUnit { get; } = GasContentUnit.CubicMeterPerKilogram;

        /// <summary>
        ///     Creates the quantity with a value of 0 in the base unit <see cref="GasContentUnit.CubicMeterPerKilogram" />.
        /// </summary>
        public static GasContent Zero { get; } = new GasContent(0, BaseUnit);

        /// <summary>
        ///     Gets an instance of this quantity with the maximum value, in base units <see cref="BaseUnit" />.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasContent MaxValue { get; } =
            new GasContent(double.MaxValue, BaseUnit);

        /// <summary>
        ///     Gets an instance of this quantity with the minimum value, in base units <see cref="BaseUnit" />.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasContent MinValue { get; } =
            new GasContent(double.MinValue, BaseUnit);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        #region Static Properties

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> for this quantity.
        ///     <para>
        ///         The exponents of the three base quantities Mass (M), Length (L) and Time (T) that make up this
        ///         quantity.
        ///     </para>
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } = new BaseDimensions(3, -1, 0, 0, 0, 0, 0);

        /// <summary>
        ///     The <see cref="QuantityInfo" /> for this quantity.
        /// </summary>
        public static QuantityInfo<GasContentUnit> Info { get; } =
            new QuantityInfo<GasContentUnit>(nameof(GasContent),
                new UnitInfo<GasContentUnit>[] {
                    new UnitInfo<GasContentUnit>(GasContentUnit.CubicCentimeterPerGram, BaseUnits.Undefined),
                    new UnitInfo<GasContentUnit>(GasContentUnit.CubicFootPerPound, BaseUnits.Undefined),
                    new UnitInfo<GasContentUnit>(GasContentUnit.CubicMeterPerKilogram, BaseUnits.Undefined),
                    new UnitInfo<GasContentUnit>(GasContentUnit.CubicMeterPerTonne, BaseUnits.Undefined),
                    new UnitInfo<GasContentUnit>(GasContentUnit.StandardCubicFootPerLongTonne, BaseUnits.Undefined),
                    new UnitInfo<GasContentUnit>(GasContentUnit.StandardCubicFootPerTonne, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        ///     All units of measurement for this quantity.
        /// </summary>
        public static GasContentUnit[] Units { get; } = Enum.GetValues(typeof(GasContentUnit)).Cast<GasContentUnit>().Except(new[] {GasContentUnit.Undefined}).ToArray();

        #endregion

        #region Properties

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> of this instance.
        ///     <para>
        ///         The exponents of the three base quantities Mass (M), Length (L) and Time (T) that make up this
        ///         quantity.
        ///     </para>
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo{TUnit}" /> for this quantity.
        /// </summary>
        public QuantityInfo<GasContentUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="GasContentUnit" /> that this quantity was constructed with or the default unit from <see cref="QuantityInfo" /> if default constructor was used.
        /// </summary>
        public GasContentUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        /// Returns the resolved unit, so callers through IQuantity also see BaseUnit for a
        /// default-constructed instance.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get GasContent in CubicCentimetersPerGram.
        /// </summary>
        public double CubicCentimetersPerGram => As(GasContentUnit.CubicCentimeterPerGram);

        /// <summary>
        ///     Get GasContent in CubicFeetPerPound.
        /// </summary>
        public double CubicFeetPerPound => As(GasContentUnit.CubicFootPerPound);

        /// <summary>
        ///     Get GasContent in CubicMetersPerKilogram.
        /// </summary>
        public double CubicMetersPerKilogram => As(GasContentUnit.CubicMeterPerKilogram);

        /// <summary>
        ///     Get GasContent in CubicMetersPerTonne.
        /// </summary>
        public double CubicMetersPerTonne => As(GasContentUnit.CubicMeterPerTonne);

        /// <summary>
        ///     Get GasContent in StandardCubicFeetPerLongTonne.
        /// </summary>
        public double StandardCubicFeetPerLongTonne => As(GasContentUnit.StandardCubicFootPerLongTonne);

        /// <summary>
        ///     Get GasContent in StandardCubicFeetPerTonne.
        /// </summary>
        public double StandardCubicFeetPerTonne => As(GasContentUnit.StandardCubicFootPerTonne);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(GasContentUnit unit) {
            // A null provider means the abbreviation is looked up for the current culture.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(GasContentUnit unit, IFormatProvider provider) {
            // The abbreviation comes from the shared default cache, so it reflects any
            // abbreviations registered there for GasContentUnit.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Factory methods

        /// <summary>
        ///     Creates a GasContent from CubicCentimetersPerGram.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static GasContent FromCubicCentimetersPerGram(QuantityValue cubiccentimeterspergram) {
            // Every factory goes through the validating constructor, so NaN or Infinity throws
            // here too.
            return new GasContent((double)cubiccentimeterspergram, GasContentUnit.CubicCentimeterPerGram);
        }
        /// <summary>
        ///     Creates a GasContent from CubicFeetPerPound.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static GasContent FromCubicFeetPerPound(QuantityValue cubicfeetperpound) {
            return new GasContent((double)cubicfeetperpound, GasContentUnit.CubicFootPerPound);
        }
        /// <summary>
        ///     Creates a GasContent from CubicMetersPerKilogram.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static GasContent FromCubicMetersPerKilogram(QuantityValue cubicmetersperkilogram) {
            return new GasContent((double)cubicmetersperkilogram, GasContentUnit.CubicMeterPerKilogram);
        }
        /// <summary>
        ///     Creates a GasContent from CubicMetersPerTonne.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static GasContent FromCubicMetersPerTonne(QuantityValue cubicmeterspertonne) {
            return new GasContent((double)cubicmeterspertonne, GasContentUnit.CubicMeterPerTonne);
        }
        /// <summary>
        ///     Creates a GasContent from StandardCubicFeetPerLongTonne.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static GasContent FromStandardCubicFeetPerLongTonne(QuantityValue standardcubicfeetperlongtonne) {
            return new GasContent((double)standardcubicfeetperlongtonne, GasContentUnit.StandardCubicFootPerLongTonne);
        }
        /// <summary>
        ///     Creates a GasContent from StandardCubicFeetPerTonne.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static GasContent FromStandardCubicFeetPerTonne(QuantityValue standardcubicfeetpertonne) {
            return new GasContent((double)standardcubicfeetpertonne, GasContentUnit.StandardCubicFootPerTonne);
        }
        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="GasContentUnit" /> to <see cref="GasContent" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>GasContent unit value.</returns>
        public static GasContent From(QuantityValue value, GasContentUnit fromUnit) {
            // This is the factory the parsers call. Parsed numbers get the same NaN, Infinity and
            // Undefined checks as direct construction.
            return new GasContent((double)value, fromUnit);
        }

        #endregion

        #region Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Eg. Parse("1.5 m") or
        ///     Parse("1 m 2 in"). Special cultures that use non-breaking spaces as thousand group separator and such are supported, so
        ///     these must not be used as value separators. Large and small numbers can be
        ///     written like "12e-3". Cultures that use comma as decimal separator need to use
        ///     <see cref="Parse(string,System.IFormatProvider)" /> to enforce correct parsing of value.
        /// </summary>
        /// <exception cref="ArgumentNullException">The text is null.</exception>
        /// <exception cref="ArgumentException">The text is empty.</exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     Several units with the same abbreviation exist. Specify a unit
        ///     <see cref="IFormatProvider"/> or set <see cref="DefaultStringComparer{TUnitType}.GlobalStringComparisonIgnoreCase"/>.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case. We wrap
        ///     exceptions in <see cref="UnitsNetException" /> to allow you to distinguish UnitsNet exceptions from other
        ///     exceptions.
        /// </exception>
        /// <example>GasContent.Parse("5.5 m");</example>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns></returns>
        public static GasContent Parse(string str) {
            // A null provider makes the number and unit be read with the current culture, so "1,5"
            // parses differently by locale.
            return Parse(str, null);
        }
        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Eg. Parse("1.5 m") or
        ///     Parse("1 m 2 in"). Special cultures that use non-breaking spaces as thousand group separator and such are supported, so
        ///     these must not be used as value separators. Large and small numbers can be
        ///     written like "12e-3".
        /// </summary>
        /// <exception cref="ArgumentNullException">The text is null.</exception>
        /// <exception cref="ArgumentException">The text is empty.</exception>
        /// <exception cref="AmbiguousUnitParseException">Several units with the same abbreviation exists.</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case. We wrap
        ///     exceptions in <see cref="UnitsNetException" /> to allow you to distinguish UnitsNet exceptions from other
        ///     exceptions.
        /// </exception>
        /// <example>GasContent.Parse("5.5 m", new CultureInfo("en-US"));</example>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.</param>
        /// <returns></returns>
        public static GasContent Parse(string str, IFormatProvider provider) {
            // The parser finds the number and abbreviation and builds the result through From.
            return QuantityParser.Default.Parse<GasContent, GasContentUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a unit string.
        ///     Special cultures that use non-breaking spaces as thousand group separator and such are supported, so
        ///     these must not be used as value separators. Large and small numbers can be
        ///     written like "12e-3".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">The value of 'str' cannot be an empty string.</exception>
        /// <exception cref="UnitsNetException">
        ///     Error parsing string.
        /// </exception>
        public static GasContentUnit ParseUnit(string str) {
            // The unit alone is parsed here; there is no number.
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">The value of 'str' cannot be an empty string.</exception>
        /// <exception cref="UnitsNetException">
        ///     Error parsing string.
        /// </exception>
        public static GasContentUnit ParseUnit(string str, IFormatProvider provider) {
            // The unit is resolved from the abbreviations known to the default cache for this
            // enum.
            return UnitParser.Default.Parse<GasContentUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Eg. Parse("1.5 m") or
        ///     Parse("1 m 2 in"). Special cultures that use non-breaking spaces as thousand group separator and such are supported, so
        ///     these must not be used as value separators. Large and small numbers can be
        ///     written like "12e-3". Cultures that use comma as decimal separator need to use
        ///     <see cref="TryParse(string,System.IFormatProvider,out GasContent)" /> to enforce correct parsing of value.
        /// </summary>
        /// <example>GasContent.TryParse("5.5 m", out GasContent result);</example>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out GasContent result) {
            // Same culture rule as Parse. A null provider means the current culture.
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Eg. Parse("1.5 m") or
        ///     Parse("1 m 2 in"). Special cultures that use non-breaking spaces as thousand group separator and such are supported, so
        ///     these must not be used as value separators. Large and small numbers can be
        ///     written like "12e-3".
        /// </summary>
        /// <example>GasContent.TryParse("5.5 m", new CultureInfo("en-US"), out GasContent result);</example>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, IFormatProvider provider, out GasContent result) {
            // Returns false instead of throwing on malformed text. On failure, result holds the
            // default value.
            return QuantityParser.Default.TryParse<GasContent, GasContentUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        ///     Special cultures that use non-breaking spaces as thousand group separator and such are supported, so
        ///     these must not be used as value separators. Large and small numbers can be
        ///     written like "12e-3".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">The parsed unit if successful.</param>
        public static bool TryParseUnit(string str, out GasContentUnit unit) {
            // Returns false instead of throwing when no abbreviation matches.
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider provider, out GasContentUnit unit) {
            // On failure, unit holds the enum's default value.
            return UnitParser.Default.TryParse<GasContentUnit>(str, provider, out unit);
        }

        #endregion

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static GasContent operator -(GasContent right) {
            // Negation keeps the unit. No conversion happens, so no rounding is added.
            return new GasContent(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasContent"/> from adding two <see cref="GasContent"/>.</summary>
        public static GasContent operator +(GasContent left, GasContent right) {
            // The result takes the left operand's unit, and the right operand is converted into
            // it. Example: 1 m³/t + 1 cm³/g = 1 + 1 = 2 m³/t, because 1 cm³/g is 0.001 m³/kg,
            // which is 1 m³/t.
            return new GasContent(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasContent"/> from subtracting two <see cref="GasContent"/>.</summary>
        public static GasContent operator -(GasContent left, GasContent right) {
            // Like addition, the result is in the left operand's unit, so a - b and -(b - a) can
            // differ in unit.
            return new GasContent(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasContent"/> from multiplying value and <see cref="GasContent"/>.</summary>
        public static GasContent operator *(double left, GasContent right) {
            // Scaling keeps the operand's unit. A scale factor of NaN or infinity throws in the
            // constructor.
            return new GasContent(left*right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasContent"/> from multiplying value and <see cref="GasContent"/>.</summary>
        public static GasContent operator *(GasContent left, double right) {
            // Same as the other scaling operator. The unit of left is kept.
            return new GasContent(left.Value*right, left.Unit);
        }

        /// <summary>Get <see cref="GasContent"/> from dividing by value.</summary>
        public static GasContent operator /(GasContent left, double right) {
            // Dividing by zero gives Infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new GasContent(left.Value/right, left.Unit);
        }

        /// <summary>Get ratio value from dividing by value.</summary>
        public static double operator /(GasContent left, GasContent right) {
            // Both sides are converted to m³/kg before dividing, so the ratio does not depend on
            // their units. Example: 2 cm³/g / 1 m³/t = 0.002 / 0.001 = 2. A zero right side yields
            // Infinity or NaN as a plain double.
            return left.CubicMetersPerKilogram/right.CubicMetersPerKilogram;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(GasContent left, GasContent right) {
            // The right side is converted into the left side's unit, so conversion rounding can
            // affect results at the boundary.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(GasContent left, GasContent right) {
            // This uses the same conversion into the left unit as the other comparison operators.
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(GasContent left, GasContent right) {
            // The right value is converted into the left unit before comparing.
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(GasContent left, GasContent right) {
            // The right value is converted into the left unit before comparing.
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(GasContent left, GasContent right) {
            // This delegates to Equals, which is exact double equality after conversion.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(GasContent left, GasContent right) {
            // Defined as the negation of ==, so the two operators always agree.
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws instead of sorting first.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            // Any type other than GasContent, including a boxed double, is rejected.
            if(!(obj is GasContent objGasContent)) throw new ArgumentException("Expected type GasContent.", nameof(obj));
            // Once the type matches, the result is the same as the strongly typed overload.
            return CompareTo(objGasContent);
        }

        /// <inheritdoc />
        public int CompareTo(GasContent other) {
            // The other value is converted into this instance's unit. NaN cannot occur, because
            // the constructor rejects it.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj) {
            // A null argument returns false instead of throwing.
            if(ReferenceEquals(null, obj)) return false;

            // Values of any other type compare unequal, even when they hold the same number.
            return obj is GasContent objGasContent && Equals(objGasContent);
        }

        /// <inheritdoc />
        public bool Equals(GasContent other) {
            // This is an exact comparison after converting both values to the base unit. Values that are equal
            // physically but stored in different units may differ in the last bits. Use the
            // tolerance overload for those.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        /// <para>Compares the value of the current instance with another instance of the same type, converted to this instance's unit, within the given tolerance.</para>
        /// </summary>
        /// <param name="other">An object to compare with this instance.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the difference of both values is less than or equal to the given tolerance.</returns>
        public bool Equals(GasContent other, double tolerance, ComparisonType comparisonType) {
            // A negative tolerance throws, so no tolerance value can make every comparison fail.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            // The other value is converted into this instance's unit. An absolute tolerance is
            // therefore read in this instance's unit. Example: tolerance 0.5 with this in m³/t
            // means ±0.5 m³/t.
            return Comparison.Equals(Value, other.As(this.Unit), tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode() {
            // The hash includes the quantity name and the value in the base unit.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the specified unit.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(GasContentUnit unit) {
            // When the units already match, the stored value is returned without a round trip
            // through the base unit, so it is bit-exact.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            // Any other unit goes through m³/kg, which can add rounding in the last digits.
            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the specified unit system.</returns>
        public double As(UnitSystem unitSystem) {
            // A null system throws ArgumentNullException rather than failing on BaseUnits.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The first unit whose base units fit is used, in the order listed in Info.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // When no unit in Info matches the system's base units, this throws instead of
            // returning a value.
            if(unit == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unit.Value);
        }

        /// <summary>
        /// This accepts only GasContentUnit values. Other enum types are rejected, because the
        /// conversion factors cover only this quantity.
        /// </summary>
        double IQuantity.As(Enum unit) {
            if (!(unit is GasContentUnit unitAsGasContentUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (GasContentUnit)} is supported.", nameof(unit));

            return As(unitAsGasContentUnit);
        }

        /// <summary>
        ///     Converts this GasContent to another GasContent with the specified unit.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>A GasContent with the specified unit.</returns>
        public GasContent ToUnit(GasContentUnit unit) {
            // This returns a new instance. The receiver keeps its value and unit.
            var convertedValue = GetValueAs(unit);
            return new GasContent(convertedValue, unit);
        }

        /// <summary>
        ///     Converts this GasContent to another GasContent with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A GasContent with the specified unit system.</returns> 
        public GasContent ToUnit(UnitSystem unitSystem) {
            // This follows the same null and lookup rules as As(UnitSystem).
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // This uses the same first-match rule as As(UnitSystem).
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // Throws when no listed unit fits the system's base units.
            if(unit == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unit.Value);
        }

        /// <summary>
        /// A unit enum of another quantity throws rather than being reinterpreted.
        /// </summary>
        IQuantity IQuantity.ToUnit(Enum unit) {
            if (!(unit is GasContentUnit unitAsGasContentUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (GasContentUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsGasContentUnit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) {
            // This goes through the typed overload, so its null and lookup checks apply.
            return ToUnit(unitSystem);
        }

        /// <inheritdoc />
        IQuantity<GasContentUnit> IQuantity<GasContentUnit>.ToUnit(GasContentUnit unit) {
            // Explicit implementation that exposes the typed result through the generic interface.
            return ToUnit(unit);
        }

        /// <inheritdoc />
        IQuantity<GasContentUnit> IQuantity<GasContentUnit>.ToUnit(UnitSystem unitSystem) {
            // Forwards to the typed overload and keeps its checks.
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// Convert to base SI unit with value.
        /// </summary>
        /// <returns></returns>
        private double GetValueInBaseUnit() {
            // This switches on Unit, not _unit, so a default instance converts as m³/kg. Every
            // unit listed in Info needs a case here.
            switch(Unit) {
                // Example: 5 cm³/g becomes 5e-6 m³ per 1e-3 kg, which is 0.005 m³/kg.
                case GasContentUnit.CubicCentimeterPerGram: return _value*1e-6 / 1e-3;
                // Cubic feet are converted to m³ (0.028316846592 each) and pounds to kg
                // (0.45359237 each). Example: 1 ft³/lb is about 0.062428 m³/kg.
                case GasContentUnit.CubicFootPerPound: return (_value*0.028316846592) / 0.45359237;
                case GasContentUnit.CubicMeterPerKilogram: return _value;
                // A tonne is 1000 kg. Example: 10 m³/t is 0.01 m³/kg.
                case GasContentUnit.CubicMeterPerTonne: return _value / 1e3d;
                // A long ton is 1016.0469088 kg. Example: 1000 scf per long ton is about 28.3168 /
                // 1016.047, which is about 0.027869 m³/kg.
                case GasContentUnit.StandardCubicFootPerLongTonne: return (_value*0.028316846592) / 1016.0469088;
                // Example: 1000 scf per tonne is 28.316846592 m³ per 1000 kg, which is about
                // 0.028317 m³/kg.
                case GasContentUnit.StandardCubicFootPerTonne: return (_value*0.028316846592) / 1e3d;
                default:
                    // This is reached only for a unit value with no case above, such as a cast
                    // integer.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result is always expressed in m³/kg, the base unit.
        /// </summary>
        internal GasContent ToBaseUnit() {
            var baseUnitValue = GetValueInBaseUnit();
            return new GasContent(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(GasContentUnit unit) {
            // When the units match, the stored value is returned. This keeps the conversion exact
            // and leaves the switch below unused.
            if(Unit == unit)
                return _value;

            // The conversion goes through m³/kg. Each case below must be the exact inverse of its
            // case in GetValueInBaseUnit.
            double baseUnitValue = GetValueInBaseUnit();

            switch(unit) {
                // This is the inverse of the cm³/g case. Example: 0.005 m³/kg becomes 5 cm³/g.
                case GasContentUnit.CubicCentimeterPerGram: return baseUnitValue / 1e-6 * 1e-3;
                // This is the inverse of the ft³/lb case. Example: 1 m³/kg is about 16.018 ft³/lb.
                case GasContentUnit.CubicFootPerPound: return baseUnitValue / 0.028316846592 * 0.45359237;
                case GasContentUnit.CubicMeterPerKilogram: return baseUnitValue;
                // Example: 0.01 m³/kg becomes 10 m³/t.
                case GasContentUnit.CubicMeterPerTonne: return baseUnitValue*1e3d;
                // Example: 0.027869 m³/kg is about 1000 scf per long ton.
                case GasContentUnit.StandardCubicFootPerLongTonne: return baseUnitValue / 0.028316846592 * 1016.0469088;
                // Example: 1 m³/kg is about 35,315 scf per tonne.
                case GasContentUnit.StandardCubicFootPerTonne: return baseUnitValue / 0.028316846592 * 1e3d;
                default:
                    // The message reports both the source and the target unit.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString() {
            // "g" is the default format. Culture comes from ToString(string), which uses the
            // current UI culture.
            return ToString("g");
        }

        /// <summary>
        ///     Get default string representation of value and unit using the specified format provider to
        ///     use when formatting the number.
        /// </summary>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider) {
            // Only the culture changes; the format stays "g".
            return ToString("g", provider);
        }

        /// <summary>
        ///     Obsolete. This method will be removed in a future version of UnitsNet. Please use <code>ToString("s2")</code> if passing in a literal.
        ///     If passing in a parameter, use <code>ToString($"s{significantDigitsAfterRadix}")</code> which is equivalent.
        /// </summary>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix) {
            // The value is formatted in the stored unit, not converted to the base unit.
            var value = Convert.ToDouble(Value);
            // The number of digits after the radix point is turned into a format string first.
            // That string then replaces the format argument of the overload below.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Obsolete. This method will be removed in a future version of UnitsNet. Please use <see cref="string.Format(System.IFormatProvider, string, object[])"/>.
        /// </summary>
        /// <remarks>
        ///     Example: Length.Centimeters(2.12345).ToString("0.##"); // 2.12 cm
        /// </remarks>
        /// <param name="provider">The format to use, or null to use the current format.</param>
        /// <param name="format">
        ///     The format string.
        ///     <para>
        ///         Use "g", "G", "s" or null format to use default format. "G", general format, gives 4 significant digits which is 
        ///         the default for most parts of UnitsNet, but "s" gives 3 significant digits which is consistent with the number 
        ///         of significant digits guaranteed by IEC 80000-1 and ISO 80000-1.
        ///     </para>
        /// </param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args) {
            // A null format throws here instead of falling back to the default format.
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture, not the current culture.
            provider = provider ?? CultureInfo.CurrentUICulture;
            // The value is formatted in the stored unit, not converted to the base unit.
            var value = Convert.ToDouble(Value);
            // The value and the unit abbreviation become format arguments 0 and 1, ahead of the
            // caller's args.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current UI culture.
        /// </summary>
        /// <param name="format">
        ///     Custom numeric format string.
        ///     <para>
        ///         Use "g", "G", "s" or null format to use default format. "G", general format, gives 4 significant digits which is 
        ///         the default for most parts of UnitsNet, but "s" gives 3 significant digits which is consistent with the number 
        ///         of significant digits guaranteed by IEC 80000-1 and ISO 80000-1.
        ///     </para>
        /// </param>
        public string ToString(string format) {
            // This uses the UI culture, so output can differ from number parsing, which defaults
            // to the current culture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of the current value in the specified unit.
        /// </summary>
        /// <remarks>
        ///     Example: Length.Centimeters(1).ToString("cm", "en-US");
        /// </remarks>
        /// <param name="format">
        ///     Custom numeric format string.
        ///     <para>
        ///         Use "g", "G", "s" or null format to use default format. "G", general format, gives 4 significant digits which is 
        ///         the default for most parts of UnitsNet, but "s" gives 3 significant digits which is consistent with the number 
        ///         of significant digits guaranteed by IEC 80000-1 and ISO 80000-1.
        ///     </para>
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" />
        ///     if null.
        /// </param>
        public string ToString(string format, IFormatProvider provider) {
            // Formatting uses the stored unit and never converts.
            return QuantityFormatter.Format<GasContentUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        /// <summary>
        /// Object tells IConvertible callers that this is not a primitive type.
        /// </summary>
        TypeCode IConvertible.GetTypeCode() {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider) {
            // There is no numeric-to-bool meaning, so this always throws.
            throw new InvalidCastException($"Converting {typeof(GasContent)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider) {
            // Convert.ToByte rounds to even and throws OverflowException outside 0–255. The stored
            // value in its own unit is used, not the base value.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider) {
            // Conversion to char is never supported.
            throw new InvalidCastException($"Converting {typeof(GasContent)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider) {
            // Conversion to DateTime is never supported.
            throw new InvalidCastException($"Converting {typeof(GasContent)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider) {
            // Convert.ToDecimal throws OverflowException for values outside the decimal range.
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider provider) {
            // Returns the stored value in its own unit.
            return Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider provider) {
            // Rounds to even, so 2.5 becomes 2. Values outside the Int16 range throw
            // OverflowException.
            return Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider provider) {
            // Rounds to even, so 2.5 becomes 2 and 3.5 becomes 4. Values outside the Int32 range
            // throw OverflowException.
            return Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider provider) {
            // Rounds to even. Values outside the Int64 range throw OverflowException.
            return Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider) {
            // Negative values are allowed down to -128. Values outside that range throw
            // OverflowException.
            return Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider provider) {
            // Precision is lost beyond about seven significant digits.
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider provider) {
            // This uses the "g" format with the given provider.
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider) {
            // Only the quantity itself and its metadata types are supported. Numeric targets must
            // use the typed To* methods.
            if (conversionType == typeof(GasContent))
                return this;
            else if (conversionType == typeof(GasContentUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(GasContent)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider) {
            // Negative values throw OverflowException, and fractions are rounded to even.
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider) {
            // Negative values throw OverflowException, and fractions are rounded to even.
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider) {
            // Negative values throw OverflowException, and fractions are rounded to even.
            return Convert.ToUInt64(_value);
        }

        #endregion


    }
}
