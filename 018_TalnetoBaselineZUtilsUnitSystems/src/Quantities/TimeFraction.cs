namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Globalization;
    using UnitsNet;
    using UnitsNet.InternalHelpers;
    using UnitsNet.Units;
    using Talneto.BaselineZ.Utils.UnitSystems.Units;


    /// <summary>
    /// Immutable dimensionless quantity: a value plus one of five units, converted through the base
    /// unit One. DayPerDay, HourPerHour and SecondPerSecond carry the same number as One; only
    /// Percent scales, by 0.01. Equality, comparison and arithmetic all convert the right operand
    /// into the left operand's unit first.
    /// </summary>
    public struct TimeFraction: IQuantity<TimeFractionUnit>, IQuantity, IComparable, IConvertible, IFormattable, IEquatable<TimeFraction>, IComparable<TimeFraction>
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        private readonly double _value;
        /// <summary>
        /// Nullable so that default(TimeFraction) is recognisable; a struct made by the default
        /// constructor has no unit and Unit then reports BaseUnit, so such a value reads as 0 One.
        /// </summary>
        private readonly TimeFractionUnit? _unit;
        static TimeFraction()
        {
            // BaseUnit must be set before MaxValue, MinValue and Zero are built, because their
            // constructors read it; moving this line down would pass the Undefined enum value and
            // the constructor would throw during type initialisation.
            BaseUnit = TimeFractionUnit.One;
            MaxValue = new TimeFraction(double.MaxValue, BaseUnit);
            MinValue = new TimeFraction(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is excluded so that Units lists only members that can be used to build a
            // quantity; any unit added to the enum appears here automatically but still needs
            // cases in both conversion switches.
            Units = Enum.GetValues(typeof(TimeFractionUnit)).Cast<TimeFractionUnit>().Except(new TimeFractionUnit[]{TimeFractionUnit.Undefined}).ToArray();
            // Zero must exist before Info is built, since it is handed to QuantityInfo as the zero
            // value.
            Zero = new TimeFraction(0, BaseUnit);
            BaseDimensions = UnitsNet.BaseDimensions.Dimensionless;
            // Every unit maps to BaseUnits.Undefined, so GetUnitInfosFor on any real unit system
            // is expected to find nothing, and the UnitSystem overloads then throw their "No units
            // were found" exception.
            Info = new UnitsNet.QuantityInfo<TimeFractionUnit>("TimeFraction", new UnitsNet.UnitInfo<TimeFractionUnit>[] {
                new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TimeFractionUnit>(TimeFractionUnit.DayPerDay, UnitsNet.BaseUnits.Undefined),
                new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TimeFractionUnit>(TimeFractionUnit.HourPerHour, UnitsNet.BaseUnits.Undefined),
                new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TimeFractionUnit>(TimeFractionUnit.One, UnitsNet.BaseUnits.Undefined),
                new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TimeFractionUnit>(TimeFractionUnit.Percent, UnitsNet.BaseUnits.Undefined),
                new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TimeFractionUnit>(TimeFractionUnit.SecondPerSecond, UnitsNet.BaseUnits.Undefined),
            }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     A new instance of the TimeFraction struct.
        /// </summary>
        /// <param name="value">
        ///     The numeric value.
        /// </param>
        /// <param name="unit">
        ///     The unit representation.
        /// </param>
        public TimeFraction(double value, TimeFractionUnit unit)
        {
            // Rejects Undefined so every constructed instance has a real unit; GetValueInBaseUnit
            // and GetValueAs have no case for Undefined and would throw later otherwise.
            if(unit == TimeFractionUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // The Guard helper validates the number before it is stored; NaN and infinity are
            // expected to be turned away here, so every arithmetic operator that builds a new
            // instance through this constructor can throw on such a result, for example when
            // dividing by zero.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     A new instance of the TimeFraction struct.
        /// </summary>
        /// <param name="value">
        ///     The numeric value.
        /// </param>
        /// <param name="unitSystem">
        ///     The unit system.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     If <see cref="unitSystem" /> is null.
        /// </exception>
        public TimeFraction(double value, UnitSystem unitSystem)
        {
            // The null check has to come first because the next line dereferences
            // unitSystem.BaseUnits.
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // Only the first matching unit is used when several match; with the Info built above
            // no unit matches, so this usually yields null.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is stored before the unit lookup is checked, but throwing here still
            // discards the whole instance.
            _unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     The <see cref="QuantityInfo" /> for this quantity.
        /// </summary>
        public static UnitsNet.QuantityInfo<TimeFractionUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> for this quantity.
        /// </summary>
        public static UnitsNet.BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of TimeFraction, which is TimeFractionUnit. All conversions go via this value.
        /// </summary>
        public static TimeFractionUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of TimeFraction
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static TimeFraction MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of TimeFraction
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static TimeFraction MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static UnitsNet.QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the TimeFraction quantity.
        /// </summary>
        public static TimeFractionUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static TimeFraction Zero { get; }

        /// <summary>
        /// The numeric value of this quantity
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// Explicit interface member returning the same unit boxed as Enum, for callers that work
        /// with any quantity type.
        /// </summary>
        Enum UnitsNet.IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public TimeFractionUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo{TimeFractionUnit}" /> for this quantity.
        /// </summary>
        public UnitsNet.QuantityInfo<TimeFractionUnit> QuantityInfo => Info;

        /// <summary>
        /// Non-generic view of the same static Info, so generic and non-generic callers see one
        /// metadata object.
        /// </summary>
        UnitsNet.QuantityInfo UnitsNet.IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public UnitsNet.QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public UnitsNet.BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Get TimeFraction in DaysPerDay.
        /// </summary>
        public double DaysPerDay => As(TimeFractionUnit.DayPerDay);

        /// <summary>
        ///     Get TimeFraction in HoursPerHour.
        /// </summary>
        public double HoursPerHour => As(TimeFractionUnit.HourPerHour);

        /// <summary>
        ///     Get TimeFraction in Ones.
        /// </summary>
        public double Ones => As(TimeFractionUnit.One);

        /// <summary>
        ///     Get TimeFraction in Percents.
        /// </summary>
        public double Percents => As(TimeFractionUnit.Percent);

        /// <summary>
        ///     Get TimeFraction in SecondsPerSecond.
        /// </summary>
        public double SecondsPerSecond => As(TimeFractionUnit.SecondPerSecond);

        #endregion

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(TimeFractionUnit unit)
        {
            // A null provider is passed on, letting the abbreviation cache choose its default
            // culture.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(TimeFractionUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Static Factory Methods


        /// <summary>
        ///     Get TimeFraction from DaysPerDay.
        /// </summary>
        public static TimeFraction FromDaysPerDay(QuantityValue daysperday)
        {
            // QuantityValue is narrowed to double here, so a decimal input can lose precision
            // before it reaches the constructor.
            double value = (double) daysperday;
            return new TimeFraction(value, TimeFractionUnit.DayPerDay);
        }
        /// <summary>
        ///     Get TimeFraction from HoursPerHour.
        /// </summary>
        public static TimeFraction FromHoursPerHour(QuantityValue hoursperhour)
        {
            double value = (double) hoursperhour;
            return new TimeFraction(value, TimeFractionUnit.HourPerHour);
        }
        /// <summary>
        ///     Get TimeFraction from Ones.
        /// </summary>
        public static TimeFraction FromOnes(QuantityValue ones)
        {
            double value = (double) ones;
            return new TimeFraction(value, TimeFractionUnit.One);
        }
        /// <summary>
        ///     Get TimeFraction from Percents.
        /// </summary>
        public static TimeFraction FromPercents(QuantityValue percents)
        {
            // The number is stored as given in Percent; FromPercents(50) keeps 50 and its Ones
            // value becomes 0.5 only on conversion.
            double value = (double) percents;
            return new TimeFraction(value, TimeFractionUnit.Percent);
        }
        /// <summary>
        ///     Get TimeFraction from SecondsPerSecond.
        /// </summary>
        public static TimeFraction FromSecondsPerSecond(QuantityValue secondspersecond)
        {
            double value = (double) secondspersecond;
            return new TimeFraction(value, TimeFractionUnit.SecondPerSecond);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.TimeFractionUnit" /> to <see cref="TimeFraction" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>TimeFraction unit value.</returns>
        public static TimeFraction From(QuantityValue value, TimeFractionUnit fromUnit)
        {
            // Also used as the factory callback by Parse and TryParse, so an Undefined unit coming
            // from parsing throws here.
            return new TimeFraction((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as
        ///     "5.5 m", where the value and unit are separated by a space.
        ///     A second quantity can be appended if a whitespace delimiter is used, e.g "1.4 m 54.3 cm" or "5ft 78.9in".
        ///     This method will throw an exception if only a value is passed without a unit, or vice versa.
        /// </summary>
        /// <remarks>
        ///     Very flexible culture-specific format that tries to infer what was meant as input when ambiguity arises, otherwise an exception is thrown.
        ///         Supports the following formats (value types not included, and excludes more esoteric forms like Â10² and Ï=3.14):
        ///         Number formats: Standard (3.14), decimal separators (3.14 or 3,14). Any digit grouping symbols.
        ///         Exponential forms: (1.2e-3, 1.2 × 10⁻³, 1.2 * 10^-3)
        ///         NaN: NaN
        ///         Infinity: Infinity, ∞
        ///         Note that ∞ can be substituted with 8 since it's rotated 90°, however, we can't accept that as valid input since "Infinity" could potentially contain the value 8.
        ///         Note: We can optionally add support for "≃1E+25 â" and \"\\approx1E+25 \\Angstrom\"
        /// </remarks>
        /// <example>
        ///     Length.Parse("5.5 m", new CultureInfo("en-US"));
        ///     Length.Parse("5.5 m");
        ///     Length.Parse("5.5 m".EnglishToCurrentCulture());
        ///     Length.Parse("1ft 2in");
        ///     Length.Parse("1ft 2in".EnglishToCurrentCulture());
        /// </example>
        /// <param name="str">Length as a string with a value and a unit. Very flexible, but all formats may not be recognized. Prefix values with Unit to indicate unit cannot be inferred from. String can consist of multiple quantities of same unit.</param>
        /// <returns>The parsed quantity.</returns>
        /// <exception cref="UnitsNetException">
        ///     Error parsing string.
        /// </exception>
        public static TimeFraction Parse(string str)
        {
            // A null provider leaves the culture choice to the parser.
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as
        ///     "5.5 m", where the value and unit are separated by a space.
        ///     A second quantity can be appended if a whitespace delimiter is used, e.g "1.4 m 54.3 cm" or "5ft 78.9in".
        ///     This method will throw an exception if only a value is passed without a unit, or vice versa.
        /// </summary>
        /// <remarks>
        ///     Very flexible culture-specific format that tries to infer what was meant as input when ambiguity arises, otherwise an exception is thrown.
        ///         Supports the following formats (value types not included, and excludes more esoteric forms like Â10² and Ï=3.14):
        ///         Number formats: Standard (3.14), decimal separators (3.14 or 3,14). Any digit grouping symbols.
        ///         Exponential forms: (1.2e-3, 1.2 × 10⁻³, 1.2 * 10^-3)
        ///         NaN: NaN
        ///         Infinity: Infinity, ∞
        ///         Note that ∞ can be substituted with 8 since it's rotated 90°, however, we can't accept that as valid input since "Infinity" could potentially contain the value 8.
        ///         Note: We can optionally add support for "≃1E+25 â" and \"\\approx1E+25 \\Angstrom\"
        /// </remarks>
        /// <example>
        ///     Length.Parse("5.5 m", new CultureInfo("en-US"));
        ///     Length.Parse("5.5 m");
        ///     Length.Parse("5.5 m".EnglishToCurrentCulture());
        ///     Length.Parse("1ft 2in");
        ///     Length.Parse("1ft 2in".EnglishToCurrentCulture());
        /// </example>
        /// <param name="str">Length as a string with a value and a unit. Very flexible, but all formats may not be recognized. Prefix values with Unit to indicate unit cannot be inferred from. String can consist of multiple quantities of same unit.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null. Defaults to assume same culture as <see cref="UnitAbbreviationsCache"/>, though this behavior may change in future.</param>
        /// <returns>The parsed quantity.</returns>
        /// <exception cref="UnitsNetException">
        ///     Error parsing string.
        /// </exception>
        public static TimeFraction Parse(string str, IFormatProvider provider)
        {
            // The parser finds the number and unit text and builds the result through From;
            // numbers that From rejects surface as exceptions from this call.
            return QuantityParser.Default.Parse<TimeFraction, TimeFractionUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as
        ///     "5.5 m", where the value and unit are separated by a space.
        ///     A second quantity can be appended if a whitespace delimiter is used, e.g "1.4 m 54.3 cm" or "5ft 78.9in".
        ///     This method will throw an exception if only a value is passed without a unit, or vice versa.
        /// </summary>
        /// <remarks>
        ///     Very flexible culture-specific format that tries to infer what was meant as input when ambiguity arises, otherwise an exception is thrown.
        ///         Supports the following formats (value types not included, and excludes more esoteric forms like Â10² and Ï=3.14):
        ///         Number formats: Standard (3.14), decimal separators (3.14 or 3,14). Any digit grouping symbols.
        ///         Exponential forms: (1.2e-3, 1.2 × 10⁻³, 1.2 * 10^-3)
        ///         NaN: NaN
        ///         Infinity: Infinity, ∞
        ///         Note that ∞ can be substituted with 8 since it's rotated 90°, however, we can't accept that as valid input since "Infinity" could potentially contain the value 8.
        ///         Note: We can optionally add support for "≃1E+25 â" and \"\\approx1E+25 \\Angstrom\"
        /// </remarks>
        /// <example>
        ///     TimeFraction.TryParse("5.5 m", new CultureInfo("en-US"), out TimeFraction length);
        ///     TimeFraction.TryParse("5.5 m", out TimeFraction length);
        ///     TimeFraction.TryParse("5.5 m".EnglishToCurrentCulture(), out TimeFraction length);
        ///     TimeFraction.TryParse("1ft 2in", out TimeFraction length);
        ///     TimeFraction.TryParse("1ft 2in".EnglishToCurrentCulture(), out TimeFraction length);
        /// </example>
        /// <param name="str">Length as a string with a value and a unit. Very flexible, but all formats may not be recognized. Prefix values with Unit to indicate unit cannot be inferred from. String can consist of multiple quantities of same unit.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True on success.</returns>
        public static bool TryParse(string str, out TimeFraction result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", such as
        ///     "5.5 m", where the value and unit are separated by a space.
        ///     A second quantity can be appended if a whitespace delimiter is used, e.g "1.4 m 54.3 cm" or "5ft 78.9in".
        /// </summary>
        /// <remarks>
        ///     Very flexible culture-specific format that tries to infer what was meant as input when ambiguity arises, otherwise an exception is thrown.
        ///         Supports the following formats (value types not included, and excludes more esoteric forms like Â10² and Ï=3.14):
        ///         Number formats: Standard (3.14), decimal separators (3.14 or 3,14). Any digit grouping symbols.
        ///         Exponential forms: (1.2e-3, 1.2 × 10⁻³, 1.2 * 10^-3)
        ///         NaN: NaN
        ///         Infinity: Infinity, ∞
        ///         Note that ∞ can be substituted with 8 since it's rotated 90°, however, we can't accept that as valid input since "Infinity" could potentially contain the value 8.
        ///         Note: We can optionally add support for "≃1E+25 â" and \"\\approx1E+25 \\Angstrom\"
        /// </remarks>
        /// <example>
        ///     TimeFraction.TryParse("5.5 m", new CultureInfo("en-US"), out TimeFraction length);
        ///     TimeFraction.TryParse("5.5 m", out TimeFraction length);
        ///     TimeFraction.TryParse("5.5 m".EnglishToCurrentCulture(), out TimeFraction length);
        ///     TimeFraction.TryParse("1ft 2in", out TimeFraction length);
        ///     TimeFraction.TryParse("1ft 2in".EnglishToCurrentCulture(), out TimeFraction length);
        /// </example>
        /// <param name="str">Length as a string with a value and a unit. Very flexible, but all formats may not be recognized. Prefix values with Unit to indicate unit cannot be inferred from. String can consist of multiple quantities of same unit.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null. Defaults to assume same culture as <see cref="UnitAbbreviationsCache"/>, though this behavior may change in future.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True on success.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out TimeFraction result)
        {
            // Goes through the same From factory as Parse, so results are built and checked the
            // same way.
            return QuantityParser.Default.TryParse<TimeFraction, TimeFractionUnit>(
                str,
                provider,
                From,
                out result);
        }

        #endregion

        #region Static Methods to Work with Units

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>TimeFractionUnit unit enum value</returns>
        public static TimeFractionUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>TimeFractionUnit unit enum value</returns>
        public static TimeFractionUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Matches only the unit abbreviations registered for TimeFractionUnit in the default
            // abbreviation cache.
            return UnitParser.Default.Parse<TimeFractionUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">TimeFractionUnit unit enum value</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out TimeFractionUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <param name="unit">TimeFractionUnit unit enum value</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out TimeFractionUnit unit)
        {
            // Returns false instead of throwing when no registered abbreviation matches.
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static TimeFraction operator -(TimeFraction right)
        {
            // Keeps the operand's unit; only the sign changes.
            return new TimeFraction(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="TimeFraction"/> from adding two <see cref="TimeFraction"/>.</summary>
        public static TimeFraction operator +(TimeFraction left, TimeFraction right)
        {
            // The result takes the left operand's unit: 50 Percent + 0.25 One converts 0.25 to 25
            // Percent and gives 75 Percent.
            return new TimeFraction(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="TimeFraction"/> from subtracting two <see cref="TimeFraction"/>.</summary>
        public static TimeFraction operator -(TimeFraction left, TimeFraction right)
        {
            // Same rule as addition: 1 One - 20 Percent gives 1 - 0.2 = 0.8 One.
            return new TimeFraction(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="TimeFraction"/> from multiplying value and <see cref="TimeFraction"/>.</summary>
        public static TimeFraction operator *(double left, TimeFraction right)
        {
            // Scaling keeps the unit of the quantity, so 2 * 30 Percent is 60 Percent.
            return new TimeFraction(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="TimeFraction"/> from multiplying value and <see cref="TimeFraction"/>.</summary>
        public static TimeFraction operator *(TimeFraction left, double right)
        {
            return new TimeFraction(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="TimeFraction"/> from dividing by value.</summary>
        public static TimeFraction operator /(TimeFraction left, double right)
        {
            // Dividing by 0 gives infinity or NaN, which the constructor's number check handles.
            return new TimeFraction(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="TimeFraction"/> by <see cref="TimeFraction"/>.</summary>
        public static double operator /(TimeFraction left, TimeFraction right)
        {
            // Both sides go through One, so the ratio does not depend on unit: 50 Percent / 0.25
            // One = 0.5 / 0.25 = 2. A right operand worth zero gives infinity or NaN as a plain
            // double, with no check.
            return left.Ones / right.Ones;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(TimeFraction left, TimeFraction right)
        {
            // Every relational operator compares in the left operand's unit, so mixed units
            // compare by amount: 40 Percent <= 0.5 One is 40 <= 50.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(TimeFraction left, TimeFraction right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(TimeFraction left, TimeFraction right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(TimeFraction left, TimeFraction right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(TimeFraction left, TimeFraction right)
        {
            // Exact floating-point equality after converting to the base unit; a Percent/One round
            // trip that differs in the last bit compares unequal, so use the tolerance overload
            // for computed values.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(TimeFraction left, TimeFraction right)
        {
            // Defined through == so the two operators stay consistent.
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws instead of ordering first as many CompareTo implementations
            // do.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is TimeFraction objTyped)) throw new ArgumentException("Expected type TimeFraction.", nameof(obj));

            return CompareTo(objTyped);
        }

        /// <inheritdoc />
        public int CompareTo(TimeFraction other)
        {
            // Uses double.CompareTo, which puts NaN before every other value.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }


        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // A null object, or a boxed value of another type on the next line, is simply unequal
            // and never throws.
            if(ReferenceEquals(null, obj)) return false;

            return obj is TimeFraction objTyped && Equals(objTyped);
        }

        /// <inheritdoc />
        public bool Equals(TimeFraction other)
        {
            // Because of the conversion, 50 Percent equals 0.5 One. Equality uses the base
            // unit, so a == b and b == a agree.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     <para>
        ///         Compare equality to another TimeFraction within the given absolute or relative tolerance.
        ///     </para>
        ///     <para>
        ///     See <see href="https://en.wikipedia.org/wiki/Relative_change#Symmetric_percentage_difference_or_symmetric_percentage_error"/> for an explanation on how the comparison is made.
        ///     </para>
        /// </summary>
        /// <param name="other">The other object for the comparison.</param>
        /// <param name="tolerance">Allowed deviation of the compared value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type. Default: <see cref="UnitsNet.ComparisonType.Relative"/></param>
        /// <returns>True if the two values are within the specified tolerance.</returns>
        /// <exception cref="ArgumentOutOfRangeException">
        ///     <para>Tolerance is less than 0.</para>
        /// </exception>
        /// <exception cref="NotImplementedException">
        ///     <paramref name="comparisonType"/> is not <see cref="UnitsNet.ComparisonType.Relative"/> or <see cref="UnitsNet.ComparisonType.Absolute"/>.
        /// </exception>
        /// <remarks>
        ///     For relative comparisons:
        ///     <para>Tolerance is defined as the difference as a percentage of the greater value.</para>
        ///     <para>For example, for a given tolerance of 1 percent (<c>0.01</c>), the following two instances of <see cref="TimeFraction"/> are considered equals since <c>91</c> is <c>1</c> percent less than the greater value of <c>92</c>.</para>
        ///     <para>There is a subtle but noteworthy difference between the two comparison types <see cref="UnitsNet.ComparisonType.Relative"/> basically checks this ratio: <c>difference / larger &lt;= tolerance</c>.
        ///         Whereas <see cref="UnitsNet.ComparisonType.Relative"/> checks <c>difference / smaller &lt;= tolerance</c>.</para>
        /// </remarks>
        public bool Equals(TimeFraction other, double tolerance, UnitsNet.ComparisonType comparisonType)
        {
            // A negative tolerance would make every comparison fail, so it is rejected before any
            // conversion.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
            var thisValue = (double)this.Value;
            // The other value is converted into this unit, so the tolerance is read in this
            // instance's unit for absolute comparisons.
            var otherInThisUnits = other.As(this.Unit);
        
            return UnitsNet.Comparison.Equals(thisValue, otherInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash uses the value in the base unit, so 50 Percent and 0.5 One, being Equal,
            // hash alike.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>Value in new unit.</returns>
        public double As(TimeFractionUnit unit)
        {
            // Same-unit requests return the stored value without arithmetic, so there is no
            // rounding from a round trip.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the specified unit system.
        /// </summary>
        /// <param name="unitSystem">Unit system to convert to.</param>
        /// <returns>Value in new unit system.</returns>
        /// <exception cref="ArgumentNullException">
        ///     If <see cref="unitSystem" /> is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If no mapping exists between this unit and the <see cref="unitSystem" />.
        /// </exception>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // The same unit-system lookup as in the constructor; with the Info above it usually
            // finds nothing and throws.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return firstUnitInfo != null
                ? As(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc />
        double UnitsNet.IQuantity.As(Enum unit)
        {
            // Rejects unit enums of other quantity types, as well as null.
            if(!(unit is TimeFractionUnit unitAsTimeFractionUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TimeFractionUnit)} is supported.", nameof(unit));

            return As(unitAsTimeFractionUnit);
        }

        /// <summary>
        ///     Converts this TimeFraction to another TimeFraction with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A TimeFraction with the specified unit.</returns>
        public TimeFraction ToUnit(TimeFractionUnit unit)
        {
            // Converting through the constructor means an Undefined target unit is caught twice:
            // GetValueAs throws for unknown units before construction.
            var convertedValue = GetValueAs(unit);
            return new TimeFraction(convertedValue, unit);
        }

        /// <inheritdoc />
        UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is TimeFractionUnit unitAsTimeFractionUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TimeFractionUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsTimeFractionUnit);
        }

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first in the unit definitions.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Every defined unit must have a case here; a new enum member without one throws
            // NotImplementedException at the first conversion.
            switch(Unit)
            {
                case TimeFractionUnit.DayPerDay: return _value;
                case TimeFractionUnit.HourPerHour: return _value;
                case TimeFractionUnit.One: return _value;
                // Percent to One divides by 100: 25 Percent becomes 0.25.
                case TimeFractionUnit.Percent: return (_value*0.01d);
                case TimeFractionUnit.SecondPerSecond: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Returns a new instance in One; the receiver is unchanged.
        /// </summary>
        internal TimeFraction ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new TimeFraction(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Same-unit shortcut also avoids the Percent multiply-then-divide, which could change the
        /// last bit of the value.
        /// </summary>
        private double GetValueAs(TimeFractionUnit unit)
        {
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case TimeFractionUnit.DayPerDay: return baseUnitValue;
                case TimeFractionUnit.HourPerHour: return baseUnitValue;
                case TimeFractionUnit.One: return baseUnitValue;
                // Inverse of the Percent step above: 0.25 One becomes 25 Percent. The two switches
                // must stay inverse to each other or round trips drift.
                case TimeFractionUnit.Percent: return baseUnitValue/0.01d;
                case TimeFractionUnit.SecondPerSecond: return baseUnitValue;
                default:
                    // The message names the source unit through Unit, but it is the target unit
                    // that had no case.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <inheritdoc />
        UnitsNet.IQuantity<TimeFractionUnit> UnitsNet.IQuantity<TimeFractionUnit>.ToUnit(TimeFractionUnit unit) => ToUnit(unit);

        /// <summary>
        ///     Converts this TimeFraction to another TimeFraction with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A TimeFraction with the specified unit.</returns>
        public TimeFraction ToUnit(UnitSystem unitSystem)
        {
            // Null check first because BaseUnits is read on the next line.
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return firstUnitInfo != null
                ? ToUnit(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <inheritdoc />
        UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(UnitsNet.UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc />
        UnitsNet.IQuantity<TimeFractionUnit> UnitsNet.IQuantity<TimeFractionUnit>.ToUnit(UnitsNet.UnitSystem unitSystem) => ToUnit(unitSystem);

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" is the general format for both number and abbreviation, using the current UI
            // culture.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format is built from the value's own magnitude, so the number of digits shown
            // depends on the value.
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit with formatting options.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <param name="format">String format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));

            // Falls back to the current UI culture, matching the other ToString overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and the unit abbreviation become format arguments 0 and 1, and the
            // caller's args follow them.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc cref="IQuantity.ToString(string, IFormatProvider)"/>
        public string ToString(string format) => ToString(format, CultureInfo.CurrentUICulture);

        /// <summary>
        ///     Get string representation of value and unit with formatting options.
        /// </summary>
        /// <param name="format">
        ///     The format string. The format follows the <see cref="UnitsNet.UnitAbbreviationsCache.MapToUnitFormatSpecifier(Enum)">format specifiers for UnitsNet quantities</see>.
        /// </param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)  => UnitsNet.QuantityFormatter.Format(this, format, provider);

        #endregion
        #region IConvertible Members

        /// <inheritdoc/>
        TypeCode IConvertible.GetTypeCode()
        {
            // Object, not Double, because the quantity carries a unit besides its number.
            return TypeCode.Object;
        }

        /// <inheritdoc/>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(TimeFraction)} to bool is not supported.");
        }

        /// <inheritdoc/>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // These numeric conversions use the stored value in its own unit, without converting
            // to One: 50 Percent converts to 50, not 0.5. Values outside the target range throw
            // OverflowException.
            return System.Convert.ToByte(_value);
        }

        /// <inheritdoc/>
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(TimeFraction)} to char is not supported.");
        }

        /// <inheritdoc/>
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(TimeFraction)} to DateTime is not supported.");
        }

        /// <inheritdoc/>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return System.Convert.ToDecimal(_value);
        }

        /// <inheritdoc/>
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return System.Convert.ToDouble(_value);
        }

        /// <inheritdoc/>
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return System.Convert.ToInt16(_value);
        }

        /// <inheritdoc/>
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            // System.Convert rounds to the nearest integer, halves to even, so 2.5 becomes 2.
            return System.Convert.ToInt32(_value);
        }

        /// <inheritdoc/>
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return System.Convert.ToInt64(_value);
        }

        /// <inheritdoc/>
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return System.Convert.ToSByte(_value);
        }

        /// <inheritdoc/>
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return System.Convert.ToSingle(_value);
        }

        /// <inheritdoc/>
        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc/>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its metadata are supported; numeric types must go
            // through the typed IConvertible methods above.
            if(conversionType == typeof(TimeFraction))
                return this;
            else if(conversionType == typeof(TimeFractionUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(TimeFraction)} to {conversionType} is not supported.");
        }

        /// <inheritdoc/>
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return System.Convert.ToUInt16(_value);
        }

        /// <inheritdoc/>
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return System.Convert.ToUInt32(_value);
        }

        /// <inheritdoc/>
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return System.Convert.ToUInt64(_value);
        }
        #endregion
    }
}
