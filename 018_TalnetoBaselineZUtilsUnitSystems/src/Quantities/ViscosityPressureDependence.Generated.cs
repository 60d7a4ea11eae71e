using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Dynamic viscosity varying with pressure.
    /// </summary>
    public struct ViscosityPressureDependence : IQuantity<ViscosityPressureDependenceUnit>, System.IEquatable<ViscosityPressureDependence>, System.IComparable, System.IComparable<ViscosityPressureDependence>, IConvertible, IFormattable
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
        private readonly ViscosityPressureDependenceUnit? _unit;

        /// <summary>
        ///     Creates the quantity with a value and the specified unit.
        /// </summary>
        /// <param name="value">Value to assign to the quantity in the specified unit.</param>
        /// <param name="unit">Unit representation the value is in.</param>
        /// <exception cref="ArgumentException">If value is infinity, <see cref="double.NaN"/> or <see cref="double.NegativeInfinity"/>.</exception>
        /// <exception cref="ArgumentException">If <paramref name="unit" /> is <see cref="ViscosityPressureDependenceUnit.Undefined" />.</exception>
        public ViscosityPressureDependence(double value, ViscosityPressureDependenceUnit unit)
        {
            // Checked before the value so an undefined unit is reported even when the value is
            // also invalid. Every conversion switch below throws for Undefined, so such an
            // instance could never be converted.
            if(unit == ViscosityPressureDependenceUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            // Rejects NaN and both infinities. Every arithmetic operator builds its result through
            // this constructor, so dividing by 0.0 or overflowing past double.MaxValue throws
            // ArgumentException here rather than yielding an infinite quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the unit representation specified by <paramref name="unitSystem"/>.
        /// </summary>
        /// <param name="value">Value to assign to the quantity in the specified unit system.</param>
        /// <param name="unitSystem">Unit system specifying unit representation to be used.</param>
        /// <exception cref="ArgumentException">
        ///     If value is infinity, <see cref="double.NaN"/> or <see cref="double.NegativeInfinity" />.
        /// </exception>
        /// <exception cref="ArgumentNullException">If <paramref name="unitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">If no unit representation exists for the provided value.</exception>
        public ViscosityPressureDependence(double value, UnitSystem unitSystem)
        {
            // The unit comes from the first entry in Info whose base units match those of the unit
            // system.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, "value");
            // If no unit matches the system's base units, FirstOrDefault yields null and this
            // throws. The value has already been validated by then, so a bad value is reported
            // before a missing unit.
            _unit = unitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static

        /// <summary>
        /// Order matters. BaseUnit must be set before MaxValue, MinValue and Zero, which are built
        /// from it, and Zero and BaseDimensions must be set before Info, which takes both. Moving
        /// Info earlier would give it a default Zero and empty dimensions.
        /// </summary>
        static ViscosityPressureDependence()
        {
            BaseUnit = ViscosityPressureDependenceUnit.PascalSecondPerPascal;
            MaxValue = new ViscosityPressureDependence(double.MaxValue, BaseUnit);
            MinValue = new ViscosityPressureDependence(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is an enum member but not a real unit, so it is left out. Units then lists
            // the six convertible units.
            Units = Enum.GetValues(typeof(ViscosityPressureDependenceUnit)).Cast<ViscosityPressureDependenceUnit>().Except(new ViscosityPressureDependenceUnit[]{ViscosityPressureDependenceUnit.Undefined}).ToArray();
            Zero = new ViscosityPressureDependence(0, BaseUnit);
            // In UnitsNet's ordering (length, mass, time, current, temperature, amount, luminous
            // intensity), this is time to the first power. Pa·s divided by Pa leaves seconds.
            BaseDimensions = new BaseDimensions(0, 0, 1, 0, 0, 0, 0);
            // The order of this array decides which unit GetUnitInfosFor returns first. The
            // constructor and the As and ToUnit overloads that take a UnitSystem all take the
            // first match.
            Info = new QuantityInfo<ViscosityPressureDependenceUnit>("ViscosityPressureDependence", new UnitInfo<ViscosityPressureDependenceUnit>[] {
                new UnitInfo<ViscosityPressureDependenceUnit>(ViscosityPressureDependenceUnit.CentipoisePerBar, BaseUnits.Undefined),
                new UnitInfo<ViscosityPressureDependenceUnit>(ViscosityPressureDependenceUnit.CentipoisePerKilogramForcePerSquareCentimeter, BaseUnits.Undefined),
                new UnitInfo<ViscosityPressureDependenceUnit>(ViscosityPressureDependenceUnit.CentipoisePerKilopascal, BaseUnits.Undefined),
                new UnitInfo<ViscosityPressureDependenceUnit>(ViscosityPressureDependenceUnit.CentipoisePerPoundForcePerSquareInch, BaseUnits.Undefined),
                new UnitInfo<ViscosityPressureDependenceUnit>(ViscosityPressureDependenceUnit.MillipascalSecondPerKilopascal, BaseUnits.Undefined),
                new UnitInfo<ViscosityPressureDependenceUnit>(ViscosityPressureDependenceUnit.PascalSecondPerPascal, BaseUnits.Undefined),
            }, BaseUnit, Zero, BaseDimensions);

        }

        /// <inheritdoc cref="IQuantity.QuantityInfo"/>
        public static QuantityInfo<ViscosityPressureDependenceUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of ViscosityPressureDependence, which is PascalSecondPerPascal. All conversions go via this value.
        /// </summary>
        public static ViscosityPressureDependenceUnit BaseUnit { get; }

        /// <summary>
        /// Represents the largest possible value of ViscosityPressureDependence
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static ViscosityPressureDependence MaxValue { get; }

        /// <summary>
        /// Represents the smallest possible value of ViscosityPressureDependence
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static ViscosityPressureDependence MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the ViscosityPressureDependence quantity.
        /// </summary>
        public static ViscosityPressureDependenceUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit PascalSecondPerPascal.
        /// </summary>
        public static ViscosityPressureDependence Zero { get; }

        /// <summary>
        /// Creates a <see cref="ViscosityPressureDependence"/> from <see cref="ViscosityPressureDependence.CentipoisesPerBar" />.
        /// </summary>
        /// <param name="centipoisesperbar">Value in unit CentipoisePerBar.</param>
        public static ViscosityPressureDependence FromCentipoisesPerBar(QuantityValue centipoisesperbar)
        {
            // QuantityValue is converted to double here. Any precision it carried beyond double is
            // lost before validation.
            double value = (double) centipoisesperbar;
            return new ViscosityPressureDependence(value, ViscosityPressureDependenceUnit.CentipoisePerBar);
        }

        /// <summary>
        /// Creates a <see cref="ViscosityPressureDependence"/> from <see cref="ViscosityPressureDependence.CentipoisesPerKilogramForcePerSquareCentimeter" />.
        /// </summary>
        /// <param name="centipoisesperkilogramforcepersquarecentimeter">Value in unit CentipoisePerKilogramForcePerSquareCentimeter.</param>
        public static ViscosityPressureDependence FromCentipoisesPerKilogramForcePerSquareCentimeter(QuantityValue centipoisesperkilogramforcepersquarecentimeter)
        {
            double value = (double) centipoisesperkilogramforcepersquarecentimeter;
            return new ViscosityPressureDependence(value, ViscosityPressureDependenceUnit.CentipoisePerKilogramForcePerSquareCentimeter);
        }

        /// <summary>
        /// Creates a <see cref="ViscosityPressureDependence"/> from <see cref="ViscosityPressureDependence.CentipoisesPerKilopascal" />.
        /// </summary>
        /// <param name="centipoisesperkilopascal">Value in unit CentipoisePerKilopascal.</param>
        public static ViscosityPressureDependence FromCentipoisesPerKilopascal(QuantityValue centipoisesperkilopascal)
        {
            double value = (double) centipoisesperkilopascal;
            return new ViscosityPressureDependence(value, ViscosityPressureDependenceUnit.CentipoisePerKilopascal);
        }

        /// <summary>
        /// Creates a <see cref="ViscosityPressureDependence"/> from <see cref="ViscosityPressureDependence.CentipoisesPerPoundForcePerSquareInch" />.
        /// </summary>
        /// <param name="centipoisesperpoundforcepersquareinch">Value in unit CentipoisePerPoundForcePerSquareInch.</param>
        public static ViscosityPressureDependence FromCentipoisesPerPoundForcePerSquareInch(QuantityValue centipoisesperpoundforcepersquareinch)
        {
            double value = (double) centipoisesperpoundforcepersquareinch;
            return new ViscosityPressureDependence(value, ViscosityPressureDependenceUnit.CentipoisePerPoundForcePerSquareInch);
        }

        /// <summary>
        /// Creates a <see cref="ViscosityPressureDependence"/> from <see cref="ViscosityPressureDependence.MillipascalSecondsPerKilopascal" />.
        /// </summary>
        /// <param name="millipascalsecondsperkilopascal">Value in unit MillipascalSecondPerKilopascal.</param>
        public static ViscosityPressureDependence FromMillipascalSecondsPerKilopascal(QuantityValue millipascalsecondsperkilopascal)
        {
            double value = (double) millipascalsecondsperkilopascal;
            return new ViscosityPressureDependence(value, ViscosityPressureDependenceUnit.MillipascalSecondPerKilopascal);
        }

        /// <summary>
        /// Creates a <see cref="ViscosityPressureDependence"/> from <see cref="ViscosityPressureDependence.PascalSecondsPerPascal" />.
        /// </summary>
        /// <param name="pascalsecondsperpascal">Value in unit PascalSecondPerPascal.</param>
        public static ViscosityPressureDependence FromPascalSecondsPerPascal(QuantityValue pascalsecondsperpascal)
        {
            double value = (double) pascalsecondsperpascal;
            return new ViscosityPressureDependence(value, ViscosityPressureDependenceUnit.PascalSecondPerPascal);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="ViscosityPressureDependenceUnit" /> to <see cref="ViscosityPressureDependence" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>ViscosityPressureDependence unit value.</returns>
        public static ViscosityPressureDependence From(QuantityValue value, ViscosityPressureDependenceUnit fromUnit)
        {
            // Used as the factory delegate by Parse and TryParse. It is the single point where
            // parsed numbers and units become a quantity, so parsed values get the same NaN,
            // infinity and Undefined checks.
            return new ViscosityPressureDependence((double)value, fromUnit);
        }

        #endregion
        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// The explicit interface member exposes the unit as a plain Enum for non-generic callers.
        /// It goes through Unit so a default struct still reports BaseUnit.
        /// </summary>
        System.Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit representation this quantity was constructed with.
        /// </summary>
        public ViscosityPressureDependenceUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc/>
        public QuantityInfo<ViscosityPressureDependenceUnit> QuantityInfo => Info;

        /// <summary>
        /// Returns the same static Info as the typed property, so both views describe one shared
        /// set of units.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => ViscosityPressureDependence.QuantityType;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => ViscosityPressureDependence.BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get ViscosityPressureDependence in CentipoisesPerBar.
        /// </summary>
        public double CentipoisesPerBar => As(ViscosityPressureDependenceUnit.CentipoisePerBar);

        /// <summary>
        ///     Get ViscosityPressureDependence in CentipoisesPerKilogramForcePerSquareCentimeter.
        /// </summary>
        public double CentipoisesPerKilogramForcePerSquareCentimeter => As(ViscosityPressureDependenceUnit.CentipoisePerKilogramForcePerSquareCentimeter);

        /// <summary>
        ///     Get ViscosityPressureDependence in CentipoisesPerKilopascal.
        /// </summary>
        public double CentipoisesPerKilopascal => As(ViscosityPressureDependenceUnit.CentipoisePerKilopascal);

        /// <summary>
        ///     Get ViscosityPressureDependence in CentipoisesPerPoundForcePerSquareInch.
        /// </summary>
        public double CentipoisesPerPoundForcePerSquareInch => As(ViscosityPressureDependenceUnit.CentipoisePerPoundForcePerSquareInch);

        /// <summary>
        ///     Get ViscosityPressureDependence in MillipascalSecondsPerKilopascal.
        /// </summary>
        public double MillipascalSecondsPerKilopascal => As(ViscosityPressureDependenceUnit.MillipascalSecondPerKilopascal);

        /// <summary>
        ///     Get ViscosityPressureDependence in PascalSecondsPerPascal.
        /// </summary>
        public double PascalSecondsPerPascal => As(ViscosityPressureDependenceUnit.PascalSecondPerPascal);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(ViscosityPressureDependenceUnit unit) {
             return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.</param>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(ViscosityPressureDependenceUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Parsing

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>The parsed quantity.</returns>
        public static ViscosityPressureDependence Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <returns>The parsed quantity.</returns>
        public static ViscosityPressureDependence Parse(string str, IFormatProvider provider)
        {
            // Handles the number, the unit abbreviation and the culture from provider. Only the
            // final construction goes through From.
            return QuantityParser.Default.Parse<ViscosityPressureDependence, ViscosityPressureDependenceUnit>(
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
        public static bool TryParse(string str, out ViscosityPressureDependence result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out ViscosityPressureDependence result)
        {
            // Failure is reported through the return value. A string that parses but gives an
            // invalid value still hits the constructor checks inside From.
            return QuantityParser.Default.TryParse<ViscosityPressureDependence, ViscosityPressureDependenceUnit>(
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
        public static ViscosityPressureDependenceUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing the unit.</param>
        /// <returns>The parsed unit.</returns>
        public static ViscosityPressureDependenceUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Matches abbreviations from the UnitsNet abbreviation cache for the given culture. A
            // null provider falls back to the current culture.
            return UnitParser.Default.Parse<ViscosityPressureDependenceUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out ViscosityPressureDependenceUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">Format to use when parsing the unit.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out ViscosityPressureDependenceUnit unit)
        {
            return UnitParser.Default.TryParse<ViscosityPressureDependenceUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static ViscosityPressureDependence operator -(ViscosityPressureDependence right)
        {
            // Keeps the unit unchanged. Negating 5 cP/bar gives -5 cP/bar, not a value in the base
            // unit.
            return new ViscosityPressureDependence(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="ViscosityPressureDependence"/> from adding two <see cref="ViscosityPressureDependence"/>.</summary>
        public static ViscosityPressureDependence operator +(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            // The result is in the left operand's unit. The right operand is converted into it
            // first. For example, 1 cP/bar + 1 PascalSecondPerPascal gives 1 + 1e8 cP/bar.
            return new ViscosityPressureDependence(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="ViscosityPressureDependence"/> from subtracting two <see cref="ViscosityPressureDependence"/>.</summary>
        public static ViscosityPressureDependence operator -(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            // As with addition, the result takes the left unit, so a - b and -(b - a) can differ
            // in unit while being equal in amount.
            return new ViscosityPressureDependence(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="ViscosityPressureDependence"/> from multiplying value and <see cref="ViscosityPressureDependence"/>.</summary>
        public static ViscosityPressureDependence operator *(double left, ViscosityPressureDependence right)
        {
            return new ViscosityPressureDependence(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="ViscosityPressureDependence"/> from multiplying value and <see cref="ViscosityPressureDependence"/>.</summary>
        public static ViscosityPressureDependence operator *(ViscosityPressureDependence left, double right)
        {
            return new ViscosityPressureDependence(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="ViscosityPressureDependence"/> from dividing <see cref="ViscosityPressureDependence"/> by value.</summary>
        public static ViscosityPressureDependence operator /(ViscosityPressureDependence left, double right)
        {
            // Dividing by 0 gives an infinity or NaN, which the constructor rejects with
            // ArgumentException. No DivideByZeroException is thrown.
            return new ViscosityPressureDependence(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="ViscosityPressureDependence"/> by <see cref="ViscosityPressureDependence"/>.</summary>
        public static double operator /(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            // Both sides go to the base unit, so the ratio is unitless and independent of the
            // stored units. This returns a plain double and bypasses the constructor guard, so a
            // zero divisor gives infinity or NaN instead of throwing.
            return left.PascalSecondsPerPascal / right.PascalSecondsPerPascal;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>
        /// Each comparison operator converts the right side into the left unit and then compares
        /// raw doubles. Rounding during conversion can therefore decide a comparison between values
        /// that are nominally equal.
        /// </summary>
        public static bool operator <=(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static bool operator >=(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static bool operator <(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static bool operator >(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>
        /// Delegates to Equals, which is an exact double comparison after unit conversion, not a
        /// tolerance check.
        /// </summary>
        public static bool operator ==(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(ViscosityPressureDependence left, ViscosityPressureDependence right)
        {
            return !(left == right);
        }

        /// <inheritdoc/>
        public int CompareTo(object obj)
        {
            // A null argument throws instead of sorting first. Any other type throws
            // ArgumentException, so mixed collections cannot be sorted with this overload.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is ViscosityPressureDependence objTyped))
                throw new ArgumentException("Expected type ViscosityPressureDependence.", nameof(obj));
            return CompareTo(objTyped);
        }

        /// <inheritdoc/>
        public int CompareTo(ViscosityPressureDependence other)
        {
            // Compares in this instance's unit. Because of the conversion, a.CompareTo(b) and
            // b.CompareTo(a) are each rounded in a different unit.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        public override bool Equals(object obj)
        {
            // Any non-matching type or null gives false, never an exception.
            if (ReferenceEquals(null, obj) || !(obj is ViscosityPressureDependence objTyped))
                return false;

            return Equals(objTyped);
        }

        /// <inheritdoc/>
        public bool Equals(ViscosityPressureDependence other)
        {
            // Exact equality after conversion. 1 cP/kPa and 1 mPa·s/kPa go through the same
            // factors, but units with non-decimal factors such as psi may miss by one rounding
            // step. The tolerance overload below is meant for that case.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     Compare equality to another ViscosityPressureDependence within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other ViscosityPressureDependence to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the has the same value within the specified tolerance.</returns>
        public bool Equals(ViscosityPressureDependence other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected, since no pair of values could satisfy it.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            // The other value is converted into this unit, so a relative tolerance is measured
            // against this instance's magnitude.
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            // The hash is built from the type name and the value in the base unit, so quantities
            // stored in different units hash alike.
            return new { Info.Name, BaseValue = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(ViscosityPressureDependenceUnit unit)
        {
            // Same-unit requests return the stored value untouched, avoiding a round trip through
            // the base unit that could change the last digits.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Convert to the unit representation given by <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the unit of the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // Takes the first unit in Info whose base units fit the system. Throws if none does,
            // as the matching constructor does.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return As(unitInfo.Value);
        }

        /// <summary>
        ///     Converts this ViscosityPressureDependence to another ViscosityPressureDependence with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A ViscosityPressureDependence with the specified unit.</returns>
        public ViscosityPressureDependence ToUnit(ViscosityPressureDependenceUnit unit)
        {
            // The converted value passes through the constructor again. A conversion that
            // overflows to infinity throws ArgumentException here.
            var convertedValue = GetValueAs(unit);
            return new ViscosityPressureDependence(convertedValue, unit);
        }

        double IQuantity.As(Enum unit)
        {
            // Only this quantity's own unit enum is accepted. A unit from another quantity throws
            // rather than being reinterpreted.
            if(!(unit is ViscosityPressureDependenceUnit unitAsViscosityPressureDependenceUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(ViscosityPressureDependenceUnit)} is supported.", nameof(unit));

            return As(unitAsViscosityPressureDependenceUnit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is ViscosityPressureDependenceUnit unitAsViscosityPressureDependenceUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(ViscosityPressureDependenceUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsViscosityPressureDependenceUnit);
        }

        /// <summary>Converts this ViscosityPressureDependence to another ViscosityPressureDependence with the unit representation given by <paramref name="unitSystem"/>.</summary>
        /// <returns>A ViscosityPressureDependence with the specified unit.</returns>
        public ViscosityPressureDependence ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if(unitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return ToUnit(unitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => (IQuantity) ToUnit(unitSystem);

        IQuantity<ViscosityPressureDependenceUnit> IQuantity<ViscosityPressureDependenceUnit>.ToUnit(ViscosityPressureDependenceUnit unit) => (IQuantity<ViscosityPressureDependenceUnit>) ToUnit(unit);

        IQuantity<ViscosityPressureDependenceUnit> IQuantity<ViscosityPressureDependenceUnit>.ToUnit(UnitSystem unitSystem) => (IQuantity<ViscosityPressureDependenceUnit>) ToUnit(unitSystem);

        /// <summary>
        /// Always yields PascalSecondPerPascal, whatever the stored unit is.
        /// </summary>
        internal ViscosityPressureDependence ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new ViscosityPressureDependence(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Each case turns centipoise into Pa·s (×1e-3) and then divides by the pressure unit in
        /// pascals. For example, 1 cP/bar = 1e-3 / 1e5 = 1e-8 Pa·s/Pa.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                case ViscosityPressureDependenceUnit.CentipoisePerBar:
                    return _value*1e-3/1.0e+5;
                case ViscosityPressureDependenceUnit.CentipoisePerKilogramForcePerSquareCentimeter:
                    // One kgf/cm² is 98066.5 Pa, so 1 unit here is 1e-3 / 98066.5 ≈ 1.0197e-8
                    // Pa·s/Pa.
                    return _value*1e-3/98066.5;
                case ViscosityPressureDependenceUnit.CentipoisePerKilopascal:
                    return _value*1e-3/1.0e+3;
                case ViscosityPressureDependenceUnit.CentipoisePerPoundForcePerSquareInch:
                    // One psi is 6894.757… Pa, so 1 cP/psi ≈ 1.4504e-7 Pa·s/Pa.
                    return _value*1e-3/6894.75729316836;
                case ViscosityPressureDependenceUnit.MillipascalSecondPerKilopascal:
                    // mPa·s equals cP, so this case shares the CentipoisePerKilopascal factor: 1
                    // unit = 1e-6 Pa·s/Pa.
                    return _value*1e-3/1.0e+3;
                case ViscosityPressureDependenceUnit.PascalSecondPerPascal:
                    return _value;
                // Only reachable for Undefined or a value outside the enum, for example from a
                // cast.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Every conversion is a two-step trip: to the base unit, then out. Each case here must be
        /// the exact inverse of the matching case above, or round trips drift.
        /// </summary>
        private double GetValueAs(ViscosityPressureDependenceUnit unit)
        {
            // Skipping the round trip keeps same-unit arithmetic and comparisons exact.
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case ViscosityPressureDependenceUnit.CentipoisePerBar:
                    // Inverse of the to-base step: 1e-8 Pa·s/Pa / 1e-3 × 1e5 = 1 cP/bar.
                    return baseUnitValue/1e-3*1.0e+5;
                case ViscosityPressureDependenceUnit.CentipoisePerKilogramForcePerSquareCentimeter:
                    return baseUnitValue/1e-3*98066.5;
                case ViscosityPressureDependenceUnit.CentipoisePerKilopascal:
                    return baseUnitValue/1e-3*1.0e+3;
                case ViscosityPressureDependenceUnit.CentipoisePerPoundForcePerSquareInch:
                    return baseUnitValue/1e-3*6894.75729316836;
                case ViscosityPressureDependenceUnit.MillipascalSecondPerKilopascal:
                    return baseUnitValue/1e-3*1.0e+3;
                case ViscosityPressureDependenceUnit.PascalSecondPerPascal:
                    return baseUnitValue;
                default:
                    // The message names the source unit too, although only the target unit can
                    // fail at this point.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // "g" is the general format. Its output follows CurrentUICulture, not CurrentCulture.
            return ToString("g");
        }

        /// <inheritdoc/>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc/>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // The number of digits is fitted to the value itself, so small and large values get
            // different formats for the same argument.
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <inheritdoc/>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if(format == null) throw new ArgumentNullException("format");
            if(args == null) throw new ArgumentNullException("args");

            // A null provider falls back to CurrentUICulture, the same as the non-obsolete
            // overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // Builds the arguments for the format string from the value, the unit abbreviation and
            // any extra args.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <inheritdoc/>
        /// <remarks>
        /// Numeric and angular units appear as e.g. "123.46 kg". Temperature appears as "123.46 °C".
        ///
        /// Use <code>ToString("s")</code> to append unit name with only first letter in upper case.
        /// Use <code>ToString("l")</code> to append lower case unit name as defined, e.g. "square meter" instead of "m²".
        /// Use "%" as format to return only the value without the unit.
        /// </remarks>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc/>
        /// <remarks>
        /// Numeric and angular units appear as e.g. "123.46 kg". Temperature appears as "123.46 °C".
        ///
        /// Use <code>ToString("s")</code> to append unit name with only first letter in upper case.
        /// Use <code>ToString("l")</code> to append lower case unit name as defined, e.g. "square meter" instead of "m²".
        /// Use "%" as format to return only the value without the unit.
        /// </remarks>
        public string ToString(string format, IFormatProvider provider)
        {
            // All non-obsolete formatting ends here. The UnitsNet formatter handles "g", "s", "l",
            // "%" and a default format when the format is null.
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion
        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            // Reports Object rather than Double, because the value alone is meaningless without
            // its unit.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ViscosityPressureDependence)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // All numeric IConvertible conversions use the value in its stored unit, not the base
            // unit. The same quantity gives different numbers depending on how it was built.
            // Integer targets round to nearest, with halves to even, and throw OverflowException
            // when the value is out of range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ViscosityPressureDependence)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(ViscosityPressureDependence)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Throws OverflowException for magnitudes beyond decimal's range, which a double value
            // can reach.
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

        /// <summary>
        /// Besides this type itself, the unit and metadata are the only targets. Numeric types go
        /// through the ToXxx members instead.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(ViscosityPressureDependence))  return this;
            else if (conversionType == typeof(ViscosityPressureDependenceUnit))  return Unit;
            else if (conversionType == typeof(QuantityType))  return QuantityType;
            else if (conversionType == typeof(QuantityInfo))  return Info;
            else if (conversionType == typeof(BaseDimensions))  return BaseDimensions;
            else throw new InvalidCastException($"Converting {typeof(ViscosityPressureDependence)} to {conversionType} is not supported.");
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
            // Negative values throw OverflowException for every unsigned target.
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
