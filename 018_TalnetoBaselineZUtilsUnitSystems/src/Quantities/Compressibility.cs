// ReSharper disable once CheckNamespace

using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

#nullable enable

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Compressibility is a measure of the relative change in volume in response to an incremental change in pressure.
    /// </summary>
    public struct Compressibility : IQuantity<CompressibilityUnit>, IEquatable<Compressibility>, IComparable, IComparable<Compressibility>, IConvertible, IFormattable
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
        private readonly CompressibilityUnit? _unit;

        /// <summary>
        /// The order of assignments matters. BaseUnit must be set before MaxValue, MinValue and
        /// Zero are built, and Zero and BaseDimensions must exist before Info receives them.
        /// </summary>
        static Compressibility()
        {
            BaseUnit = CompressibilityUnit.PerPascal;
            MaxValue = new Compressibility(double.MaxValue, BaseUnit);
            MinValue = new Compressibility(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            // Undefined is excluded so Units lists only units that the constructor accepts and the
            // conversion switches handle.
            Units = Enum.GetValues(typeof(CompressibilityUnit)).Cast<CompressibilityUnit>().Except(new CompressibilityUnit[] { CompressibilityUnit.Undefined }).ToArray();
            Zero = new Compressibility(0, BaseUnit);
            BaseDimensions = new BaseDimensions(1, -1, 2, 0, 0, 0, 0);

            // Every unit uses BaseUnits.Undefined. As a result, GetUnitInfosFor matches none of
            // them for a unit system with defined base units, and the UnitSystem overloads then
            // throw ArgumentException.
            Info = new QuantityInfo<CompressibilityUnit>("Compressibility",
                new UnitInfo<CompressibilityUnit>[]
                {
                    new UnitInfo<CompressibilityUnit>(CompressibilityUnit.PerBar, BaseUnits.Undefined),
                    new UnitInfo<CompressibilityUnit>(CompressibilityUnit.PerKilopascal, BaseUnits.Undefined),
                    new UnitInfo<CompressibilityUnit>(CompressibilityUnit.PerMegapoundForcePerSquareInch, BaseUnits.Undefined),
                    new UnitInfo<CompressibilityUnit>(CompressibilityUnit.PerPascal, BaseUnits.Undefined),
                    new UnitInfo<CompressibilityUnit>(CompressibilityUnit.PerPoundForcePerSquareInch, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates an instance of the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentException">If unit is not an element of CompressibilityUnit.</exception>
        public Compressibility(double value, CompressibilityUnit unit)
        {
            // Undefined is rejected here, so a constructed instance never holds it. The default
            // struct value has a null _unit instead, and Unit reports that as BaseUnit.
            if(unit == CompressibilityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // NaN and infinities are rejected, so every stored value is finite. Arithmetic results
            // that overflow to infinity therefore throw when the result is constructed.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates an instance of the quantity with the given value, of base units associated with the specified unitSystem.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with. If null, the default unit system is assumed.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentException">If the given unit system is not defined.</exception>
        public Compressibility(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // Only the first matching unit is used, in the order of the UnitInfo array built in
            // the static constructor.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The throw is part of the null-coalescing expression, so _unit is assigned only when
            // a unit was found.
            _unit = firstUnitInfo?.Value ??
                    throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

        }

        /// <summary>
        /// Get <see cref="QuantityType"/> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     Get <see cref="QuantityInfo" /> of this quantity.
        /// </summary>
        public static QuantityInfo<CompressibilityUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     All units of measurement for the Compressibility quantity.
        /// </summary>
        public static CompressibilityUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit <see cref="BaseUnit"/>.
        /// </summary>
        public static Compressibility Zero { get; }

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public CompressibilityUnit Unit => _unit ?? BaseUnit;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => UnitsNet.QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     The base unit of Compressibility, which is PerPascal. All conversions go via this value.
        /// </summary>
        public static CompressibilityUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of Compressibility
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Compressibility MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of Compressibility
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Compressibility MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityInfo"/> of this quantity.
        /// </summary>
        public QuantityInfo<CompressibilityUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     Get Compressibility in PerBars.
        /// </summary>
        public double PerBars => As(CompressibilityUnit.PerBar);

        /// <summary>
        ///     Get Compressibility in PerKilopascals.
        /// </summary>
        public double PerKilopascals => As(CompressibilityUnit.PerKilopascal);

        /// <summary>
        ///     Get Compressibility in PerMegapoundForcesPerSquareInch.
        /// </summary>
        public double PerMegapoundForcesPerSquareInch => As(CompressibilityUnit.PerMegapoundForcePerSquareInch);

        /// <summary>
        ///     Get Compressibility in PerPascals.
        /// </summary>
        public double PerPascals => As(CompressibilityUnit.PerPascal);

        /// <summary>
        ///     Get Compressibility in PerPoundForcesPerSquareInch.
        /// </summary>
        public double PerPoundForcesPerSquareInch => As(CompressibilityUnit.PerPoundForcePerSquareInch);

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(CompressibilityUnit unit)
        {
            // Passing a null provider leaves the culture choice to the abbreviation cache.
            return GetAbbreviation(unit, null);
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Creates an instance of <see cref="Compressibility" />
        /// from the value specified in <see cref="CompressibilityUnit.PerBar" />.
        /// </summary>
        /// <param name="perbars">
        /// The value specified in <see cref="CompressibilityUnit.PerBar" />
        /// from which an instance of <see cref="Compressibility" /> is created.
        /// </param>
        /// <returns></returns>
        public static Compressibility FromPerBars(QuantityValue perbars)
        {
            // The QuantityValue is cast to double, and the constructor then checks it for NaN and
            // infinity.
            return new Compressibility((double)perbars, CompressibilityUnit.PerBar);
        }

        /// <summary>
        /// Creates an instance of <see cref="Compressibility" />
        /// from the value specified in <see cref="CompressibilityUnit.PerKilopascal" />.
        /// </summary>
        /// <param name="perkilopascals">
        /// The value specified in <see cref="CompressibilityUnit.PerKilopascal" />
        /// from which an instance of <see cref="Compressibility" /> is created.
        /// </param>
        /// <returns></returns>
        public static Compressibility FromPerKilopascals(QuantityValue perkilopascals)
        {
            return new Compressibility((double)perkilopascals, CompressibilityUnit.PerKilopascal);
        }

        /// <summary>
        /// Creates an instance of <see cref="Compressibility" />
        /// from the value specified in <see cref="CompressibilityUnit.PerMegapoundForcePerSquareInch" />.
        /// </summary>
        /// <param name="permegapoundforcespersquareinch">
        /// The value specified in <see cref="CompressibilityUnit.PerMegapoundForcePerSquareInch" />
        /// from which an instance of <see cref="Compressibility" /> is created.
        /// </param>
        /// <returns></returns>
        public static Compressibility FromPerMegapoundForcesPerSquareInch(QuantityValue permegapoundforcespersquareinch)
        {
            return new Compressibility((double)permegapoundforcespersquareinch, CompressibilityUnit.PerMegapoundForcePerSquareInch);
        }

        /// <summary>
        /// Creates an instance of <see cref="Compressibility" />
        /// from the value specified in <see cref="CompressibilityUnit.PerPascal" />.
        /// </summary>
        /// <param name="perpascals">
        /// The value specified in <see cref="CompressibilityUnit.PerPascal" />
        /// from which an instance of <see cref="Compressibility" /> is created.
        /// </param>
        /// <returns></returns>
        public static Compressibility FromPerPascals(QuantityValue perpascals)
        {
            return new Compressibility((double)perpascals, CompressibilityUnit.PerPascal);
        }

        /// <summary>
        /// Creates an instance of <see cref="Compressibility" />
        /// from the value specified in <see cref="CompressibilityUnit.PerPoundForcePerSquareInch" />.
        /// </summary>
        /// <param name="perpoundforcespersquareinch">
        /// The value specified in <see cref="CompressibilityUnit.PerPoundForcePerSquareInch" />
        /// from which an instance of <see cref="Compressibility" /> is created.
        /// </param>
        /// <returns></returns>
        public static Compressibility FromPerPoundForcesPerSquareInch(QuantityValue perpoundforcespersquareinch)
        {
            return new Compressibility((double)perpoundforcespersquareinch, CompressibilityUnit.PerPoundForcePerSquareInch);
        }

        /// <summary>
        ///     Creates an instance of <see cref="Compressibility" /> from the given <paramref name="value" /> and
        ///     <paramref name="fromUnit" />.
        /// </summary>
        /// <param name="value">The value to construct the quantity from.</param>
        /// <param name="fromUnit">The unit representation to construct the quantity from.</param>
        /// <returns><see cref="Compressibility" /> unit value.</returns>
        public static Compressibility From(QuantityValue value, CompressibilityUnit fromUnit)
        {
            // This also serves as the factory callback for Parse and TryParse.
            return new Compressibility((double)value, fromUnit);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", and a specified
        ///     <see cref="IQuantity" /> type. Example strings: "1.5 kg", "1.5 kg m/s", "1e-3 km/h" Supported unit
        ///     abbreviations are
        ///     defined in UnitsNet.CustomCode.Resources.QuantityAbbreviations.resx and all abbreviations are treated as case
        ///     insensitive.
        ///     Note that if several units have the same abbreviations, such as ft (feet) and ft² (square feet),
        ///     then the parsing might not get it right all the time due to limitations in the Humanizer library.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <returns></returns>
        public static Compressibility Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", and a specified
        ///     <see cref="IQuantity" /> type. Example strings: "1.5 kg", "1.5 kg m/s", "1e-3 km/h" Supported unit
        ///     abbreviations are
        ///     defined in UnitsNet.CustomCode.Resources.QuantityAbbreviations.resx and all abbreviations are treated as case
        ///     insensitive.
        ///     Note that if several units have the same abbreviations, such as ft (feet) and ft² (square feet),
        ///     then the parsing might not get it right all the time due to limitations in the Humanizer library.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo" />
        ///     if null.
        /// </param>
        /// <returns></returns>
        public static Compressibility Parse(string str, IFormatProvider? provider)
        {
            // The parser splits the number from the unit abbreviation and builds the result
            // through From, so parsed values pass the same constructor checks.
            return QuantityParser.Default.Parse<Compressibility, CompressibilityUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Example strings:
        ///     "1.5 kg", "1.5 kg m/s", "1e-3 km/h" Supported unit abbreviations are defined in
        ///     MassUnits.CustomCode.Resources.QuantityAbbreviations.resx and all abbreviations are treated as case insensitive.
        ///     Note that if several units have the same abbreviations, such as ft (feet) and ft² (square feet),
        ///     then the parsing might not get it right all the time due to limitations in the Humanizer library.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful.</returns>
        public static bool TryParse(
            string? str,
            out Compressibility result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". Example strings:
        ///     "1.5 kg", "1.5 kg m/s", "1e-3 km/h" Supported unit abbreviations are defined in
        ///     <see cref="UnitAbbreviationsCache" /> and all abbreviations are treated as case insensitive.
        ///     Note that if several units have the same abbreviations, such as ft (feet) and ft² (square feet),
        ///     then the parsing might not get it right all the time due to limitations in the Humanizer library.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo" />
        ///     if null.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful.</returns>
        public static bool TryParse(
            string? str,
            IFormatProvider? provider,
            out Compressibility result)
        {
            // Failure is reported through the return value, with result left at its default.
            return QuantityParser.Default.TryParse<Compressibility, CompressibilityUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">The unit abbreviation to parse.</param>
        /// <returns><see cref="CompressibilityUnit" /> unit value.</returns>
        public static CompressibilityUnit ParseUnit(string str) => ParseUnit(str, null);

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">The unit abbreviation to parse.</param>
        /// <param name="cultureInfo">
        ///     Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo" />
        ///     if null.
        /// </param>
        /// <returns><see cref="CompressibilityUnit" /> unit value.</returns>
        public static CompressibilityUnit ParseUnit(string str, IFormatProvider? cultureInfo)
        {
            // The abbreviation is matched against the unit abbreviations registered for the
            // provider's culture.
            return UnitParser.Default.Parse<CompressibilityUnit>(str, cultureInfo);
        }

        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">The unit string to parse.</param>
        /// <param name="unit">The parsed unit.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out CompressibilityUnit unit) => TryParseUnit(str, null, out unit);

        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">The unit string to parse.</param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit. Defaults to <see cref="NumberFormatInfo.CurrentInfo" />
        ///     if null.
        /// </param>
        /// <param name="unit">The parsed unit.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out CompressibilityUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #region Operators

        /// <summary>Negate the value.</summary>
        public static Compressibility operator -(Compressibility right)
        {
            // Negation keeps the unit, so -(2 per bar) is -2 per bar.
            return new Compressibility(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Compressibility"/> from adding two <see cref="Compressibility"/>.</summary>
        public static Compressibility operator +(Compressibility left, Compressibility right)
        {
            // The result keeps the left operand's unit. The right operand is converted into it, so
            // 1 per kilopascal + 100 per bar gives 2 per kilopascal.
            return new Compressibility(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Compressibility"/> from subtracting two <see cref="Compressibility"/>.</summary>
        public static Compressibility operator -(Compressibility left, Compressibility right)
        {
            // As with addition, the result keeps the left operand's unit.
            return new Compressibility(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Compressibility"/> from multiplying value and <see cref="Compressibility"/>.</summary>
        public static Compressibility operator *(double left, Compressibility right)
        {
            // Scaling keeps the unit of the quantity operand.
            return new Compressibility(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Compressibility"/> from multiplying value and <see cref="Compressibility"/>.</summary>
        public static Compressibility operator *(Compressibility left, double right)
        {
            return new Compressibility(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Compressibility"/> from dividing <see cref="Compressibility"/> by value.</summary>
        public static Compressibility operator /(Compressibility left, double right)
        {
            // Dividing by zero gives an infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new Compressibility(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="Compressibility"/> by <see cref="Compressibility"/>.</summary>
        public static double operator /(Compressibility left, Compressibility right)
        {
            // Both sides are compared in per-pascal, so the ratio is unitless and the same
            // whatever units the operands hold. 2 per kilopascal / 1 per kilopascal gives 2.
            return left.PerPascals / right.PerPascals;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Compare equality of two <see cref="Compressibility"/>.</summary>
        public static bool operator <=(Compressibility left, Compressibility right)
        {
            // Ordering converts the right operand into the left operand's unit, so operands in
            // different units compare by magnitude, not by raw number.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Compare equality of two <see cref="Compressibility"/>.</summary>
        public static bool operator >=(Compressibility left, Compressibility right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Compare inequality of two <see cref="Compressibility"/>.</summary>
        public static bool operator <(Compressibility left, Compressibility right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Compare inequality of two <see cref="Compressibility"/>.</summary>
        public static bool operator >(Compressibility left, Compressibility right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Compare equality of two <see cref="Compressibility"/>.</summary>
        public static bool operator ==(Compressibility left, Compressibility right)
        {
            // Equality uses Equals, which compares exactly after conversion. Values that differ
            // only by conversion rounding can be unequal, and the tolerance overload exists for
            // that.
            return left.Equals(right);
        }

        /// <summary>Compare inequality of two <see cref="Compressibility"/>.</summary>
        public static bool operator !=(Compressibility left, Compressibility right)
        {
            // This is defined through == so the two operators can never disagree.
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object? obj)
        {
            // A null argument throws rather than sorting first, and an object of another type is
            // also rejected.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is Compressibility objCompressibility)) throw new ArgumentException("Expected type Compressibility.", nameof(obj));
            return CompareTo(objCompressibility);
        }

        /// <inheritdoc />
        public int CompareTo(Compressibility other)
        {
            // The comparison follows double.CompareTo on the converted value.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object? obj)
        {
            // Boxed values of other quantity types are never equal, even when their number and
            // unit name match.
            if(obj is null || !(obj is Compressibility objCompressibility))
                return false;

            return Equals(objCompressibility);
        }

        /// <inheritdoc />
        public bool Equals(Compressibility other)
        {
            // Both values are converted to the base unit, so swapping the operands gives the same
            // result.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }
        
        /// <summary>
        /// <para>Compare equality to another <see cref="Compressibility"/> within the given absolute or relative tolerance.</para>
        /// </summary>
        /// <param name="other">The other <see cref="Compressibility"/> to compare equality to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the current value is equal to the other value within the given tolerance; otherwise false.</returns>
        public bool Equals(Compressibility other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any conversion.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            // The other value is converted into this unit, so an absolute tolerance is expressed
            // in this instance's unit. A tolerance of 0.1 with this value in per bar means 0.1 per
            // bar.
            double otherValueInThisUnits = other.As(this.Unit);

            // A relative comparison scales the tolerance by thisValue, so the operand order can
            // change the outcome.
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }
        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // The hash mixes the quantity name and the value in the base unit.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(CompressibilityUnit unit)
        {
            // Returning Value directly skips the conversion when the unit already matches.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        ///     Converts this Compressibility to another Compressibility with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A Compressibility with the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // Only the first unit whose base units match the system is used.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (unit is null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            // The work is delegated to the unit overload, so the same-unit shortcut still applies.
            return As(unit.Value);
        }

        double IQuantity.As(Enum unit)
        {
            // Only CompressibilityUnit values are accepted. An enum of another quantity fails here
            // instead of reaching the conversion switch.
            if(!(unit is CompressibilityUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(CompressibilityUnit)} is supported.", nameof(unit));

            return As(typedUnit);
        }

        /// <summary>
        ///     Converts this <see cref="Compressibility"/> to another <see cref="Compressibility"/> with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>A <see cref="Compressibility"/> with the specified unit.</returns>
        public Compressibility ToUnit(CompressibilityUnit unit)
        {
            // The converted value is validated again by the constructor. A conversion that
            // overflows to infinity throws here.
            var convertedValue = GetValueAs(unit);
            return new Compressibility(convertedValue, unit);
        }

        /// <summary>
        ///     Converts this <see cref="Compressibility"/> to another <see cref="Compressibility"/> with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>A <see cref="Compressibility"/> with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Enums of other quantity types are rejected here, before conversion.
            if(!(unit is CompressibilityUnit typedUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (CompressibilityUnit)} is supported.", nameof(unit));

            return ToUnit(typedUnit);
        }

        /// <summary>
        ///     Converts this Compressibility to another Compressibility with a unit representation in <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>A Compressibility with the specified unit system.</returns>
        public Compressibility ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // This follows the same lookup as As(UnitSystem), so both fail alike for a system with
            // no matching unit.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (unit is null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            // The work is delegated to the unit overload, so the result carries the matched unit.
            return ToUnit(unit.Value);
        }

        /// <summary>
        ///     Converts this Compressibility to another Compressibility with a unit representation in <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>A Compressibility with the specified unit system.</returns>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        ///     Converts this <see cref="Compressibility"/> to another <see cref="Compressibility"/> with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>A <see cref="Compressibility"/> with the specified unit.</returns>
        IQuantity<CompressibilityUnit> IQuantity<CompressibilityUnit>.ToUnit(CompressibilityUnit unit)
        {
            return ToUnit(unit);
        }

        /// <summary>
        ///     Converts this Compressibility to another Compressibility with a unit representation in <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>A Compressibility with the specified unit system.</returns>
        IQuantity<CompressibilityUnit> IQuantity<CompressibilityUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        #endregion

        #region Parsing

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(CompressibilityUnit unit, IFormatProvider? provider)
        {
            // The default abbreviation for the given culture comes from the shared cache.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        /// <summary>
        ///     Converts the current value + unit to base SI units.
        /// </summary>
        /// <returns>The value in base SI units</returns>
        private double GetValueInBaseUnit()
        {
            // Every unit is normalised to per-pascal here first. Dividing works because a value
            // per larger pressure unit is smaller per pascal: 2 per bar is 2 / 1e5 = 2e-5 per
            // pascal, and 3 per kilopascal is 0.003 per pascal.
            switch(Unit)
            {
                case CompressibilityUnit.PerBar: return _value / 1e5;
                case CompressibilityUnit.PerKilopascal: return _value / 1e3;
                case CompressibilityUnit.PerMegapoundForcePerSquareInch: return _value / 6.89475729316836e9;
                case CompressibilityUnit.PerPascal: return _value;
                // 1 per pound-force per square inch becomes 1 / 6894.75729316836, about 1.4504e-4
                // per pascal. The mega variant's factor is exactly 1e6 times larger.
                case CompressibilityUnit.PerPoundForcePerSquareInch: return _value / 6.894757293168360e3;
                // This is reached only for a unit value not listed here, such as Undefined or a
                // cast integer. A unit added to CompressibilityUnit must be added to this switch
                // and the one in GetValueAs.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result always has BaseUnit as its unit, with the value rescaled to per pascal.
        /// </summary>
        internal Compressibility ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Compressibility(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// This is the single conversion path behind As, ToUnit, the arithmetic operators, the
        /// ordering operators, CompareTo and Equals. Every pair of units goes through per-pascal,
        /// so there are never direct unit-to-unit factors.
        /// </summary>
        private double GetValueAs(CompressibilityUnit unit)
        {
            // Returning the stored value unchanged for the same unit avoids a divide and multiply
            // round trip. That round trip could change the last bits, so same-unit comparisons
            // stay exact.
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();
            // These factors must be the exact inverses of those in GetValueInBaseUnit. If they are
            // not, a round trip such as 2 per bar to per-pascal and back would no longer give 2.
            switch(unit)
            {
                // 2e-5 per pascal times 1e5 gives 2 per bar again.
                case CompressibilityUnit.PerBar: return baseUnitValue * 1e5;
                case CompressibilityUnit.PerKilopascal: return baseUnitValue * 1e3;
                case CompressibilityUnit.PerMegapoundForcePerSquareInch: return baseUnitValue * 6.89475729316836e9;
                case CompressibilityUnit.PerPascal: return baseUnitValue;
                case CompressibilityUnit.PerPoundForcePerSquareInch: return baseUnitValue * 6.894757293168360e3;
                default:
                    // The message reports the source unit and the requested unit, although either
                    // one can be the cause.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        ///     <para>Get string representation of value and unit. Using current culture.</para>
        ///     <para>An example output with one significant digit after radix: 1.337 kg</para>
        /// </summary>
        public override string ToString()
        {
            // The "g" format is the general pattern that the formatter applies to value and
            // abbreviation.
            return ToString("g");
        }

        /// <summary>
        ///     <para>Get string representation of value and unit. Using current culture.</para>
        ///     <para>An example output with one significant digit after radix: 1.337 kg</para>
        /// </summary>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     <para>Get string representation of value and unit.</para>
        ///     <para>An example output with one significant digit after radix: 1.337 kg</para>
        /// </summary>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            // The format is derived from the value's magnitude and the requested digits.
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);

            return ToString(provider, format);
        }

        /// <summary>
        ///     <para>Get string representation of value and unit.</para>
        ///     <para>An example output with one significant digit after radix: 1.337 kg</para>
        /// </summary>
        /// <param name="format">String format to use using value specified as {0} and unit as {1}.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture, which affects both the number
            // and the abbreviation.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            // The formatter places the value and unit abbreviation at indexes 0 and 1 ahead of the
            // caller's args. So format strings refer to the caller's own arguments from {2} on.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     <para>Get string representation of value and unit. Using current culture.</para>
        ///     <para>An example output with one significant digit after radix: 1.337 kg</para>
        /// </summary>
        /// <param name="format">String format to use using value specified as {0} and unit as {1}.</param>
        public string ToString(string? format)
        {
            // The current UI culture is passed explicitly, so a null provider never reaches the
            // formatter from this overload.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     <para>Get string representation of value and unit.</para>
        ///     <para>An example output with one significant digit after radix: 1.337 kg</para>
        /// </summary>
        /// <param name="format">String format to use using value specified as {0} and unit as {1}.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        public string ToString(string? format, IFormatProvider? provider)
        {
            // All non-obsolete ToString overloads end here.
            return UnitsNet.QuantityFormatter.Format<CompressibilityUnit>(this, format, provider);
        }

        #region Implementation of IConvertible

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode()
        {
            // Object signals to Convert that this is not a primitive type.
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(Compressibility)} to bool is not supported.");
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            // The numeric conversions use the raw stored value in the stored unit, not per pascal.
            // Convert rounds the value and throws OverflowException when it is out of range for
            // the target type.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(Compressibility)} to char is not supported.");
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(Compressibility)} to DateTime is not supported.");
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
            // Decimal conversion throws OverflowException for magnitudes beyond decimal's range.
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider? provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider? provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider? provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider? provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider? provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider? provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider? provider)
        {
            // This routes to the provider overload, which uses the "g" format.
            return ToString(provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            // Only these target types are supported. Converting to a numeric type goes through the
            // dedicated IConvertible members instead.
            if(conversionType == typeof(Compressibility))
                return this;
            else if(conversionType == typeof(CompressibilityUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(Compressibility)} to {conversionType} is not supported.");
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider? provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider? provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion

    }
}
