using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;
using System.Numerics;
using System.Runtime.CompilerServices;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using Talneto.BaselineZ.Utils.UnitSystems;
// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// PageUnits
    /// </summary>
    public struct PageUnits : 
        IQuantity<PageUnitsUnit>, IQuantity, IFormattable, IEquatable<PageUnits>, IComparable, IComparable<PageUnits>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;
        /// <summary>
        /// Null only in a default-constructed struct, which never runs a constructor; Unit then
        /// reads as BaseUnit, so default(PageUnits) behaves as 0 pixels.
        /// </summary>
        private readonly PageUnitsUnit? _unit;

        /// <summary>
        /// Order matters here. BaseUnit is assigned first because MaxValue, MinValue and Zero are
        /// built from it, and Info is built last because it takes Zero and BaseDimensions, which
        /// must already be set.
        /// </summary>
        static PageUnits()
        {
            // Pixels is the pivot for every conversion. Each unit is multiplied into pixels and
            // then divided out into the target unit.
            BaseUnit = PageUnitsUnit.Pixels;
            // MaxValue and MinValue hold the double extremes in pixels. Converting them to a unit
            // with a factor above 1, such as inches, divides them down, while converting another
            // unit's large value up into pixels can overflow to infinity.
            MaxValue = new PageUnits(double.MaxValue, BaseUnit);
            MinValue = new PageUnits(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is left out because the constructor rejects it, so every entry here can be
            // used to build a quantity.
            Units = Enum.GetValues(typeof(PageUnitsUnit)).Cast<PageUnitsUnit>().Except(new PageUnitsUnit[]{ PageUnitsUnit.Undefined}).ToArray();
            Zero = new PageUnits(0, BaseUnit);
            // The quantity is treated as dimensionless, so UnitsNet dimension checks see no length
            // here.
            BaseDimensions = BaseDimensions.Dimensionless;
            // Every unit is registered with BaseUnits.Undefined. The UnitSystem overloads search
            // this list by base units and take the first match.
            Info = new QuantityInfo<PageUnitsUnit>("PageUnits", new UnitInfo<PageUnitsUnit>[]
            {
                new UnitInfo<PageUnitsUnit>(PageUnitsUnit.Centimeter, BaseUnits.Undefined),
                new UnitInfo<PageUnitsUnit>(PageUnitsUnit.Inch, BaseUnits.Undefined),
                new UnitInfo<PageUnitsUnit>(PageUnitsUnit.Millimeter, BaseUnits.Undefined),
                new UnitInfo<PageUnitsUnit>(PageUnitsUnit.Pixels, BaseUnits.Undefined),
                new UnitInfo<PageUnitsUnit>(PageUnitsUnit.Points, BaseUnits.Undefined),
            }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// The quantity info.
        /// </summary>
        public static QuantityInfo<PageUnitsUnit> Info { get; }
        /// <summary>
        /// The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }
    #region Constructors

        /// <summary>
        /// Creates the quantity with the given value and unit.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit to construct this quantity with.</param>
        public PageUnits(double value, PageUnitsUnit unit)
        {
            // Undefined is rejected before anything is stored, so a constructed quantity always
            // has a unit that GetValueInBaseUnit can convert.
            if(unit == PageUnitsUnit.Undefined) throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            // Guard.EnsureValidNumber rejects NaN and infinities. Every operator that builds a new
            // PageUnits therefore throws instead of producing a non-finite quantity, for example
            // when dividing by 0.0 or when a product overflows.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates the quantity with a given unit system.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">If the unit system is null.</exception>
        /// <exception cref="ArgumentException">If no unit was found for the given unit system.</exception>
        public PageUnits(double value, UnitSystem unitSystem)
        {
            // This check must come first because the lookup below dereferences unitSystem.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The first unit whose registered base units match is taken. If nothing matches,
            // FirstOrDefault yields null and the throw below fires.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits)
                .FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is validated before the unit lookup fails, so an invalid number is
            // reported ahead of a missing unit.
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
    }
    #endregion
    #region Static

        /// <summary>
        /// The base unit of PageUnits, which is Pixels. All conversions go via this value.
        /// </summary>
        public static PageUnitsUnit BaseUnit { get; }
        /// <summary>
        /// Represents the largest possible value of PageUnits
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static PageUnits MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of PageUnits
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static PageUnits MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        /// All units of measurement for the PageUnits quantity.
        /// </summary>
        public static PageUnitsUnit[] Units { get; }

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit Pixels.
        /// </summary>
        public static PageUnits Zero { get; }

        #endregion

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// The explicit interface member exposes the same resolved unit, so a default struct
        /// reports Pixels through IQuantity as well.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        /// The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public PageUnitsUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        #region Properties

        /// <inheritdoc/>
        public QuantityInfo<PageUnitsUnit> QuantityInfo => Info;

        /// <summary>
        /// The explicit non-generic view returns the same static Info instance as the generic
        /// property.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        /// The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        /// Get PageUnits in Centimeters.
        /// </summary>
        public double Centimeters => As(PageUnitsUnit.Centimeter);

        /// <summary>
        /// Get PageUnits in Inches.
        /// </summary>
        public double Inches => As(PageUnitsUnit.Inch);

        /// <summary>
        /// Get PageUnits in Millimeters.
        /// </summary>
        public double Millimeters => As(PageUnitsUnit.Millimeter);

        /// <summary>
        /// Get PageUnits in Pixels.
        /// </summary>
        public double Pixels => As(PageUnitsUnit.Pixels);

        /// <summary>
        /// Get PageUnits in Points.
        /// </summary>
        public double Points => As(PageUnitsUnit.Points);

        #endregion

        #region Static Methods
        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">PageUnits unit value.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(PageUnitsUnit unit)
        {
            // A null provider is passed on, so the abbreviation cache picks the culture itself.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">PageUnits unit value.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(PageUnitsUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

    #endregion

        #region Static Factory Methods


        /// <summary>
        ///     Get PageUnits from Centimeters.
        /// </summary>
        public static PageUnits FromCentimeters(QuantityValue centimeters)
        {
            // QuantityValue is narrowed to double here. A decimal input can lose digits beyond
            // double precision before the constructor validates it.
            double value = (double) centimeters;
            return new PageUnits(value, PageUnitsUnit.Centimeter);
        }

        /// <summary>
        ///     Get PageUnits from Inches.
        /// </summary>
        public static PageUnits FromInches(QuantityValue inches)
        {
            double value = (double) inches;
            return new PageUnits(value, PageUnitsUnit.Inch);
        }

        /// <summary>
        ///     Get PageUnits from Millimeters.
        /// </summary>
        public static PageUnits FromMillimeters(QuantityValue millimeters)
        {
            double value = (double) millimeters;
            return new PageUnits(value, PageUnitsUnit.Millimeter);
        }

        /// <summary>
        ///     Get PageUnits from Pixels.
        /// </summary>
        public static PageUnits FromPixels(QuantityValue pixels)
        {
            double value = (double) pixels;
            return new PageUnits(value, PageUnitsUnit.Pixels);
        }

        /// <summary>
        ///     Get PageUnits from Points.
        /// </summary>
        public static PageUnits FromPoints(QuantityValue points)
        {
            double value = (double) points;
            return new PageUnits(value, PageUnitsUnit.Points);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="PageUnitsUnit" /> to <see cref="PageUnits" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>PageUnits unit value.</returns>
        public static PageUnits From(QuantityValue value, PageUnitsUnit fromUnit)
        {
            // This is also the factory delegate that the parsers below call once they have read
            // the number and unit.
            return new PageUnits((double)value, fromUnit);
        }

        #endregion
        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        ///
        /// <remarks>
        ///     This method is intended parsing of user input and converstion of @quot;&lt;number&gt;
        ///     &lt;unit&gt;&quot; string in the current UI culture. Explicit parameter override of
        ///     number and unit separators is no longer supported as of v3.0. If you need to override
        ///     the current thread UI culture, call
        ///     `<see href="https://docs.microsoft.com/en-us/dotnet/api/system.threading.thread.currentuiculture#System_Threading_Thread_CurrentUICulture" />`.
        ///     If you need to parse or format a string in a fixed format, consider using
        ///     `<see href="https://docs.microsoft.com/en-us/dotnet/api/system.globalization.cultureinfo.invariantculture" />`
        ///     instead.
        /// </remarks>
        ///
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        ///
        /// <returns>
        ///     The parsed <see cref="PageUnits" />.
        /// </returns>
        ///
        /// <exception cref="ArgumentNullException">
        ///     The exception that is thrown when <paramref name="str" /> is <c>null</c> or an empty string.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     The exception that is thrown when <paramref name="str" /> contains an invalid quantity.
        /// </exception>
        /// <exception cref="OverflowException">
        ///     The exception that is thrown when <paramref name="str" /> contains a quantity which is outside of the representable range.
        /// </exception>
        public static PageUnits Parse(string str)
        {
            // A null provider lets the parser choose its default culture, so the result can differ
            // between machines with different UI cultures.
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        ///
        /// <remarks>
        ///     This method is intended parsing of user input and converstion of @quot;&lt;number&gt;
        ///     &lt;unit&gt;&quot; string in the current UI culture. Explicit parameter override of
        ///     number and unit separators is no longer supported as of v3.0. If you need to override
        ///     the current thread UI culture, call
        ///     `<see href="https://docs.microsoft.com/en-us/dotnet/api/system.threading.thread.currentuiculture#System_Threading_Thread_CurrentUICulture" />`.
        ///     If you need to parse or format a string in a fixed format, consider using
        ///     `<see href="https://docs.microsoft.com/en-us/dotnet/api/system.globalization.cultureinfo.invariantculture" />`
        ///     instead.
        /// </remarks>
        ///
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="GlobalConfiguration.DefaultCulture" /> if null.
        ///     If a <see cref="GlobalConfiguration.DefaultCulture" /> is not set,
        ///	    <see cref="CultureInfo.CurrentUICulture"/> is used.
        /// </param>
        ///
        /// <returns>
        ///     The parsed <see cref="PageUnits" />.
        /// </returns>
        ///
        /// <exception cref="ArgumentNullException">
        ///     The exception that is thrown when <paramref name="str" /> is <c>null</c> or an empty string.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     The exception that is thrown when <paramref name="str" /> contains an invalid quantity.
        /// </exception>
        /// <exception cref="OverflowException">
        ///     The exception that is thrown when <paramref name="str" /> contains a quantity which is outside of the representable range.
        /// </exception>
        public static PageUnits Parse(string str, IFormatProvider provider)
        {
            // The parser splits the text into number and unit and then calls From, so the unit
            // checks and number validation of the constructor apply to parsed input too.
            return QuantityParser.Default.Parse<PageUnits, PageUnitsUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        ///
        /// <remarks>
        ///     This method is intended parsing of user input and converstion of @quot;&lt;number&gt;
        ///     &lt;unit&gt;&quot; string in the current UI culture. Explicit parameter override of
        ///     number and unit separators is no longer supported as of v3.0. If you need to override
        ///     the current thread UI culture, call
        ///     `<see href="https://docs.microsoft.com/en-us/dotnet/api/system.threading.thread.currentuiculture#System_Threading_Thread_CurrentUICulture" />`.
        ///     If you need to parse or format a string in a fixed format, consider using
        ///     `<see href="https://docs.microsoft.com/en-us/dotnet/api/system.globalization.cultureinfo.invariantculture" />`
        ///     instead.
        /// </remarks>
        ///
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        ///
        /// <returns>
        ///     True if successful, otherwise false.
        /// </returns>
        ///
        /// <exception cref="ArgumentNullException">
        ///     The exception that is thrown when <paramref name="str" /> is null or an empty string.
        /// </exception>
        public static bool TryParse(string str, out PageUnits result)
        {
            // This goes through the same null-provider path as Parse, but failure is reported
            // through the return value instead of an exception.
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        ///
        /// <remarks>
        ///     This method is intended parsing of user input and converstion of @quot;&lt;number&gt;
        ///     &lt;unit&gt;&quot; string in the current UI culture. Explicit parameter override of
        ///     number and unit separators is no longer supported as of v3.0. If you need to override
        ///     the current thread UI culture, call
        ///     `<see href="https://docs.microsoft.com/en-us/dotnet/api/system.threading.thread.currentuiculture#System_Threading_Thread_CurrentUICulture" />`.
        ///     If you need to parse or format a string in a fixed format, consider using
        ///     `<see href="https://docs.microsoft.com/en-us/dotnet/api/system.globalization.cultureinfo.invariantculture" />`
        ///     instead.
        /// </remarks>
        ///
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="GlobalConfiguration.DefaultCulture" /> if null.
        ///     If a <see cref="GlobalConfiguration.DefaultCulture" /> is not set,
        ///	    <see cref="CultureInfo.CurrentUICulture"/> is used.
        /// </param>
        /// <param name="result">
        ///     Resulting unit quantity if successful.
        /// </param>
        ///
        /// <returns>
        ///     True if successful, otherwise false.
        /// </returns>
        ///
        /// <exception cref="ArgumentNullException">
        ///     The exception that is thrown when <paramref name="str" /> is null or an empty string.
        /// </exception>
        public static bool TryParse(string str, IFormatProvider provider, out PageUnits result)
        {
            // On failure, result holds default(PageUnits), which reads as 0 pixels.
            return QuantityParser.Default.TryParse<PageUnits, PageUnitsUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <returns>Unit abbreviation string.</returns>
        public static PageUnitsUnit ParseUnit(string str)
        {
            // Only the unit part is parsed here, through the abbreviation lookup, with the same
            // culture fallback as Parse.
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="GlobalConfiguration.DefaultCulture" /> if null.
        ///     If a <see cref="GlobalConfiguration.DefaultCulture" /> is not set,
        ///	    <see cref="CultureInfo.CurrentUICulture"/> is used.
        /// </param>
        /// <returns>Unit abbreviation string.</returns>
        public static PageUnitsUnit ParseUnit(string str, IFormatProvider provider)
        {
            // The unit is looked up among the abbreviations registered for PageUnitsUnit in the
            // chosen culture.
            return UnitParser.Default.Parse<PageUnitsUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="unit">
        ///     Resulting unit if successful.
        /// </param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out PageUnitsUnit unit)
        {
            // This mirrors ParseUnit, but reports failure through the return value.
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="GlobalConfiguration.DefaultCulture" /> if null.
        ///     If a <see cref="GlobalConfiguration.DefaultCulture" /> is not set,
        ///	    <see cref="CultureInfo.CurrentUICulture"/> is used.
        /// </param>
        /// <param name="unit">
        ///     Resulting unit if successful.
        /// </param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out PageUnitsUnit unit)
        {
            // On failure, unit holds the enum default.
            return UnitParser.Default.TryParse<PageUnitsUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static PageUnits operator -(PageUnits right)
        {
            // Only the value is negated and the unit is kept, so -(3 in) is -3 in, not -288 px.
            return new PageUnits(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="PageUnits"/> from adding two <see cref="PageUnits"/>.</summary>
        public static PageUnits operator +(PageUnits left, PageUnits right)
        {
            // The right operand is converted into the left operand's unit, and the result keeps
            // that unit. For example, 1 in + 96 px gives 2 in, while 96 px + 1 in gives 192 px.
            return new PageUnits(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="PageUnits"/> from subtracting two <see cref="PageUnits"/>.</summary>
        public static PageUnits operator -(PageUnits left, PageUnits right)
        {
            // The result is in the left operand's unit, as with addition. For example, 1 in - 48
            // px gives 0.5 in.
            return new PageUnits(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="PageUnits"/> from multiplying value and <see cref="PageUnits"/>.</summary>
        public static PageUnits operator *(double left, PageUnits right)
        {
            // Scaling keeps the unit unchanged. An overflowing product becomes infinity and is
            // rejected by the constructor.
            return new PageUnits(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="PageUnits"/> from multiplying value and <see cref="PageUnits"/>.</summary>
        public static PageUnits operator *(PageUnits left, double right)
        {
            // This is the same as the scalar-first overload, with the operands the other way
            // round.
            return new PageUnits(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="PageUnits"/> from dividing <see cref="PageUnits"/> by value.</summary>
        public static PageUnits operator /(PageUnits left, double right)
        {
            // A zero divisor gives infinity, or NaN for 0/0, which the constructor rejects with an
            // exception.
            return new PageUnits(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="PageUnits"/> by <see cref="PageUnits"/>.</summary>
        public static double operator /(PageUnits left, PageUnits right)
        {
            // Both sides are converted to pixels so the units cancel. For example, 1 in / 48 px =
            // 96 / 48 = 2. A zero right-hand side is not guarded here, so it returns infinity or
            // NaN rather than throwing.
            return left.Pixels / right.Pixels;
        }

        #endregion

        #region Comparison Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(PageUnits left, PageUnits right)
        {
            // The right operand is converted into the left operand's unit before comparing.
            // Because the factors are rounded, a mixed-unit comparison can differ from the same
            // comparison made in pixels.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(PageUnits left, PageUnits right)
        {
            // The right operand is converted into the left operand's unit, as for the other
            // comparisons.
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(PageUnits left, PageUnits right)
        {
            // The right operand is converted into the left operand's unit, as for the other
            // comparisons.
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(PageUnits left, PageUnits right)
        {
            // The right operand is converted into the left operand's unit, as for the other
            // comparisons.
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(PageUnits left, PageUnits right)
        {
            // This is exact equality after converting both operands to pixels, not a
            // tolerance check.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(PageUnits left, PageUnits right)
        {
            // This is defined through == so that the two operators always agree.
            return !(left == right);
        }

        #endregion

        #region IComparable, IComparable<T>

        /// <summary>
        /// Compare to another <see cref="PageUnits"/>.
        /// </summary>
        /// <returns>Value less than zero if this is less than object, zero if equal and greater than zero if this is greater than obj.</returns>
        /// <exception cref="ArgumentException">Expected another <see cref = "PageUnits" /> type.</exception>
        /// <exception cref="ArgumentNullException">Obj is null.</exception>
        public int CompareTo(object obj)
        {
            // A null argument throws here, unlike Equals(object), which returns false for null.
            if(obj == null) throw new ArgumentNullException("obj");

            // Any other type is rejected, including other UnitsNet quantities of the same value.
            if(!(obj is PageUnits objPageUnits))
                throw new ArgumentException("Expected type PageUnits.", "obj");

            // Only a boxed PageUnits reaches this point, and it compares by value after unit
            // conversion.
            return CompareTo(objPageUnits);
        }

        /// <summary>
        /// Compare to another <see cref="PageUnits"/>.
        /// </summary>
        /// <returns>Value less than zero if this is less than object, zero if equal and greater than zero if this is greater than obj.</returns>
        public int CompareTo(PageUnits other)
        {
            // The other value is converted into this instance's unit. A negative result means this
            // instance is smaller, and zero means the values are bitwise equal after conversion.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }


        #endregion

        #region IEquatable<PageUnits>

        /// <summary>
        /// Returns true if exactly equal to another <see cref="PageUnits"/>.
        /// </summary>
        /// <remarks>
        /// <para>
        /// New code should be using the <see cref="Equals(PageUnits, double, ComparisonType)"/> comparison to account
        /// for floating point precision errors in arithmetic operations, unit conversions and rounding.
        /// </para>
        /// </remarks>
        public bool Equals(PageUnits other)
        {
            // Note that we only require exact, bit-by-bit floating point representation equality here, but not that they are exactly the same unit.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
       }

        /// <summary>
        /// Returns true if another <see cref="PageUnits" /> is equal to another within a specified tolerance.
        /// </summary>
        /// <remarks>
        /// Using a reasonable tolerance value can avoid issues with floating point representation and arithmetic errors.
        /// Read more about floating point,machine epsilon and their comparison in
        /// <see href="https://en.wikipedia.org/wiki/Floating_point">Floating-point_arithmetic</see> and
        /// <see href="https://en.wikipedia.org/wiki/Machine_epsilon">Machine epsilon</see>.
        /// </remarks>
        /// <param name="other">Another <see cref="PageUnits"/> to compare to.</param>
        /// <param name="tolerance">Maximum allowed absolute difference for equality.</param>
        public bool Equals(PageUnits other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any conversion, so no comparison is
            // attempted with it.
            if(tolerance < 0) throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
            // The other value is brought into this instance's unit, so the tolerance is measured
            // in this instance's unit. For example, a tolerance of 0.01 on a quantity in inches
            // allows 0.96 px of difference.
            double thisValue = (double)this.Value;
            // As returns the stored value untouched when the units already match, so only mixed
            // units pick up conversion rounding.
            double otherValueConvertedToThisUnits = other.As(this.Unit);

            // ComparisonType decides whether the tolerance is an absolute difference or relative
            // to the values.
            return Comparison.Equals(thisValue, otherValueConvertedToThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        /// Indicates whether this instance and a specified object are equal.
        /// </summary>
        /// <param name="obj">Another object to compare to.</param>
        /// <returns>True if <paramref name="obj"/> is another <see cref="PageUnits"/> and exactly equal.</returns>
        public override bool Equals(object obj)
        {
            // Null is not equal to any PageUnits, so null returns false here rather than throwing.
            if(ReferenceEquals(null, obj)) return false;
            // A different type is simply not equal, so no exception is thrown.
            if(!(obj is PageUnits objPageUnits)) return false;

            // Delegates to the exact, unit-converting Equals.
            return Equals(objPageUnits);
        }

        #endregion

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // The quantity name and the value in pixels are combined through an anonymous type's
            // hash, so the same length held in different units hashes alike.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #region Conversion Methods

        /// <summary>
        /// Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(PageUnitsUnit unit)
        {
            // When the units already match, the stored value is returned without conversion, so it
            // comes back exactly as it was stored.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            // Otherwise the value goes through pixels. For example, 2.54 cm becomes 2.54 ×
            // 37.7952755905512 ≈ 96 px, and then 96 / 96 = 1 in.
            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        /// Converts this PageUnits to another PageUnits with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A PageUnits with the specified unit.</returns>
        public PageUnits ToUnit(PageUnitsUnit unit)
        {
            // The converted value passes back through the constructor, so a conversion that
            // overflows to infinity throws here.
            var convertedValue = GetValueAs(unit);
            return new PageUnits(convertedValue, unit);
        }

        /// <summary>
        /// Converts the current value + unit to the base unit.
        /// This is typically the first step in converting from one unit to another.
        /// </summary>
        /// <returns>The value in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            // Each factor is the number of pixels in one unit at 96 per inch: inch = 96, cm = 96 /
            // 2.54 ≈ 37.795, mm = 96 / 25.4 ≈ 3.7795, pt = 96 / 72 ≈ 1.3333.
            switch(Unit)
            {
                // For example, 1 cm ≈ 37.795 px, so a 21 cm width is about 793.7 px.
                case PageUnitsUnit.Centimeter: return _value*37.7952755905512;
                // For example, 8.5 in × 96 = 816 px.
                case PageUnitsUnit.Inch: return _value*96;
                // This factor is one tenth of the centimetre factor. For example, 10 mm ≈ 37.795
                // px, which matches 1 cm.
                case PageUnitsUnit.Millimeter: return _value*3.77952755905512;
                // Pixels are the base unit, so the value is already in pixels.
                case PageUnitsUnit.Pixels: return _value;
                // For example, 12 pt × 1.3333 ≈ 16 px.
                case PageUnitsUnit.Points: return _value*1.33333333333333;
                // This can only be reached by an enum value not listed above. Undefined cannot
                // reach it because the constructor rejects it.
                default: throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// This always returns the quantity re-expressed in pixels, with the constructor's number
        /// checks applied.
        /// </summary>
        internal PageUnits ToBaseUnit()
        {
            double valueInBase = GetValueInBaseUnit();
            return new PageUnits(valueInBase, BaseUnit);
        }

        /// <summary>
        /// If the units match, the value returns without a round trip, which avoids the rounding of
        /// multiplying and then dividing by the same rounded factor.
        /// </summary>
        private double GetValueAs(PageUnitsUnit unit)
        {
            if(Unit == unit)
                return _value;

            // Every cross-unit conversion takes two steps, into pixels and then out into the
            // target unit. For example, 72 pt → 96 px → 1 in.
            var baseUnitValue = GetValueInBaseUnit();

            // Each divisor here must match the multiplier for the same unit in GetValueInBaseUnit,
            // or conversions will not round-trip.
            switch(unit)
            {
                // For example, 96 px / 37.7952755905512 ≈ 2.54 cm.
                case PageUnitsUnit.Centimeter: return baseUnitValue/37.7952755905512;
                // For example, 816 px / 96 = 8.5 in.
                case PageUnitsUnit.Inch: return baseUnitValue/96;
                // For example, 96 px / 3.77952755905512 ≈ 25.4 mm.
                case PageUnitsUnit.Millimeter: return baseUnitValue/3.77952755905512;
                case PageUnitsUnit.Pixels: return baseUnitValue;
                // For example, 16 px / 1.3333 ≈ 12 pt.
                case PageUnitsUnit.Points: return baseUnitValue/1.33333333333333;
                // This is reached only for a target unit not listed above, such as Undefined
                // passed to As or ToUnit.
                default: throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        /// Converts this <see cref="PageUnits"/> to the value in the first unit found for <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>The value in the unit found for the given unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            // This must be checked before unitSystem.BaseUnits is read.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The same first-match lookup is used as in the UnitSystem constructor.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits)
                .FirstOrDefault();

            // A missing unit throws ArgumentException rather than falling back to the current
            // unit.
            return As(units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        /// <summary>
        /// Converts this PageUnits to another PageUnits with the unit representation <paramref name="unit"/>.
        /// </summary>
        double IQuantity.As(Enum unit)
        {
            // Enums of any other type are rejected, even if their numeric value matches a
            // PageUnitsUnit member.
            if(!(unit is PageUnitsUnit unitAsPageUnitsUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PageUnitsUnit)} is supported.", nameof(unit));

            return As(unitAsPageUnitsUnit);
        }

        /// <summary>
        /// Converts this PageUnits to another PageUnits with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A PageUnits with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // The same type check applies as in IQuantity.As.
            if(!(unit is PageUnitsUnit unitAsPageUnitsUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(PageUnitsUnit)} is supported.", nameof(unit));

            // The struct is boxed when returned through the interface.
            return (IQuantity) ToUnit(unitAsPageUnitsUnit);
        }

        /// <summary>
        /// Converts this <see cref="PageUnits"/> to another <see cref="PageUnits"/> in the first unit found for <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>A <see cref="PageUnits"/> with the unit found for the given unit system.</returns>
        public PageUnits ToUnit(UnitSystem unitSystem)
        {
            // This must be checked before unitSystem.BaseUnits is read.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // This is the first-match lookup again. ToUnit then revalidates the converted value
            // through the constructor.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits)
                .FirstOrDefault();

            return ToUnit(units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)));
        }

        /// <summary>
        /// Converts this PageUnits to another PageUnits in the first unit found for <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>A PageUnits with the unit found for the given unit system.</returns>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            // The struct is boxed when returned through the non-generic interface.
            return (IQuantity)ToUnit(unitSystem);
        }

        /// <summary>
        /// Converts this PageUnits to another PageUnits with the unit representation <paramref name="unit"/>.
        /// </summary>
        /// <returns>A PageUnits with the specified unit.</returns>
        IQuantity<PageUnitsUnit> IQuantity<PageUnitsUnit>.ToUnit(PageUnitsUnit unit)
        {
            // The struct is boxed when returned through the generic interface.
            return (IQuantity<PageUnitsUnit>) ToUnit(unit);
        }

        /// <summary>
        /// Converts this PageUnits to another PageUnits in the first unit found for <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>A PageUnits with the unit found for the given unit system.</returns>
        IQuantity<PageUnitsUnit> IQuantity<PageUnitsUnit>.ToUnit(UnitSystem unitSystem)
        {
            // The struct is boxed when returned through the generic interface.
            return (IQuantity<PageUnitsUnit>)ToUnit(unitSystem);
        }

        #endregion

        /// <summary>
        /// Converts the value of the current System.Object to its equivalent string representation.
        /// </summary>
        /// <returns>The string representation of the current value.</returns>
        public override string ToString()
        {
            // The "g" format is used in the current UI culture, not the invariant culture, so the
            // output varies with the thread's settings.
            return ToString("g");
        }

        /// <summary>
        ///     <para>
        ///         Converts the numeric value of the current <see cref="PageUnits" />  object to its equivalent string representation
        ///         using the formatting conventions of the current <see cref="PageUnits" /> .
        ///     </para>
        /// </summary>
        /// <returns>The string representation of the current value.</returns>
        public string ToString(IFormatProvider provider)
        {
            // The "g" format is used with the given provider.
            return ToString("g", provider);
        }

        /// <summary>
        ///     <para>Converts the numeric value of the current <see cref="System.Object" />  object to its equivalent string representation
        ///         using the formatting conventions of the current <see cref="System.Object" />  beneath the specified significant digits after radix.</para>
        /// </summary>
        /// <param name="provider">
        ///     <para>An object that supplies culture-specific formatting information.</para>
        /// </param>
        /// <param name="significantDigitsAfterRadix"><para>Significant digits after radix, the rest digits will be rounded off.</para> </param>
        /// <returns> <para>The string representation of the current value.</para>  </returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The format is derived from the stored value in its own unit, not from pixels.
            var format = UnitFormatter.GetFormat(Convert.ToDouble(this.Value), significantDigitsAfterRadix);
            return this.ToString(provider, format);
        }

        /// <summary>
        ///     <para>Converts the numeric value of the current <see cref="System.Object" />  object to its equivalent string representation
        ///         using the formatting conventions of the current <see cref="System.Object" />  beneath the specified arguments.</para>
        /// </summary>
        /// <remarks>
        ///     <para>A unit is passed in as an argument. However that unit is not displayed since it is intrinsic to the formatting (see example).</para>
        /// </remarks>
        /// <example>
        ///     <para><![CDATA[PageUnits.Length.Centimeter.ToString(CultureInfo.GetCultureInfo("tr-TR"), ":F2 {0} 'is my favorite length unit'", "z"); // ":F2 z 'is my favorite length unit'"]]></para>
        /// </example>
        /// <param name="provider">
        ///     <para>An object that supplies culture-specific formatting information.</para>
        /// </param>
        /// <param name="format">Number format and unit length symbol.</param>
        /// <param name="args">Arguments for string formatting.</param>
        /// <returns> <para>The string representation of the current value.</para>  </returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            // The arguments are checked before the culture fallback, so null format or args throw
            // whatever the provider is.
            if (format == null) throw new ArgumentNullException("format");
            if (args == null) throw new ArgumentNullException("args");

            // A null provider falls back to the current UI culture.
            provider = provider ?? CultureInfo.CurrentUICulture;
            double value = Convert.ToDouble(this.Value);
            // The unit and the value are placed ahead of any caller arguments, so the format
            // string indexes them as {0}, {1} and so on.
            var formatArgs = UnitFormatter.GetFormatArgs(this.Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Converts the numeric value of the current <see cref="PageUnits" />  object to its equivalent string representation
        ///     using the formatting conventions of the current UI culture and the given format.
        /// </summary>
        /// <returns>The string representation of the value of the current <see cref="PageUnits" />  object.</returns>
        public string ToString(string format)
        {
            // The current UI culture is used, so the result depends on the thread's settings.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Converts the numeric value of the current <see cref="PageUnits" />  object to its equivalent string representation
        ///     using the formatting conventions of the current <see cref="PageUnits" />  and the specified <see cref="CultureInfo" />
        ///     /unit, the unit, and the beneath formatting. Example: Length.Centimeter.ToString("F2", "cm")
        /// </summary>
        /// <returns>The string representation of the value of the current <see cref="PageUnits" />  object.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            // The formatter reads the value and unit from this instance and interprets format
            // codes such as "g" or "s2".
            return QuantityFormatter.Format<PageUnitsUnit>(this, format, provider);
        }

        #region Implementation of IConvertible

        /// <summary>
        /// Returns the <see cref="T:System.TypeCode" /> for this instance.
        /// </summary>
        /// <returns>
        /// The enumerated constant that is the <see cref="T:System.TypeCode" /> of the class or value type that implements this interface.
        /// </returns>
        TypeCode IConvertible.GetTypeCode()
        {
            // TypeCode.Object reports that this is not a primitive, so Convert routes general
            // requests through ToType.
            return TypeCode.Object;
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent Boolean value using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        /// A Boolean value equivalent to the value of this instance.
        /// </returns>
        /// <param name="provider">An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.</param>
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            // No meaningful truth value exists for a length, so this always throws.
            throw new InvalidCastException($"Converting {typeof(PageUnits)} to bool is not supported.");
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent Unicode character using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        /// A Unicode character equivalent to the value of this instance.
        /// </returns>
        /// <param name="provider">An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.</param>
        char IConvertible.ToChar(IFormatProvider provider)
        {
            // No character form exists for a length, so this always throws.
            throw new InvalidCastException($"Converting {typeof(PageUnits)} to char is not supported.");
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 8-bit signed integer using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        /// An 8-bit signed integer equivalent to the value of this instance.
        /// </returns>
        /// <param name="provider">An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.</param>
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            // This uses the stored value in its own unit, not pixels, so 1 in gives 1, not 96.
            // Out-of-range values throw OverflowException.
            return Convert.ToSByte(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 8-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        /// An 8-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        /// <param name="provider">An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.</param>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // This uses the value in its own unit. Convert rounds halves to even, so 2.5 gives 2,
            // and negative values throw OverflowException.
            return Convert.ToByte(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 16-bit signed integer using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        /// An 16-bit signed integer equivalent to the value of this instance.
        /// </returns>
        /// <param name="provider">An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.</param>
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            // This uses the value in its own unit, rounded to the nearest integer with halves
            // going to even.
            return Convert.ToInt16(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 16-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        /// An 16-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        /// <param name="provider">An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.</param>
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // This uses the value in its own unit. Negative values throw OverflowException.
            return Convert.ToUInt16(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 32-bit signed integer using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        /// An 32-bit signed integer equivalent to the value of this instance.
        /// </returns>
        /// <param name="provider">An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.</param>
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            // This uses the value in its own unit. For example, 3.5 mm gives 4 and 2.5 mm gives 2.
            return Convert.ToInt32(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 32-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        /// An 32-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        /// <param name="provider">An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.</param>
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            // This uses the value in its own unit. Negative values throw OverflowException.
            return Convert.ToUInt32(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 64-bit signed integer using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        /// An 64-bit signed integer equivalent to the value of this instance.
        /// </returns>
        /// <param name="provider">An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.</param>
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            // This uses the value in its own unit, rounded to the nearest integer with halves
            // going to even.
            return Convert.ToInt64(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent 64-bit unsigned integer using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        /// An 64-bit unsigned integer equivalent to the value of this instance.
        /// </returns>
        /// <param name="provider">An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.</param>
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            // This uses the value in its own unit. Negative values throw OverflowException.
            return Convert.ToUInt64(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent single-precision floating-point number using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        /// A single-precision floating-point number equivalent to the value of this instance.
        /// </returns>
        /// <param name="provider">An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.</param>
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            // This uses the value in its own unit. Large values can become infinity when narrowed
            // to float.
            return Convert.ToSingle(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent double-precision floating-point number using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        /// A double-precision floating-point number equivalent to the value of this instance.
        /// </returns>
        /// <param name="provider">An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.</param>
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            // This is the stored value in its own unit, returned unchanged.
            return Convert.ToDouble(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent <see cref="T:System.Decimal" /> number using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Decimal" /> number equivalent to the value of this instance.
        /// </returns>
        /// <param name="provider">An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.</param>
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // This uses the value in its own unit. Values beyond decimal's range throw
            // OverflowException.
            return Convert.ToDecimal(_value);
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent <see cref="T:System.DateTime" /> using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.DateTime" /> instance equivalent to the value of this instance.
        /// </returns>
        /// <param name="provider">An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.</param>
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            // No date form exists for a length, so this always throws.
            throw new InvalidCastException($"Converting {typeof(PageUnits)} to DateTime is not supported.");
        }

        /// <summary>
        /// Converts the value of this instance to an equivalent <see cref="T:System.String" /> using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String" /> instance equivalent to the value of this instance.
        /// </returns>
        /// <param name="provider">An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.</param>
        string IConvertible.ToString(IFormatProvider provider)
        {
            // This matches ToString(IFormatProvider), formatting with "g".
            return ToString("g", provider);
        }

        /// <summary>
        /// Converts the value of this instance to an <see cref="T:System.Object" /> of the specified <see cref="T:System.Type" /> that has an equivalent value, using the specified culture-specific formatting information.
        /// </summary>
        /// <returns>
        /// An <see cref="T:System.Object" /> instance of type <paramref name="conversionType" /> whose value is equivalent to the value of this instance.
        /// </returns>
        /// <param name="conversionType">The <see cref="T:System.Type" /> to which the value of this instance is converted.</param>
        /// <param name="provider">An <see cref="T:System.IFormatProvider" /> interface implementation that supplies culture-specific formatting information.</param>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its metadata types are supported here. Numeric target
            // types are handled by the typed members above, not by this method.
            if (conversionType == typeof(PageUnits))
                return this;
            else if (conversionType == typeof(PageUnitsUnit))
                return this.Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(PageUnits)} to {conversionType} is not supported.");
        }

        #endregion
    }
}
