using System;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

#nullable enable

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Joule-Thomson coefficient, with Kelvin per Pascal as base unit.
    /// </summary>
    public struct JouleThomsonCoefficient : IQuantity<JouleThomsonCoefficientUnit>, IEquatable<JouleThomsonCoefficient>, IComparable,
        IComparable<JouleThomsonCoefficient>, IConvertible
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
        private readonly JouleThomsonCoefficientUnit? _unit;

        /// <summary>
        /// Statics are assigned in dependency order. BaseUnit must be set before MaxValue, MinValue
        /// and Zero are built from it, and Zero must exist before it is passed into the
        /// QuantityInfo below.
        /// </summary>
        static JouleThomsonCoefficient()
        {
            BaseUnit = JouleThomsonCoefficientUnit.KelvinPerPascal;
            MaxValue = new JouleThomsonCoefficient(double.MaxValue, BaseUnit);
            MinValue = new JouleThomsonCoefficient(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is removed so that Units lists only the five units the constructor
            // accepts. The constructor rejects Undefined.
            Units = Enum.GetValues(typeof(JouleThomsonCoefficientUnit)).Cast<JouleThomsonCoefficientUnit>()
                .Except(new JouleThomsonCoefficientUnit[]{ JouleThomsonCoefficientUnit.Undefined }).ToArray();
            Zero = new JouleThomsonCoefficient(0, BaseUnit);
            // Every unit is registered with BaseUnits.Undefined, so lookups by unit system depend
            // on how QuantityInfo matches Undefined base units. Units added to the enum must also
            // be added here and in both conversion switches.
            Info = new QuantityInfo<JouleThomsonCoefficientUnit>("JouleThomsonCoefficient",
                new UnitInfo<JouleThomsonCoefficientUnit>[]
                {
                    new UnitInfo<JouleThomsonCoefficientUnit>(JouleThomsonCoefficientUnit.DegreeRankinPerPoundForcePerSquareInch, BaseUnits.Undefined),
                    new UnitInfo<JouleThomsonCoefficientUnit>(JouleThomsonCoefficientUnit.DegreeRankinPerThousandPoundForcePerSquareInch, BaseUnits.Undefined),
                    new UnitInfo<JouleThomsonCoefficientUnit>(JouleThomsonCoefficientUnit.KelvinPerBar, BaseUnits.Undefined),
                    new UnitInfo<JouleThomsonCoefficientUnit>(JouleThomsonCoefficientUnit.KelvinPerMegapascal, BaseUnits.Undefined),
                    new UnitInfo<JouleThomsonCoefficientUnit>(JouleThomsonCoefficientUnit.KelvinPerPascal, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public JouleThomsonCoefficient(double value, JouleThomsonCoefficientUnit unit)
        {
            // Undefined is rejected explicitly. Otherwise it would reach the conversion switches
            // and throw NotImplementedException there instead of failing at construction.
            if(unit == JouleThomsonCoefficientUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // The value is checked before it is stored, so NaN and infinities never enter an
            // instance. Every operator below builds its result through this constructor, so an
            // overflow such as double.MaxValue * 2 also throws here instead of producing Infinity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates an instance of the quantity with the given numeric value in the unit system specified by <see cref="UnitSystem"/>.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">If <see cref="UnitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">If no units were found for the given <see cref="UnitSystem"/>.</exception>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public JouleThomsonCoefficient(double value, UnitSystem unitSystem)
        {
            // The null check comes first because unitSystem.BaseUnits is dereferenced on the next
            // line.
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // Only the first matching unit is used. If several units match, which one wins follows
            // the order of the UnitInfo array in the static constructor.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // When nothing matches, _value has already been validated but the constructor still
            // throws, so no partially built instance escapes.
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)); ;
        }

        /// <summary>
        ///     Gets a <see cref="QuantityInfo{TUnitType}"/> for this quantity.
        /// </summary>
        public static QuantityInfo<JouleThomsonCoefficientUnit> Info { get; }

        /// <summary>
        ///     Gets the <see cref="UnitsNet.BaseDimensions"/> for this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } = new BaseDimensions(1, -1, 2, 0, 1, 0, 0);

        /// <summary>
        /// Gets the base unit of JouleThomsonCoefficient.
        /// </summary>
        public static JouleThomsonCoefficientUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of JouleThomsonCoefficient
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static JouleThomsonCoefficient MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of JouleThomsonCoefficient
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static JouleThomsonCoefficient MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType"/> of this quantity.
        /// </summary>
        /// <remarks>
        /// Note: <see cref="QuantityType"/> is deprecated. Use <see cref="Info"/> instead.
        /// </remarks>
        [Obsolete(@"QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the JouleThomsonCoefficient quantity.
        /// </summary>
        public static JouleThomsonCoefficientUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Kelvin per Pascal.
        /// </summary>
        public static JouleThomsonCoefficient Zero { get; }

        /// <inheritdoc />
        public double Value => _value;

        /// <summary>
        /// This explicit implementation exposes the same unit as Unit, boxed as Enum for
        /// non-generic IQuantity callers.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc />
        public JouleThomsonCoefficientUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<JouleThomsonCoefficientUnit> QuantityInfo => Info;

        /// <summary>
        /// The non-generic view returns the same static Info instance as the generic property.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType"/> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions"/> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get JouleThomsonCoefficient in DegreeRankinsPerPoundForcePerSquareInch.
        /// </summary>
        public double DegreeRankinsPerPoundForcePerSquareInch => As(JouleThomsonCoefficientUnit.DegreeRankinPerPoundForcePerSquareInch);

        /// <summary>
        ///     Get JouleThomsonCoefficient in DegreeRankinsPerThousandPoundForcePerSquareInch.
        /// </summary>
        public double DegreeRankinsPerThousandPoundForcePerSquareInch => As(JouleThomsonCoefficientUnit.DegreeRankinPerThousandPoundForcePerSquareInch);

        /// <summary>
        ///     Get JouleThomsonCoefficient in KelvinsPerBar.
        /// </summary>
        public double KelvinsPerBar => As(JouleThomsonCoefficientUnit.KelvinPerBar);

        /// <summary>
        ///     Get JouleThomsonCoefficient in KelvinsPerMegapascal.
        /// </summary>
        public double KelvinsPerMegapascal => As(JouleThomsonCoefficientUnit.KelvinPerMegapascal);

        /// <summary>
        ///     Get JouleThomsonCoefficient in KelvinsPerPascal.
        /// </summary>
        public double KelvinsPerPascal => As(JouleThomsonCoefficientUnit.KelvinPerPascal);

        #endregion

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(JouleThomsonCoefficientUnit unit) => GetAbbreviation(unit, null);

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(JouleThomsonCoefficientUnit unit, IFormatProvider? provider)
        {
            // The abbreviation comes from the shared default cache, so units must have
            // abbreviations registered there. A null provider is passed through, and the cache
            // applies its own culture default.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Static Factory Methods


        /// <summary>
        ///     Get JouleThomsonCoefficient from DegreeRankinsPerPoundForcePerSquareInch.
        /// </summary>
        public static JouleThomsonCoefficient FromDegreeRankinsPerPoundForcePerSquareInch(QuantityValue degreerankinsperpoundforcepersquareinch)
        {
            // QuantityValue is narrowed to double before construction, so any extra precision it
            // carries is lost here.
            double value = (double) degreerankinsperpoundforcepersquareinch;
            return new JouleThomsonCoefficient(value, JouleThomsonCoefficientUnit.DegreeRankinPerPoundForcePerSquareInch);
        }
        /// <summary>
        ///     Get JouleThomsonCoefficient from DegreeRankinsPerThousandPoundForcePerSquareInch.
        /// </summary>
        public static JouleThomsonCoefficient FromDegreeRankinsPerThousandPoundForcePerSquareInch(QuantityValue degreerankinsperthousandpoundforcepersquareinch)
        {
            double value = (double) degreerankinsperthousandpoundforcepersquareinch;
            return new JouleThomsonCoefficient(value, JouleThomsonCoefficientUnit.DegreeRankinPerThousandPoundForcePerSquareInch);
        }
        /// <summary>
        ///     Get JouleThomsonCoefficient from KelvinsPerBar.
        /// </summary>
        public static JouleThomsonCoefficient FromKelvinsPerBar(QuantityValue kelvinsperbar)
        {
            double value = (double) kelvinsperbar;
            return new JouleThomsonCoefficient(value, JouleThomsonCoefficientUnit.KelvinPerBar);
        }
        /// <summary>
        ///     Get JouleThomsonCoefficient from KelvinsPerMegapascal.
        /// </summary>
        public static JouleThomsonCoefficient FromKelvinsPerMegapascal(QuantityValue kelvinspermegapascal)
        {
            double value = (double) kelvinspermegapascal;
            return new JouleThomsonCoefficient(value, JouleThomsonCoefficientUnit.KelvinPerMegapascal);
        }
        /// <summary>
        ///     Get JouleThomsonCoefficient from KelvinsPerPascal.
        /// </summary>
        public static JouleThomsonCoefficient FromKelvinsPerPascal(QuantityValue kelvinsperpascal)
        {
            double value = (double) kelvinsperpascal;
            return new JouleThomsonCoefficient(value, JouleThomsonCoefficientUnit.KelvinPerPascal);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="JouleThomsonCoefficientUnit" /> to <see cref="JouleThomsonCoefficient" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>JouleThomsonCoefficient unit value.</returns>
        public static JouleThomsonCoefficient From(QuantityValue value, JouleThomsonCoefficientUnit fromUnit)
        {
            // This is the delegate handed to the parsers, so every parsed string ends up validated
            // by the constructor.
            return new JouleThomsonCoefficient((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"));
        /// </example>
        /// <remarks>
        ///     Typically called from localized user input.
        ///     The only unit abbreviation supported is the one used in the <code>To*String()</code> methods without arguments.
        /// </remarks>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <returns>The parsed JouleThomsonCoefficient.</returns>
        /// <exception cref="ArgumentNullException">
        ///     <paramref name="str" /> is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     <paramref name="str" /> is empty or consists only of white-space characters.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     <paramref name="str" /> could not be parsed.
        /// </exception>
        public static JouleThomsonCoefficient Parse(string str)
        {
            // A null provider lets the parser fall back to the current culture for both the number
            // and the unit.
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"));
        /// </example>
        /// <remarks>
        ///     Typically called from localized user input.
        ///     The only unit abbreviation supported is the one used in the <code>To*String()</code> methods without arguments.
        /// </remarks>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo" />
        ///     if null.
        /// </param>
        /// <returns>The parsed JouleThomsonCoefficient.</returns>
        /// <exception cref="ArgumentNullException">
        ///     <paramref name="str" /> is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     <paramref name="str" /> is empty or consists only of white-space characters.
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     <paramref name="str" /> could not be parsed.
        /// </exception>
        public static JouleThomsonCoefficient Parse(string str, IFormatProvider? provider)
        {
            // Parsing and unit lookup are delegated to the library parser, and From turns the
            // number and unit it finds into an instance.
            return QuantityParser.Default.Parse<JouleThomsonCoefficient, JouleThomsonCoefficientUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"));
        /// </example>
        /// <remarks>
        ///     Typically called from localized user input.
        ///     The only unit abbreviation supported is the one used in the <code>To*String()</code> methods without arguments.
        /// </remarks>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string? str, out JouleThomsonCoefficient result)
        {
            // Unlike Parse, a null or unparsable string returns false and leaves result at its
            // default, which is zero in Kelvin per Pascal.
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <example>
        ///     Length.Parse("5.5 m", CultureInfo.GetCultureInfo("en-US"));
        /// </example>
        /// <remarks>
        ///     Typically called from localized user input.
        ///     The only unit abbreviation supported is the one used in the <code>To*String()</code> methods without arguments.
        /// </remarks>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string? str, IFormatProvider? provider, out JouleThomsonCoefficient result)
        {
            // Failures are reported through the return value instead of exceptions. The same From
            // delegate still validates the value.
            return QuantityParser.Default.TryParse<JouleThomsonCoefficient, JouleThomsonCoefficientUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>The parsed unit.</returns>
        public static JouleThomsonCoefficientUnit ParseUnit(string str)
        {
            // A null provider means the current culture's abbreviations are used.
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.</param>
        /// <returns>The parsed unit.</returns>
        public static JouleThomsonCoefficientUnit ParseUnit(string str, IFormatProvider? provider)
        {
            // Only unit abbreviations are recognized here. A string that includes a number is not
            // a unit string.
            return UnitParser.Default.Parse<JouleThomsonCoefficientUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">The parsed unit if successful.</param>
        public static bool TryParseUnit(string str, out JouleThomsonCoefficientUnit unit)
        {
            // A null provider means the current culture's abbreviations are used.
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo" /> if null.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out JouleThomsonCoefficientUnit unit)
        {
            // On failure this returns false, and unit holds the enum's default value.
            return UnitParser.Default.TryParse<JouleThomsonCoefficientUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static JouleThomsonCoefficient operator -(JouleThomsonCoefficient right)
        {
            // The unit is kept, so negating does not convert and adds no rounding error.
            return new JouleThomsonCoefficient(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="JouleThomsonCoefficient" /> by adding two <see cref="JouleThomsonCoefficient" />, which must be of the same type.</summary>
        public static JouleThomsonCoefficient operator +(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            // The result takes the left operand's unit, and only the right operand is converted.
            // For example, 1 K/bar + 1e-5 K/Pa gives 2 K/bar.
            return new JouleThomsonCoefficient(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="JouleThomsonCoefficient" /> by subtracting two <see cref="JouleThomsonCoefficient" />, which must be of the same type.</summary>
        public static JouleThomsonCoefficient operator -(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            // As with addition, the result is in the left unit and the right operand is converted
            // into it before subtracting.
            return new JouleThomsonCoefficient(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="JouleThomsonCoefficient" /> by multiplying value with a scalar.</summary>
        public static JouleThomsonCoefficient operator *(double left, JouleThomsonCoefficient right)
        {
            // Scaling keeps the unit, and a product that overflows to infinity is rejected by the
            // constructor.
            return new JouleThomsonCoefficient(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="JouleThomsonCoefficient" /> by multiplying value with a scalar.</summary>
        public static JouleThomsonCoefficient operator *(JouleThomsonCoefficient left, double right)
        {
            return new JouleThomsonCoefficient(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="JouleThomsonCoefficient" /> by dividing value by a scalar.</summary>
        public static JouleThomsonCoefficient operator /(JouleThomsonCoefficient left, double right)
        {
            // Dividing by 0 yields Infinity or NaN, which the constructor rejects with
            // ArgumentException instead of returning a value.
            return new JouleThomsonCoefficient(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing two <see cref="JouleThomsonCoefficient" /> quantities.</summary>
        public static double operator /(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            // Both sides are taken in the base unit, so the ratio does not depend on either stored
            // unit. A zero divisor follows double rules and can give Infinity or NaN, because no
            // constructor runs here.
            return left.KelvinsPerPascal/right.KelvinsPerPascal;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            // The comparison converts right into left's unit, so quantities stored in different
            // units compare by physical size.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        /// <remarks>Caution is advised when using this relational operator.</remarks>
        public static bool operator ==(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            // Equality converts both operands to the base unit and then compares exact doubles, so conversion
            // rounding can make physically equal values in different units unequal.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(JouleThomsonCoefficient left, JouleThomsonCoefficient right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // Null is rejected with an exception instead of being ordered first, and a
            // non-quantity argument is rejected as well.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is JouleThomsonCoefficient objGradient))
                throw new ArgumentException("Expected type JouleThomsonCoefficient.", nameof(obj));

            return CompareTo(objGradient);
        }

        /// <inheritdoc />
        public int CompareTo(JouleThomsonCoefficient other)
        {
            // The other value is converted into this instance's unit before comparing, so
            // CompareTo and Equals both work in this unit.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Compare equality to another JouleThomsonCoefficient within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other JouleThomsonCoefficient to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the absolute difference between the two values is not greater than the specified relative or absolute tolerance.</returns>
        public bool Equals(JouleThomsonCoefficient other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected. Zero is allowed and means exact equality after
            // conversion.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), $"Tolerance must be greater than or equal to 0.");

            // The other quantity is converted into this unit first. For a relative comparison, the
            // tolerance scales with this value.
            return Comparison.Equals(
                value1:(double)this.Value,
                value2:other.As(this.Unit),
                tolerance,
                comparisonType);
        }

        /// <summary>
        ///     <para>
        ///         Returns the hash code for this instance.
        ///     </para>
        /// </summary>
        /// <returns>
        ///     A 32-bit signed integer that is the hash code for this instance.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash combines the quantity name and the value in the base unit.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Equality / IEquatable<JouleThomsonCoefficient>

        /// <summary>Indicates whether the current object is equal to another object of the same type.</summary>
        /// <param name="obj">An object to compare with this object.</param>
        public override bool Equals(object obj)
        {
            // Only a boxed JouleThomsonCoefficient can be equal. Any other type, or null, returns
            // false.
            if(obj is null || !(obj is JouleThomsonCoefficient otherQuantity))
                return false;

            return Equals(otherQuantity);
        }

        /// <summary>Indicates whether the current quantity is equal to another quantity.</summary>
        /// <param name="other">A quantity to compare with this quantity.</param>
        public bool Equals(JouleThomsonCoefficient other)
        {
            // The comparison is exact, after converting both values to the base unit. Use the
            // tolerance overload when values come from conversions.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        #endregion

        /// <summary>
        ///     Converts the current value of the quantity in the specified unit by IFormatProvider to
        ///     an System.Double equivalent.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>Value of the quantity converted to <paramref name="unit" />.</returns>
        public double As(JouleThomsonCoefficientUnit unit)
        {
            // Same-unit requests return the stored value untouched, so no rounding occurs.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts the current value of the quantity to the specified <see cref="UnitSystem" />
        ///     as an System.Double equivalent.
        /// </summary>
        /// <param name="unitSystem">Unit system to convert to.</param>
        /// <returns>Value of the quantity in the base units of the specified unit system.</returns>
        /// <exception cref="ArgumentNullException">If <see cref="UnitSystem" /> is null.</exception>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // The first matching unit is used, and an ArgumentException is thrown when the unit
            // system matches none.
            return (firstUnitInfo != null) ? As(firstUnitInfo.Value) :
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        double IQuantity.As(Enum unit)
        {
            // Units of other quantities are refused with ArgumentException instead of being
            // converted.
            if(!(unit is JouleThomsonCoefficientUnit unitAsJouleThomsonCoefficientUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(JouleThomsonCoefficientUnit)} is supported.", nameof(unit));

            return As(unitAsJouleThomsonCoefficientUnit);
        }

        /// <summary>
        ///     Converts this JouleThomsonCoefficient to another JouleThomsonCoefficient with the unit representation
        ///     <paramref name="unit" />.
        /// </summary>
        /// <returns>A JouleThomsonCoefficient with the specified unit.</returns>
        public JouleThomsonCoefficient ToUnit(JouleThomsonCoefficientUnit unit)
        {
            // A new instance is returned, and the original keeps its unit. A round trip between
            // units can differ in the last bits.
            var convertedValue = GetValueAs(unit);
            return new JouleThomsonCoefficient(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Only this quantity's unit enum is accepted. Other enums throw.
            if(!(unit is JouleThomsonCoefficientUnit unitAsJouleThomsonCoefficientUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(JouleThomsonCoefficientUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsJouleThomsonCoefficientUnit);
        }

        /// <summary>
        /// Converts the current value + unit to the base unit.
        /// This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // The first step of every conversion: the stored value is scaled into Kelvin per
            // Pascal.
            switch (Unit)
            {
                // 0.555555555555556 is 5/9, the size of one Rankine degree in kelvins, and
                // 6894.75729316836 is pascals per psi. For example, 1 R/psi ≈ 0.5556 / 6894.76 ≈
                // 8.058e-5 K/Pa.
                case JouleThomsonCoefficientUnit.DegreeRankinPerPoundForcePerSquareInch: return _value * 0.555555555555556 / 6894.75729316836;
                // Here the pressure unit is a thousand psi, so the divisor is 1000 times larger.
                // For example, 1 R per 1000 psi ≈ 8.058e-8 K/Pa.
                case JouleThomsonCoefficientUnit.DegreeRankinPerThousandPoundForcePerSquareInch: return _value * 0.555555555555556 / 6.89475729316836E+06;
                // One bar is 1e5 Pa, so 1 K/bar is 1e-5 K/Pa.
                case JouleThomsonCoefficientUnit.KelvinPerBar: return _value / 1e5;
                // One megapascal is 1e6 Pa, so 2 K/MPa is 2e-6 K/Pa.
                case JouleThomsonCoefficientUnit.KelvinPerMegapascal: return _value / 1e6;
                case JouleThomsonCoefficientUnit.KelvinPerPascal: return _value;
                default:
                    // This is reached only for an enum value missing from the cases above. The
                    // constructor keeps Undefined out.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// This is a convenience for library code that needs values normalized to Kelvin per
        /// Pascal.
        /// </summary>
        internal JouleThomsonCoefficient ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new JouleThomsonCoefficient(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// A same-unit request returns early, so operators on equal units do no arithmetic.
        /// </summary>
        private double GetValueAs(JouleThomsonCoefficientUnit unit)
        {
            if (Unit == unit)
                return _value;

            // Other conversions go through the base unit in two steps, and each step can add
            // rounding.
            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                // This is the inverse of the factor applied in GetValueInBaseUnit. For example,
                // 8.058e-5 K/Pa gives back about 1 R/psi.
                case JouleThomsonCoefficientUnit.DegreeRankinPerPoundForcePerSquareInch: return (baseUnitValue / 0.555555555555556) * 6894.75729316836;
                case JouleThomsonCoefficientUnit.DegreeRankinPerThousandPoundForcePerSquareInch: return (baseUnitValue / 0.555555555555556) * 6.89475729316836E+06;
                // The inverse of the bar case: 1e-5 K/Pa × 1e5 = 1 K/bar.
                case JouleThomsonCoefficientUnit.KelvinPerBar: return baseUnitValue*1e5;
                case JouleThomsonCoefficientUnit.KelvinPerMegapascal: return baseUnitValue*1e6;
                case JouleThomsonCoefficientUnit.KelvinPerPascal: return baseUnitValue;
                default:
                    // The message names both units. Any unit missing from either switch ends up
                    // here.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        ///     Converts the current value of the quantity to the specified <see cref="UnitSystem" />
        ///     as a JouleThomsonCoefficient quantity.
        /// </summary>
        /// <param name="unitSystem">Unit system to convert to.</param>
        /// <returns>JouleThomsonCoefficient quantity in the newly specified unit representation.</returns>
        /// <exception cref="ArgumentNullException">If <see cref="UnitSystem" /> is null.</exception>
        public JouleThomsonCoefficient ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // The first matching unit is used, and an ArgumentException is thrown when the unit
            // system matches none.
            return (firstUnitInfo != null) ? ToUnit(firstUnitInfo.Value) :
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            // This forwards to the typed overload, so the same unit system rules and exceptions
            // apply.
            return this.ToUnit(unitSystem);
        }

        IQuantity<JouleThomsonCoefficientUnit> IQuantity<JouleThomsonCoefficientUnit>.ToUnit(JouleThomsonCoefficientUnit unit)
        {
            // This forwards to the typed overload, which validates through the constructor.
            return this.ToUnit(unit);
        }

        IQuantity<JouleThomsonCoefficientUnit> IQuantity<JouleThomsonCoefficientUnit>.ToUnit(UnitSystem unitSystem)
        {
            // This forwards to the typed overload, so the same unit system rules and exceptions
            // apply.
            return this.ToUnit(unitSystem);
        }

        /// <summary>
        ///     Returns the value of this quantity as a formatted string.
        /// </summary>
        /// <returns>The value as a string.</returns>
        public override string ToString()
        {
            // The general format is used with CurrentUICulture, which is the culture passed on by
            // ToString(string).
            return ToString("g");
        }

        /// <summary>
        ///     Returns the value of this quantity as a formatted string.
        /// </summary>
        /// <param name="provider">An object that supplies culture-specific formatting information.</param>
        /// <returns>The value as a string.</returns>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Returns the value of this quantity as a formatted string.
        /// </summary>
        /// <param name="provider">An object that supplies culture-specific formatting information.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>The value as a string.</returns>
        [Obsolete(
            "This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            // The digit count is turned into a format string that depends on the magnitude of the
            // value.
            string format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Returns the value of this quantity as a formatted string. If <paramref name="args" /> is specified, the payload is
        ///     passed as arguments to <see cref="string.Format(IFormatProvider,string,object[])" />.
        /// </summary>
        /// <param name="provider">An object that supplies culture-specific formatting information.</param>
        /// <param name="format">Format string using the {0} value and {1} unit placeholders.</param>
        /// <param name="args">Arguments to pass along with value and unit to format.</param>
        /// <returns>The value as a string.</returns>
        [Obsolete(
            "This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object?[] args)
        {
            // Both arguments are checked before formatting, because string.Format would fail later
            // on a null format.
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, not the current culture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and unit abbreviation become arguments {0} and {1}, and the caller's args
            // follow them.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }
        
        /// <summary>
        ///     Returns the value of this quantity as a formatted string.
        /// </summary>
        /// <param name="format">
        ///     Format string using the {0} value and {1} unit placeholders. User
        ///     <see
        ///         cref="JouleThomsonCoefficient.GetAbbreviation(JouleThomsonCoefficientUnit, IFormatProvider)" />
        ///     to get the unit abbreviation.
        /// </param>
        /// <returns>The value as a string.</returns>
        public string ToString(string? format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Returns the value of this quantity as a formatted string using the specified culture-info to get the unit
        ///     abbreviation.
        /// </summary>
        /// <param name="format">
        ///     Format string using the {0} value and {1} unit placeholders. User
        ///     <see
        ///         cref="JouleThomsonCoefficient.GetAbbreviation(JouleThomsonCoefficientUnit, IFormatProvider)" />
        ///     to get the unit abbreviation.
        /// </param>
        /// <param name="provider">An object that supplies culture-specific formatting information.</param>
        /// <returns>The value as a string.</returns>
        public string ToString(string? format, IFormatProvider? provider)
        {
            // QuantityFormatter applies the format codes. A null format or provider is passed
            // through to it.
            return QuantityFormatter.Format(this, format, provider);
        }

        #region Explicit implementation of IConvertible

        TypeCode IConvertible.GetTypeCode()
        {
            // Object is returned because the quantity is not a primitive type code.
            return TypeCode.Object;
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            // The stored value is used in its own unit, without converting to the base unit. This
            // is true for every numeric conversion below.
            return Convert.ToSingle(_value);
        }

        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(JouleThomsonCoefficient)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            // The conversion rounds to the nearest integer and throws OverflowException outside 0
            // to 255, including negative values.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(JouleThomsonCoefficient)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(JouleThomsonCoefficient)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
            // Convert.ToDecimal throws OverflowException for magnitudes above decimal's range.
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider? provider)
        {
            return Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider? provider)
        {
            return Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider? provider)
        {
            // Rounding to even applies, so 2.5 becomes 2, and out-of-range values throw
            // OverflowException.
            return Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider? provider)
        {
            return Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider? provider)
        {
            return Convert.ToSByte(_value);
        }

        string IConvertible.ToString(IFormatProvider? provider)
        {
            // This matches ToString(provider), using the "g" format.
            return this.ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            // Only the quantity itself and its metadata types are supported. Any other target type
            // throws InvalidCastException.
            if (conversionType == typeof(JouleThomsonCoefficient))
                return this;
            else if (conversionType == typeof(JouleThomsonCoefficientUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(JouleThomsonCoefficient)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
            // Unsigned targets throw OverflowException for negative values.
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider? provider)
        {
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider? provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
