namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities {

    using System;
    using System.Globalization;
    using System.Linq;
    using UnitsNet;
    using UnitsNet.InternalHelpers;

    #region customUsings

    using Talneto.BaselineZ.Utils.UnitSystems.Units;

    #endregion //customUsings

    // Most methods and constructors are GENERATED on the place where
    // you can put your own custom methods.
    /// <summary>
    /// Custom ratio quantity.
    /// </summary>
    public struct EffectiveStressRatio : IQuantity<EffectiveStressRatioUnit>, System.IEquatable<EffectiveStressRatio>, System.IComparable, System.IComparable<EffectiveStressRatio>, System.IConvertible, System.IFormattable {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);


        /// <summary>
        /// Information about the EffectiveStressRatio quantity and its units.
        /// </summary>
        public static QuantityInfo<EffectiveStressRatioUnit> Info { get; }

        /// <summary>
        /// Base dimensions of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The base unit of EffectiveStressRatio, which is Ones. All conversions go via this value.
        /// </summary>
        public static EffectiveStressRatioUnit BaseUnit { get; } = EffectiveStressRatioUnit.One;

        /// <summary>
        /// Represents the largest possible value of EffectiveStressRatio
        /// </summary>
        [System.Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static EffectiveStressRatio MaxValue { get; } = new EffectiveStressRatio(double.MaxValue, BaseUnit);

        /// <summary>
        /// Represents the smallest possible value of EffectiveStressRatio
        /// </summary>
        [System.Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static EffectiveStressRatio MinValue { get; } = new EffectiveStressRatio(double.MinValue, BaseUnit);

        /// <summary>
        /// The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [System.Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        /// All units of measurement for the EffectiveStressRatio quantity.
        /// </summary>
        public static EffectiveStressRatioUnit[] Units { get; } = Enum.GetValues(typeof(EffectiveStressRatioUnit)).Cast<EffectiveStressRatioUnit>().Except(new EffectiveStressRatioUnit[]{ EffectiveStressRatioUnit.Undefined }).ToArray();

        /// <summary>
        /// Represents the zero value of EffectiveStressRatio
        /// </summary>
        public static EffectiveStressRatio Zero { get; } = new EffectiveStressRatio(0, BaseUnit);

        /// <summary>
        /// Static property initialisers run before this body, so BaseUnit and Zero already hold
        /// values when Info is built from them.
        /// </summary>
        static EffectiveStressRatio() {
            // The quantity is a ratio of like stresses, so it carries no physical dimension.
            BaseDimensions = BaseDimensions.Dimensionless;
            // The order of this array is the order GetUnitInfosFor searches, which decides the
            // unit chosen for a UnitSystem.
            Info = new QuantityInfo<EffectiveStressRatioUnit>("EffectiveStressRatio",
                new UnitInfo<EffectiveStressRatioUnit>[] {
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<EffectiveStressRatioUnit>(EffectiveStressRatioUnit.One, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<EffectiveStressRatioUnit>(EffectiveStressRatioUnit.PascalPerPascal, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<EffectiveStressRatioUnit>(EffectiveStressRatioUnit.Percent, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<EffectiveStressRatioUnit>(EffectiveStressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        #region Properties

        private readonly double _value;

        /// <summary>
        /// Nullable so that a default(EffectiveStressRatio), built without any constructor, reports
        /// BaseUnit through Unit instead of Undefined. Such a value is 0 in One.
        /// </summary>
        private readonly EffectiveStressRatioUnit? _unit;

        /// <summary>
        /// The numeric value this EffectiveStressRatio was constructed with.
        /// </summary>
        public double Value => _value;

        #endregion //Properties

        #region Constructors

        /// <summary>
        /// Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity, or the unit is undefined.</exception>
        public EffectiveStressRatio(double value, EffectiveStressRatioUnit unit) {
            // Checked before the value guard, so an undefined unit is reported even when the value
            // is also invalid.
            if (unit == EffectiveStressRatioUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and infinities throw here. Arithmetic and conversions rely on this, so a stored
            // value is always finite.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates the quantity with the given numeric value in the first unit matching the base units of the given unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">The given <see cref="UnitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">No unit was found for the given <see cref="UnitSystem"/>.</exception>
        public EffectiveStressRatio(double value, UnitSystem unitSystem) {
            // A null system fails before any lookup or validation takes place.
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Takes the first matching unit in registration order. Every unit is registered with
            // BaseUnits.Undefined, so whether anything matches depends on how the library compares
            // those base units.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // The value is validated before the lookup result is checked, so an invalid number is
            // reported ahead of a missing unit.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            if (unitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            _unit = unitInfo.Value;
        }

        #endregion

        #region Transient properties

        #endregion

        /// <inheritdoc/>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        /// The unit this EffectiveStressRatio was constructed with.
        /// </summary>
        public EffectiveStressRatioUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc/>
        public QuantityInfo<EffectiveStressRatioUnit> QuantityInfo => Info;

        /// <inheritdoc/>
        QuantityInfo IQuantity.QuantityInfo => Info;
    
        /// <summary>
        /// The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc/>
        public BaseDimensions Dimensions => EffectiveStressRatio.BaseDimensions;

        #region Conversion Properties
    
        /// <summary>
        /// Get EffectiveStressRatio in Ones.
        /// </summary>
        public double Ones => As(EffectiveStressRatioUnit.One);

        /// <summary>
        /// Get EffectiveStressRatio in PascalsPerPascal.
        /// </summary>
        public double PascalsPerPascal => As(EffectiveStressRatioUnit.PascalPerPascal);

        /// <summary>
        /// Get EffectiveStressRatio in Percents.
        /// </summary>
        public double Percents => As(EffectiveStressRatioUnit.Percent);

        /// <summary>
        /// Get EffectiveStressRatio in PoundForcesPerSquareInchPerPoundForcePerPoundForce.
        /// </summary>
        public double PoundForcesPerSquareInchPerPoundForcePerPoundForce => As(EffectiveStressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(EffectiveStressRatioUnit unit) {
            // A null provider lets the cache fall back to the current UI culture.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(EffectiveStressRatioUnit unit, IFormatProvider provider) {
            // Returns the first abbreviation registered for the unit in the provider's culture.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods


        /// <summary>
        ///     Get EffectiveStressRatio from Ones.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static EffectiveStressRatio FromOnes(QuantityValue ones) {
          // QuantityValue is narrowed to double, and the constructor then rejects NaN and
          // infinities. The other From methods follow the same path.
          double value = (double) ones;
          var converted = new EffectiveStressRatio(value, EffectiveStressRatioUnit.One);
          return converted;
        }


        /// <summary>
        ///     Get EffectiveStressRatio from PascalsPerPascal.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static EffectiveStressRatio FromPascalsPerPascal(QuantityValue pascalsperpascal) {
          double value = (double) pascalsperpascal;
          var converted = new EffectiveStressRatio(value, EffectiveStressRatioUnit.PascalPerPascal);
          return converted;
        }


        /// <summary>
        ///     Get EffectiveStressRatio from Percents.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static EffectiveStressRatio FromPercents(QuantityValue percents) {
          double value = (double) percents;
          var converted = new EffectiveStressRatio(value, EffectiveStressRatioUnit.Percent);
          return converted;
        }


        /// <summary>
        ///     Get EffectiveStressRatio from PoundForcesPerSquareInchPerPoundForcePerPoundForce.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public static EffectiveStressRatio FromPoundForcesPerSquareInchPerPoundForcePerPoundForce(QuantityValue poundforcespersquareinchperpoundforceperpoundforce) {
          double value = (double) poundforcespersquareinchperpoundforceperpoundforce;
          var converted = new EffectiveStressRatio(value, EffectiveStressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch);
          return converted;
        }


        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="EffectiveStressRatioUnit" /> to <see cref="EffectiveStressRatio" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>EffectiveStressRatio unit value.</returns>
        public static EffectiveStressRatio From(QuantityValue value, EffectiveStressRatioUnit fromUnit) {
            // Also passed as the factory callback to the parser, so parsed values go through the
            // same unit and number checks.
            return new EffectiveStressRatio((double)value, fromUnit);
        }


        #endregion

        #region Static Parsing Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" and
        ///     returns a new <see cref="EffectiveStressRatio" />.
        /// </summary>
        /// <param name="str">
        ///     String value. String must consist of a value and unit. Example: "5.5 m2".
        ///     The string can also optionally have an underlying quantity string. In this format
        ///     we have two quantities of the format "&lt;value&gt; &lt;unit&gt; [symbol|(&lt;underlying quantity&gt; &lt;value&gt; 
        ///     &lt;unit&gt;)]". Example "5.5 m²[2.75 m*2.0 m]".
        /// </param>
        /// <returns>EffectiveStressRatio unit value.</returns>
        public static EffectiveStressRatio Parse(string str) {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" and
        ///     returns a new <see cref="EffectiveStressRatio" />.
        /// </summary>
        /// <param name="str">
        ///     String value. String must consist of a value and unit. Example: "5.5 m2".
        ///     The string can also optionally have an underlying quantity string. In this format
        ///     we have two quantities of the format "&lt;value&gt; &lt;unit&gt; [symbol|(&lt;underlying quantity&gt; &lt;value&gt; 
        ///     &lt;unit&gt;)]". Example "5.5 m²[2.75 m*2.0 m]".
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.
        ///     Examples: en-US, fr-FR, de-DE, es-ES, it-IT, zh-CN, hi-IN, pt-BR, pt-PT, ru-RU, ja-JP, ko-KR, ar-SA
        /// </param>
        /// <returns>EffectiveStressRatio unit value.</returns>
        public static EffectiveStressRatio Parse(string str, IFormatProvider provider) {
            // The library parser matches the unit abbreviation and calls From with the number and
            // unit it found. Errors surface as exceptions.
            return QuantityParser.Default.Parse<EffectiveStressRatio, EffectiveStressRatioUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" into a new
        ///     <see cref="EffectiveStressRatio" />.
        /// </summary>
        /// <param name="str">
        ///     String value. String must consist of a value and unit. Example: "5.5 m2".
        ///     The string can also optionally have an underlying quantity string. In this format
        ///     we have two quantities of the format "&lt;value&gt; &lt;unit&gt; [symbol|(&lt;underlying quantity&gt; &lt;value&gt; 
        ///     &lt;unit&gt;)]". Example "5.5 m²[2.75 m*2.0 m]".
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out EffectiveStressRatio result) {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" into a new
        ///     <see cref="EffectiveStressRatio" />.
        /// </summary>
        /// <param name="str">
        ///     String value. String must consist of a value and unit. Example: "5.5 m2".
        ///     The string can also optionally have an underlying quantity string. In this format
        ///     we have two quantities of the format "&lt;value&gt; &lt;unit&gt; [symbol|(&lt;underlying quantity&gt; &lt;value&gt; 
        ///     &lt;unit&gt;)]". Example "5.5 m²[2.75 m*2.0 m]".
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.
        ///     Examples: en-US, fr-FR, de-DE, es-ES, it-IT, zh-CN, hi-IN, pt-BR, pt-PT, ru-RU, ja-JP, ko-KR, ar-SA
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out EffectiveStressRatio result) {
            // Same parsing as Parse, but failures report false and leave result at its default,
            // which is 0 One.
            return QuantityParser.Default.TryParse<EffectiveStressRatio, EffectiveStressRatioUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Example: "cm" or "Centimeter"
        /// </param>
        /// <returns>Unit enum value.</returns>
        public static EffectiveStressRatioUnit ParseUnit(string str) {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Example: "cm" or "Centimeter"
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.
        ///     Examples: en-US, fr-FR, de-DE, es-ES, it-IT, zh-CN, hi-IN, pt-BR, pt-PT, ru-RU, ja-JP, ko-KR, ar-SA
        /// </param>
        /// <returns>Unit enum value.</returns>
        public static EffectiveStressRatioUnit ParseUnit(string str, IFormatProvider provider) {
            // Matches the text against the abbreviations registered for this unit enum in the
            // given culture.
            return UnitParser.Default.Parse<EffectiveStressRatioUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Example: "cm" or "Centimeter"
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful.</returns>
        public static bool TryParseUnit(string str, out EffectiveStressRatioUnit unit) {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String value to parse. Example: "cm" or "Centimeter"
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.
        ///     Examples: en-US, fr-FR, de-DE, es-ES, it-IT, zh-CN, hi-IN, pt-BR, pt-PT, ru-RU, ja-JP, ko-KR, ar-SA
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out EffectiveStressRatioUnit unit) {
            // Reports false instead of throwing when no abbreviation matches.
            return UnitParser.Default.TryParse<EffectiveStressRatioUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static EffectiveStressRatio operator -(EffectiveStressRatio right) {
            // Negation keeps the unit, and a negative ratio is accepted since no sign check
            // exists.
            return new EffectiveStressRatio(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="EffectiveStressRatio"/> from adding two <see cref="EffectiveStressRatio"/>.</summary>
        public static EffectiveStressRatio operator +(EffectiveStressRatio left, EffectiveStressRatio right) {
            // The result keeps the left operand's unit and the right operand is converted into it,
            // e.g. 0.5 One + 20 percent = 0.5 + 0.2 = 0.7 One. Swapping the operands gives the
            // same amount in percent.
            return new EffectiveStressRatio(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="EffectiveStressRatio"/> from subtracting two <see cref="EffectiveStressRatio"/>.</summary>
        public static EffectiveStressRatio operator -(EffectiveStressRatio left, EffectiveStressRatio right) {
            // As with addition, the result is in the left operand's unit, e.g. 80 percent - 0.3
            // One = 80 - 30 = 50 percent.
            return new EffectiveStressRatio(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="EffectiveStressRatio"/> from multiplying value and <see cref="EffectiveStressRatio"/>.</summary>
        public static EffectiveStressRatio operator *(double left, EffectiveStressRatio right) {
            // An overflowing product becomes infinity and is rejected by the constructor's guard.
            return new EffectiveStressRatio(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="EffectiveStressRatio"/> from multiplying value and <see cref="EffectiveStressRatio"/>.</summary>
        public static EffectiveStressRatio operator *(EffectiveStressRatio left, double right) {
            // Same rule as the scalar-first overload: the unit is kept and an overflow throws
            // through the constructor.
            return new EffectiveStressRatio(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="EffectiveStressRatio"/> from dividing <see cref="EffectiveStressRatio"/> by value.</summary>
        public static EffectiveStressRatio operator /(EffectiveStressRatio left, double right) {
            // Dividing by zero makes the value infinite or NaN, which the constructor's guard
            // rejects with ArgumentException.
            return new EffectiveStressRatio(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="EffectiveStressRatio"/> by <see cref="EffectiveStressRatio"/>.</summary>
        public static double operator /(EffectiveStressRatio left, EffectiveStressRatio right) {
            // Both sides are brought to Ones so the units cancel and a plain number results, e.g.
            // 50 percent / 0.25 One = 0.5 / 0.25 = 2. A zero divisor gives infinity or NaN as a
            // plain double and does not throw.
            return left.Ones / right.Ones;
        }

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(EffectiveStressRatio left, EffectiveStressRatio right) {
            // Comparisons are made in the left operand's unit, converting only the right side. The
            // same holds for the other relational operators below.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(EffectiveStressRatio left, EffectiveStressRatio right) {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(EffectiveStressRatio left, EffectiveStressRatio right) {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(EffectiveStressRatio left, EffectiveStressRatio right) {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(EffectiveStressRatio left, EffectiveStressRatio right) {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(EffectiveStressRatio left, EffectiveStressRatio right) {
            return !(left == right);
        }

        /// <summary>Compare to another object of the same type.</summary>
        /// <param name="obj">Another object of the same type.</param>
        public int CompareTo(object obj) {
            // A null argument throws here rather than sorting first, as a plain IComparable
            // implementation often does.
            if(obj == null) throw new ArgumentNullException(nameof(obj));
            // Only another EffectiveStressRatio is accepted. Boxed numbers or other quantities
            // throw instead of being compared.
            if(!(obj is EffectiveStressRatio objTyped)) throw new ArgumentException("Expected type EffectiveStressRatio.", nameof(obj));
            return CompareTo(objTyped);
        }

        /// <summary>Compare to another object of the same type.</summary>
        /// <param name="other">Another object of the same type.</param>
        public int CompareTo(EffectiveStressRatio other) {
            // Like equality, the other value is converted into this instance's unit before
            // comparing raw doubles.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Check if ratio object is Equals to another object of the same type.
        /// </summary>
        /// <param name="obj">Another object of the same type.</param>
        public override bool Equals(object obj) {
            // Null and foreign types give false rather than throwing, unlike CompareTo(object).
            if(obj is null || !(obj is EffectiveStressRatio objTyped))
                return false;

            return Equals(objTyped);
        }

        /// <summary>
        ///     Overload of <see cref="Equals(object)"/> to ensuring strong type checking for this type.
        /// </summary>
        /// <param name="other">Another object of the same type to check for.</param>
        public bool Equals(EffectiveStressRatio other) {
            // Exact double equality after converting both values to the base unit.
            // Values given in different units pass through the 0.01 factor and can differ in the
            // last bits, so the tolerance overload suits cross-unit checks.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        /// Check if both ratios have the same value within the specified precision of a double.
        /// </summary>
        /// <param name="other">The other ratio to check if it is equal to</param>
        /// <param name="tolerance">
        ///     The maximum allowed difference between both ratios values to be considered equal.
        ///     The range of this parameter goes from zero to infinity.
        /// </param>
        /// <param name="comparisonType">Defines the way of comparing the difference between both ratios values.</param>
        /// <returns>
        ///     True if the other ratios value is equal to this instance's value within the specified tolerance;
        ///     otherwise false.
        /// </returns>
        public bool Equals(EffectiveStressRatio other, double tolerance, ComparisonType comparisonType) {
            // Negative tolerance is rejected up front. Zero is allowed and then requires the
            // values to match exactly.
            if (tolerance < 0) 
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            var value = (double)Value;
            // The other value is converted into this instance's unit, so the tolerance is read in
            // that unit. For example, 1 is one percentage point when this value is in Percent, but
            // a whole unit in One.
            var otherValue = other.As(Unit);
            return Comparison.Equals(value, otherValue, tolerance, comparisonType);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode() {
            // Combines quantity name and the value in the base unit through an anonymous type's generated hash.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(EffectiveStressRatioUnit unit) {
            // Returns the stored value directly for the same unit and otherwise goes through the
            // base unit.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this EffectiveStressRatio to another EffectiveStressRatio with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A EffectiveStressRatio with the specified unit.</returns>
        public double As(UnitSystem unitSystem) {
            // Resolves the unit the same way as the UnitSystem constructor and throws if no unit
            // matches.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // The first registered match wins, as in the constructor.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (unit == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return As(unit.Value);
        }

        /// <summary>
        /// The non-generic interface accepts any Enum. Units of other quantities are refused here
        /// rather than being cast by number.
        /// </summary>
        double IQuantity.As(Enum unit) {
            if (!(unit is EffectiveStressRatioUnit unitAsEffectiveStressRatioUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(EffectiveStressRatioUnit)} is supported.", nameof(unit));
            
            return As(unitAsEffectiveStressRatioUnit);
        }

        /// <summary>
        ///     Converts this EffectiveStressRatio to another EffectiveStressRatio with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A EffectiveStressRatio with the specified unit.</returns>
        public EffectiveStressRatio ToUnit(EffectiveStressRatioUnit unit) {
            // The converted value goes back through the constructor, so an Undefined target unit
            // throws there after GetValueAs has thrown NotImplementedException first.
            var convertedValue = GetValueAs(unit);
            return new EffectiveStressRatio(convertedValue, unit);
        }

        /// <summary>
        /// Same type check as IQuantity.As. A foreign unit enum throws ArgumentException.
        /// </summary>
        IQuantity IQuantity.ToUnit(Enum unit) {
            if (!(unit is EffectiveStressRatioUnit unitAsEffectiveStressRatioUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(EffectiveStressRatioUnit)} is supported.", nameof(unit));
            
            return ToUnit(unitAsEffectiveStressRatioUnit);
        }

        /// <summary>
        ///     Converts this EffectiveStressRatio to the first unit matching the base units of <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A EffectiveStressRatio with the matching unit.</returns>
        public EffectiveStressRatio ToUnit(UnitSystem unitSystem) {
            // Same lookup and error rules as As(UnitSystem).
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (unit == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return ToUnit(unit.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity<EffectiveStressRatioUnit> IQuantity<EffectiveStressRatioUnit>.ToUnit(EffectiveStressRatioUnit unit) => ToUnit(unit);

        IQuantity<EffectiveStressRatioUnit> IQuantity<EffectiveStressRatioUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit() {
            // Every conversion passes through here. Undefined cannot reach it through the
            // constructors, which reject it, and a default struct maps to One. The default branch
            // is only hit by an enum value missing from this switch, so a new unit must be added
            // here and in GetValueAs.
            switch (Unit) {
                case EffectiveStressRatioUnit.One: return _value;
                case EffectiveStressRatioUnit.PascalPerPascal: return _value;
                // Percent is the only unit with a factor. The stored value times 0.01 gives the
                // base value, e.g. 25 percent becomes 0.25 One. The other three units are ratios
                // of like stresses, so they equal the base value unchanged.
                case EffectiveStressRatioUnit.Percent: return _value*0.01;
                case EffectiveStressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Produces an equal quantity expressed in One, e.g. 40 percent becomes 0.4 One.
        /// </summary>
        internal EffectiveStressRatio ToBaseUnit() {
            var baseUnitValue = GetValueInBaseUnit();
            return new EffectiveStressRatio(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Returns the stored value untouched when no conversion is needed, so same-unit arithmetic
        /// and comparisons add no rounding from a multiply and divide by 0.01.
        /// </summary>
        private double GetValueAs(EffectiveStressRatioUnit unit) {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit) {
                case EffectiveStressRatioUnit.One: return baseUnitValue;
                case EffectiveStressRatioUnit.PascalPerPascal: return baseUnitValue;
                // Inverse of the Percent factor in GetValueInBaseUnit, e.g. 0.25 One divided by
                // 0.01 gives 25 percent. Keep the two factors in step, or a round trip through the
                // base unit will no longer return the starting value.
                case EffectiveStressRatioUnit.Percent: return baseUnitValue/0.01;
                case EffectiveStressRatioUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        /// Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString() {
            // "g" is the general format of value plus abbreviation, in the current UI culture.
            return ToString("g");
        }

        /// <summary>
        /// Get string representation of value and unit. Using current culture with 2 significant digits after radix (IEEE 754-r 2008 Â§5.12.2), using the unit abbreviation (e.g. "Â°C", "N", etc).
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider) {
            // Same "g" format as the parameterless overload, but in the given culture.
            return ToString("g", provider);
        }


        /// <summary>
        /// Get string representation of value and unit, specifying significant digits.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix) {
            // Builds a format string from the number of significant digits, then formats with the
            // obsolete args overload.
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        /// A string representation of the current value using the formatting rules of the current culture specified in the
        /// <see cref="CultureInfo.CurrentUICulture" />.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">
        ///     The format to use. <para />
        ///     Format specifiers: <para />
        ///     "s" - significant digits after radix. Example: <example>(3.53).ToString("s", "en-US")</example> produces "3.53 Â°C". <para />
        ///     "e" - exponential notation. Example: <example>(3.53).ToString("e", "en-US")</example> produces "3.53e+000 Â°C". <para />
        ///     "m" - the unit abbreviation only. Example: <example>(3.53).ToString("m", "en-US")</example> produces "Â°C". <para />
        ///     "s2", "s3", "s4", ..., "s9" - significant digits after radix. Example: <example>(3.53).ToString("s2", "en-US")</example> produces "3.53 Â°C". <para />
        ///     "e2", "e3", "e4", ..., "e9" - exponential notation. Example: <example>(3.53).ToString("e2", "en-US")</example> produces "3.53e+000 Â°C". <para />
        ///     Any other <see langword="string"/> will be passed through to <see cref="Value"/>'s ToString implementation. Eg. <example>.ToString("F2", "en-US")</example> to get 2 decimals without the unit. <para />
        ///     For more information, see <see href="http://unitsnet.com/formatting">Formatting documentation</see>.
        /// </param>
        /// <param name="args">Arguments for the format string.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args) {
            // Both arguments are checked before the provider is defaulted, so null format or args
            // always throws.
            if (format == null) throw new ArgumentNullException("format");
            if (args == null) throw new ArgumentNullException("args");
        
            // A null provider falls back to the UI culture, not the number-formatting culture.
            provider = provider ?? CultureInfo.CurrentUICulture;
            
            double asValue = Convert.ToDouble(Value);
            // Produces the argument list that format placeholders refer to, built from the unit,
            // the value and the caller's extra arguments.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, asValue, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        /// A string representation of the current value using the formatting rules of the current culture specified in the
        /// <see cref="CultureInfo.CurrentUICulture" />.
        /// </summary>
        /// <param name="format">
        ///     The format to use. <para />
        ///     Format specifiers: <para />
        ///     "s" - significant digits after radix. Example: <example>(3.53).ToString("s")</example> produces "3.53 Â°C". <para />
        ///     "e" - exponential notation. Example: <example>(3.53).ToString("e")</example> produces "3.53e+000 Â°C". <para />
        ///     "m" - the unit abbreviation only. Example: <example>(3.53).ToString("m")</example> produces "Â°C". <para />
        ///     "s2", "s3", "s4", ..., "s9" - significant digits after radix. Example: <example>(3.53).ToString("s2")</example> produces "3.53 Â°C". <para />
        ///     "e2", "e3", "e4", ..., "e9" - exponential notation. Example: <example>(3.53).ToString("e2")</example> produces "3.53e+000 Â°C". <para />
        ///     Any other <see langword="string"/> will be passed through to <see cref="Value"/>'s ToString implementation. Eg. <example>.ToString("F2", "en-US")</example> to get 2 decimals without the unit. <para />
        ///     For more information, see <see href="http://unitsnet.com/formatting">Formatting documentation</see>.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format) {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        /// A string representation of the current value using the formatting rules of the current culture specified in the
        /// <see cref="CultureInfo.CurrentUICulture" />. 
        /// </summary>
        /// <param name="format">
        ///     The format to use. <para />
        ///     Format specifiers: <para />
        ///     "s" - significant digits after radix. Example: <example>(3.53).ToString("s", "en-US")</example> produces "3.53 Â°C". <para />
        ///     "e" - exponential notation. Example: <example>(3.53).ToString("e", "en-US")</example> produces "3.53e+000 Â°C". <para />
        ///     "m" - the unit abbreviation only. Example: <example>(3.53).ToString("m", "en-US")</example> produces "Â°C". <para />
        ///     "s2", "s3", "s4", ..., "s9" - significant digits after radix. Example: <example>(3.53).ToString("s2", "en-US")</example> produces "3.53 Â°C". <para />
        ///     "e2", "e3", "e4", ..., "e9" - exponential notation. Example: <example>(3.53).ToString("e2", "en-US")</example> produces "3.53e+000 Â°C". <para />
        ///     Any other <see langword="string"/> will be passed through to <see cref="Value"/>'s ToString implementation. Eg. <example>.ToString("F2", "en-US")</example> to get 2 decimals without the unit. <para />
        ///     For more information, see <see href="http://unitsnet.com/formatting">Formatting documentation</see>.
        /// </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider) {
            // All non-obsolete ToString overloads end here, so format specifiers are interpreted
            // by the library formatter.
            return QuantityFormatter.Format<EffectiveStressRatioUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        /// <inheritdoc/>
        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

        /// <inheritdoc/>
        bool IConvertible.ToBoolean(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(EffectiveStressRatio)} to bool is not supported.");
        /// <inheritdoc/>
        byte IConvertible.ToByte(IFormatProvider provider) => Convert.ToByte(_value);
        /// <inheritdoc/>
        char IConvertible.ToChar(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(EffectiveStressRatio)} to char is not supported.");
        /// <inheritdoc/>
        DateTime IConvertible.ToDateTime(IFormatProvider provider) => throw new InvalidCastException($"Converting {typeof(EffectiveStressRatio)} to DateTime is not supported.");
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
        string IConvertible.ToString(IFormatProvider provider) => ToString("g", provider);

        /// <inheritdoc/>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only this type, its unit enum and descriptive metadata are supported. Any other
            // target throws InvalidCastException.
            if (conversionType == typeof(EffectiveStressRatio))
                return this;
            if (conversionType == typeof(EffectiveStressRatioUnit))
                return Unit;
            // Returns QuantityType.Undefined, since this quantity is not one of the library's
            // built-in types.
            if (conversionType == typeof(QuantityType))
                return EffectiveStressRatio.QuantityType;
            if (conversionType == typeof(QuantityInfo))
                return Info;
            if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(EffectiveStressRatio)} to {conversionType} is not supported.");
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
