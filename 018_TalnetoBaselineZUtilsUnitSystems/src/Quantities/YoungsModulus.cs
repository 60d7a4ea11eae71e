using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Young's modulus, also known as modulus of elasticity, measures the tensile or compressive stiffness of a material
    ///     that responds linearly to deformations.
    /// </summary>
    public struct YoungsModulus :
        IQuantity<YoungsModulusUnit>,
        IEquatable<YoungsModulus>,
        IComparable,
        IComparable<YoungsModulus>,
        IConvertible,
        IFormattable
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <c>null</c> if default unit.
        /// </summary>
        private readonly YoungsModulusUnit? _unit;

        /// <summary>
        /// Order matters here. BaseUnit must be set before MaxValue, MinValue and Zero are built,
        /// and Zero and BaseDimensions must exist before Info, which receives them.
        /// </summary>
        static YoungsModulus() 
        {
            BaseUnit = YoungsModulusUnit.Pascal;
            MaxValue = new YoungsModulus(double.MaxValue, BaseUnit);
            MinValue = new YoungsModulus(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            // Undefined is dropped so that Units lists only units a quantity can actually be built
            // with. The constructor rejects Undefined.
            Units = Enum.GetValues(typeof(YoungsModulusUnit)).Cast<YoungsModulusUnit>().Except(new YoungsModulusUnit[]{ YoungsModulusUnit.Undefined }).ToArray();
            Zero = new YoungsModulus(0, BaseUnit);
            // The order is length, mass, time, current, temperature, amount, luminous intensity.
            // So this is kg·m⁻¹·s⁻², the same dimensions as pressure.
            BaseDimensions = new UnitsNet.BaseDimensions(-1, 1, -2, 0, 0, 0, 0);
            
            // Every unit is given empty BaseUnits. GetUnitInfosFor therefore matches no unit for a
            // UnitSystem, and the UnitSystem overloads throw their "No units were found"
            // ArgumentException.
            Info = new QuantityInfo<YoungsModulusUnit>("YoungsModulus", 
                new UnitInfo<YoungsModulusUnit>[]
                {
                    new UnitInfo<YoungsModulusUnit>( YoungsModulusUnit.Gigapascal, new UnitsNet.BaseUnits( )),
                    new UnitInfo<YoungsModulusUnit>( YoungsModulusUnit.KilogramForcePerSquareCentimeter, new UnitsNet.BaseUnits( )),
                    new UnitInfo<YoungsModulusUnit>( YoungsModulusUnit.KilogramForcePerSquareMeter, new UnitsNet.BaseUnits( )),
                    new UnitInfo<YoungsModulusUnit>( YoungsModulusUnit.Kilopascal, new UnitsNet.BaseUnits( )),
                    new UnitInfo<YoungsModulusUnit>( YoungsModulusUnit.Megapascal, new UnitsNet.BaseUnits( )),
                    new UnitInfo<YoungsModulusUnit>( YoungsModulusUnit.MegapoundForcePerSquareInch, new UnitsNet.BaseUnits( )),
                    new UnitInfo<YoungsModulusUnit>( YoungsModulusUnit.Pascal, new UnitsNet.BaseUnits( )),
                    new UnitInfo<YoungsModulusUnit>( YoungsModulusUnit.PoundForcePerSquareFeet, new UnitsNet.BaseUnits( )),
                    new UnitInfo<YoungsModulusUnit>( YoungsModulusUnit.PoundForcePerSquareFoot, new UnitsNet.BaseUnits( )),
                    new UnitInfo<YoungsModulusUnit>( YoungsModulusUnit.PoundForcePerSquareInch, new UnitsNet.BaseUnits( )),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in the unit
        ///     specified by <paramref name="unit" />.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public YoungsModulus(double value, YoungsModulusUnit unit)
        {
            // Undefined is rejected here so that Unit never reports Undefined for a constructed
            // value.
            if(unit == YoungsModulusUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // NaN and infinities are rejected. This applies to every operator and factory that
            // builds a new value, so a result that overflows to infinity throws instead of being
            // stored.
            _value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in units of <paramref name="unitSystem" />.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system representation to construct this quantity with.</param>
        public YoungsModulus(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Only the first matching unit is used when more than one unit fits the system's base
            // units.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
            // The value is checked before the unit lookup can throw, so a NaN value reports the
            // value argument even when the unit system is also unusable.
            _unit = firstUnitInfo != null
                ? firstUnitInfo.Value
                : throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
        }

        /// <summary>
        ///     Returns a <see cref="T:UnitsNet.QuantityInfo`1" /> for the YoungsModulus quantity.
        /// </summary>
        /// <returns>A YoungsModulus quantity info for this quantity.</returns>
        public static UnitsNet.QuantityInfo<YoungsModulusUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static UnitsNet.BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of YoungsModulus, which is Pascal. All conversions go via this value.
        /// </summary>
        public static YoungsModulusUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the maximum value of YoungsModulus.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static YoungsModulus MaxValue { get; }

        /// <summary>
        ///     Represents the minimum value of YoungsModulus.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static YoungsModulus MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static UnitsNet.QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the YoungsModulus quantity.
        /// </summary>
        public static YoungsModulusUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Pascal.
        /// </summary>
        public static YoungsModulus Zero { get; }

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;
        /// <summary>
        /// A default(YoungsModulus) has a null _unit and a value of 0, and reads as 0 Pascal.
        /// </summary>
        public YoungsModulusUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        public QuantityInfo<YoungsModulusUnit> QuantityInfo => Info;

        UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public UnitsNet.QuantityType Type => UnitsNet.QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public UnitsNet.BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get YoungsModulus in Gigapascals.
        /// </summary>
        public double Gigapascals => As(YoungsModulusUnit.Gigapascal);

        /// <summary>
        ///     Get YoungsModulus in KilogramForcesPerSquareCentimeter.
        /// </summary>
        public double KilogramForcesPerSquareCentimeter => As(YoungsModulusUnit.KilogramForcePerSquareCentimeter);

        /// <summary>
        ///     Get YoungsModulus in KilogramForcesPerSquareMeter.
        /// </summary>
        public double KilogramForcesPerSquareMeter => As(YoungsModulusUnit.KilogramForcePerSquareMeter);

        /// <summary>
        ///     Get YoungsModulus in Kilopascals.
        /// </summary>
        public double Kilopascals => As(YoungsModulusUnit.Kilopascal);

        /// <summary>
        ///     Get YoungsModulus in Megapascals.
        /// </summary>
        public double Megapascals => As(YoungsModulusUnit.Megapascal);

        /// <summary>
        ///     Get YoungsModulus in MegapoundForcesPerSquareInch.
        /// </summary>
        public double MegapoundForcesPerSquareInch => As(YoungsModulusUnit.MegapoundForcePerSquareInch);

        /// <summary>
        ///     Get YoungsModulus in Pascals.
        /// </summary>
        public double Pascals => As(YoungsModulusUnit.Pascal);

        /// <summary>
        ///     Get YoungsModulus in PoundForcesPerSquareFeet.
        /// </summary>
        public double PoundForcesPerSquareFeet => As(YoungsModulusUnit.PoundForcePerSquareFeet);

        /// <summary>
        ///     Get YoungsModulus in PoundForcesPerSquareFoot.
        /// </summary>
        public double PoundForcesPerSquareFoot => As(YoungsModulusUnit.PoundForcePerSquareFoot);

        /// <summary>
        ///     Get YoungsModulus in PoundForcesPerSquareInch.
        /// </summary>
        public double PoundForcesPerSquareInch => As(YoungsModulusUnit.PoundForcePerSquareInch);

        #endregion
        
        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(YoungsModulusUnit unit)
        {
            // A null provider is resolved inside the abbreviation cache, which by this member's
            // documentation defaults to the current UI culture.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(YoungsModulusUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Creates a <see cref="YoungsModulus" /> from <see cref="Gigapascals" />.
        /// </summary>
        public static YoungsModulus FromGigapascals(QuantityValue gigapascals)
        {
            // The explicit cast to double happens before construction, so whatever range or
            // precision QuantityValue carries is reduced to a double here.
            double value = (double)gigapascals;
            return new YoungsModulus(value, YoungsModulusUnit.Gigapascal);
        }
        /// <summary>
        ///     Creates a <see cref="YoungsModulus" /> from <see cref="KilogramForcesPerSquareCentimeter" />.
        /// </summary>
        public static YoungsModulus FromKilogramForcesPerSquareCentimeter(QuantityValue kilogramforcespersquarecentimeter)
        {
            double value = (double)kilogramforcespersquarecentimeter;
            return new YoungsModulus(value, YoungsModulusUnit.KilogramForcePerSquareCentimeter);
        }
        /// <summary>
        ///     Creates a <see cref="YoungsModulus" /> from <see cref="KilogramForcesPerSquareMeter" />.
        /// </summary>
        public static YoungsModulus FromKilogramForcesPerSquareMeter(QuantityValue kilogramforcespersquaremeter)
        {
            double value = (double)kilogramforcespersquaremeter;
            return new YoungsModulus(value, YoungsModulusUnit.KilogramForcePerSquareMeter);
        }
        /// <summary>
        ///     Creates a <see cref="YoungsModulus" /> from <see cref="Kilopascals" />.
        /// </summary>
        public static YoungsModulus FromKilopascals(QuantityValue kilopascals)
        {
            double value = (double)kilopascals;
            return new YoungsModulus(value, YoungsModulusUnit.Kilopascal);
        }
        /// <summary>
        ///     Creates a <see cref="YoungsModulus" /> from <see cref="Megapascals" />.
        /// </summary>
        public static YoungsModulus FromMegapascals(QuantityValue megapascals)
        {
            double value = (double)megapascals;
            return new YoungsModulus(value, YoungsModulusUnit.Megapascal);
        }
        /// <summary>
        ///     Creates a <see cref="YoungsModulus" /> from <see cref="MegapoundForcesPerSquareInch" />.
        /// </summary>
        public static YoungsModulus FromMegapoundForcesPerSquareInch(QuantityValue megapoundforcespersquareinch)
        {
            double value = (double)megapoundforcespersquareinch;
            return new YoungsModulus(value, YoungsModulusUnit.MegapoundForcePerSquareInch);
        }
        /// <summary>
        ///     Creates a <see cref="YoungsModulus" /> from <see cref="Pascals" />.
        /// </summary>
        public static YoungsModulus FromPascals(QuantityValue pascals)
        {
            double value = (double)pascals;
            return new YoungsModulus(value, YoungsModulusUnit.Pascal);
        }
        /// <summary>
        ///     Creates a <see cref="YoungsModulus" /> from <see cref="PoundForcesPerSquareFeet" />.
        /// </summary>
        public static YoungsModulus FromPoundForcesPerSquareFeet(QuantityValue poundforcespersquarefeet)
        {
            double value = (double)poundforcespersquarefeet;
            return new YoungsModulus(value, YoungsModulusUnit.PoundForcePerSquareFeet);
        }
        /// <summary>
        ///     Creates a <see cref="YoungsModulus" /> from <see cref="PoundForcesPerSquareFoot" />.
        /// </summary>
        public static YoungsModulus FromPoundForcesPerSquareFoot(QuantityValue poundforcespersquarefoot)
        {
            double value = (double)poundforcespersquarefoot;
            return new YoungsModulus(value, YoungsModulusUnit.PoundForcePerSquareFoot);
        }
        /// <summary>
        ///     Creates a <see cref="YoungsModulus" /> from <see cref="PoundForcesPerSquareInch" />.
        /// </summary>
        public static YoungsModulus FromPoundForcesPerSquareInch(QuantityValue poundforcespersquareinch)
        {
            double value = (double)poundforcespersquareinch;
            return new YoungsModulus(value, YoungsModulusUnit.PoundForcePerSquareInch);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="YoungsModulusUnit" /> to <see cref="YoungsModulus" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>YoungsModulus unit value.</returns>
        public static YoungsModulus From(QuantityValue value, YoungsModulusUnit fromUnit)
        {
            return new YoungsModulus((double)value, fromUnit);
        }

        #endregion

        #region Static Parsing Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <exception cref="ArgumentNullException">The string is null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m"
        /// </exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        public static YoungsModulus Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <exception cref="ArgumentNullException">The string is null.</exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m"
        /// </exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        public static YoungsModulus Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory, so parsed values go through the same Undefined-unit
            // and NaN checks as the constructor.
            return QuantityParser.Default.Parse<YoungsModulus, YoungsModulusUnit>(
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
        public static bool TryParse(string str, out YoungsModulus result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out YoungsModulus result)
        {
            // Failures are reported through the return value instead of exceptions, and result is
            // default(YoungsModulus), which is 0 Pascal, when parsing fails.
            return QuantityParser.Default.TryParse<YoungsModulus, YoungsModulusUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns>The parsed unit.</returns>
        /// <exception cref="ArgumentNullException">The string is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str"/> is not a valid string representation of <see cref="YoungsModulusUnit" />.</exception>
        public static YoungsModulusUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns>The parsed unit.</returns>
        /// <exception cref="ArgumentNullException">The string is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str"/> is not a valid string representation of <see cref="YoungsModulusUnit" />.</exception>
        public static YoungsModulusUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<YoungsModulusUnit>(str, provider);
        }

        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out YoungsModulusUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out YoungsModulusUnit unit)
        {
            return UnitParser.Default.TryParse<YoungsModulusUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static YoungsModulus operator -(YoungsModulus right)
        {
            // Negation keeps the unit. A negative stiffness is accepted because only NaN and
            // infinities are rejected.
            return new YoungsModulus(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="YoungsModulus" /> from adding two <see cref="YoungsModulus" />.</summary>
        public static YoungsModulus operator +(YoungsModulus left, YoungsModulus right)
        {
            // The result keeps the left operand's unit. For example, 1 GPa + 500 MPa gives 1.5
            // GPa, not 1500 MPa.
            return new YoungsModulus(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="YoungsModulus" /> from subtracting two <see cref="YoungsModulus" />.</summary>
        public static YoungsModulus operator -(YoungsModulus left, YoungsModulus right)
        {
            // Like addition, the right operand is converted into the left unit before subtracting.
            return new YoungsModulus(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="YoungsModulus" /> from multiplying value and <see cref="YoungsModulus" />.</summary>
        public static YoungsModulus operator *(double left, YoungsModulus right)
        {
            return new YoungsModulus(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="YoungsModulus" /> from multiplying value and <see cref="YoungsModulus" />.</summary>
        public static YoungsModulus operator *(YoungsModulus left, double right)
        {
            return new YoungsModulus(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="YoungsModulus" /> from dividing <see cref="YoungsModulus" /> by value.</summary>
        public static YoungsModulus operator /(YoungsModulus left, double right)
        {
            // Dividing by 0 gives infinity, or NaN for 0/0, and the constructor then throws
            // ArgumentException instead of returning a result.
            return new YoungsModulus(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="YoungsModulus" /> by <see cref="YoungsModulus" />.</summary>
        public static double operator /(YoungsModulus left, YoungsModulus right)
        {
            // Both sides are converted to pascals, so the ratio does not depend on either unit. 1
            // GPa / 500 MPa gives 2.
            return left.Pascals / right.Pascals;
        }
        
        #endregion

        #region Equality / IComparable

        /// <summary>
        /// The comparison operators convert the right side into the left unit, so mixed units
        /// compare by magnitude. 1 GPa &gt; 999 MPa is true.
        /// </summary>
        public static bool operator <=(YoungsModulus left, YoungsModulus right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static bool operator >=(YoungsModulus left, YoungsModulus right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static bool operator <(YoungsModulus left, YoungsModulus right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static bool operator >(YoungsModulus left, YoungsModulus right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>
        /// This is exact floating-point equality after conversion, so values that differ only by
        /// conversion rounding can compare unequal. Use the tolerance overload of Equals for those.
        /// </summary>
        public static bool operator ==(YoungsModulus left, YoungsModulus right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(YoungsModulus left, YoungsModulus right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // Null throws ArgumentNullException here instead of sorting first.
            if (obj == null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is YoungsModulus objTyped)) throw new ArgumentException("Expected type YoungsModulus.", nameof(obj));
            return CompareTo(objTyped);
        }

        /// <inheritdoc />
        public int CompareTo(YoungsModulus other)
        {
            // Converting into this unit can round, so a.CompareTo(b) and b.CompareTo(a) may not be
            // exact opposites for values that differ only by rounding.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            if(!(obj is YoungsModulus objTyped))
                return false;

            return Equals(objTyped);
        }

       /// <inheritdoc />
        public bool Equals(YoungsModulus other)
        {
            // This equality is unit-aware, since both values are converted to the base unit.
            // GetHashCode hashes the value in the base unit, so 1000 Pa and 1 kPa hash alike.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        /// <para>Compare equality to another YoungsModulus within the given absolute or relative tolerance.</para>
        ///
        /// <para>Relative tolerance is defined as the maximum allowable absolute difference between the values of <c>this</c>
        /// and <c>other</c> relative to the greater absolute value of <c>this</c> or <c>other</c>. See https://en.wikipedia.org/wiki/Relative_change_and_difference
        /// for more details.</para>
        ///
        /// <para>Absolute tolerance is defined as the maximum allowable absolute difference between the values of <c>this</c> 
        /// and <c>other</c>, where <c>tolerance</c> must be greater than <c>0</c>.</para>
        /// </summary>
        /// <param name="other">The other value to compare equality for, in the same units as this YoungsModulus.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The method used to compare the two values. See <see cref="ComparisonType"/>.</param>
        /// <exception cref="ArgumentOutOfRangeException">If the given tolerance is negative.</exception>
        public bool Equals(YoungsModulus other, double tolerance, ComparisonType comparisonType)
        {
            // A tolerance of 0 is allowed and then requires an exact match. The summary's "greater
            // than 0" does not apply.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            // The other value is converted into this unit first. An absolute tolerance is
            // therefore measured in this instance's unit, so 0.1 means 0.1 GPa if this is in
            // gigapascals.
            double otherValueInSameUnitAsThis = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInSameUnitAsThis, tolerance, comparisonType);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The value is converted to the base unit so that equal quantities in different units
            // hash alike.
            return new {Info.Name, BaseValue = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>Value in new unit.</returns>
        public double As(YoungsModulusUnit unit)
        {
            // When the units match, the stored value is returned unchanged, with no conversion
            // rounding.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            return Convert.ToDouble(GetValueAs(unit));
        }
        
        /// <summary>
        ///     Convert to the specified <see cref="UnitSystem" />.
        /// </summary>
        /// <param name="unitSystem"> <see cref="UnitSystem" /> to convert to.</param>
        /// <returns>Value in new unit.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null
                ? As(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }
        
        double IQuantity.As(Enum unit)
        {
            // A null unit fails the type test and then throws NullReferenceException when building
            // the message, not ArgumentException.
            if(!(unit is YoungsModulusUnit unitAsYoungsModulusUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(YoungsModulusUnit)} is supported.", nameof(unit));

            return As(unitAsYoungsModulusUnit);
        }

        /// <summary>
        /// Converts this YoungsModulus to another YoungsModulus with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>A YoungsModulus with the specified unit.</returns>
        public YoungsModulus ToUnit(YoungsModulusUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new YoungsModulus(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is YoungsModulusUnit unitAsYoungsModulusUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(YoungsModulusUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsYoungsModulusUnit);
        }
        
        /// <summary>
        /// Converts this YoungsModulus to another YoungsModulus with a unit represented by <paramref name="unitSystem" />.
        /// </summary>
        /// <exception cref="ArgumentNullException"><paramref name="unitSystem" /> is null.</exception>
        /// <exception cref="ArgumentException">No units were found for the given <paramref name="unitSystem" />.</exception>
        /// <param name="unitSystem">The unit system to convert to.</param>
        /// <returns>A YoungsModulus with a unit represented by the <paramref name="unitSystem" />.</returns>
        public YoungsModulus ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnitInfo != null
                ? ToUnit(firstUnitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }
        
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<YoungsModulusUnit> IQuantity<YoungsModulusUnit>.ToUnit(YoungsModulusUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<YoungsModulusUnit> IQuantity<YoungsModulusUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// The converted value goes through the constructor again, so an overflow to infinity in
        /// the conversion throws here.
        /// </summary>
        internal YoungsModulus ToBaseUnit()
        {
            var convertedValue = GetValueInBaseUnit();
            return new YoungsModulus(convertedValue, BaseUnit);
        }
        
        private double GetValueInBaseUnit()
        {
        
            // Every conversion goes through pascals, so each unit needs a case here and a matching
            // inverse in GetValueAs. A unit added to the enum but not to both switches throws
            // NotImplementedException at runtime. Example: 2 Gigapascal gives 2e9 Pa.
            switch (Unit)
            {
                case YoungsModulusUnit.Gigapascal: return (_value) * 1e9;
                // A kilogram-force is 9.80665 N and a square centimetre is 0.0001 m², so 1 kgf/cm²
                // = 9.80665 / 0.0001 = 98066.5 Pa.
                case YoungsModulusUnit.KilogramForcePerSquareCentimeter: return (_value*9.80665) / 0.0001;
                case YoungsModulusUnit.KilogramForcePerSquareMeter: return (_value*9.80665);
                case YoungsModulusUnit.Kilopascal: return (_value) * 1e3d;
                case YoungsModulusUnit.Megapascal: return (_value) * 1e6;
                // One megapound-force per square inch is a million psi, so this factor is the psi
                // factor 6894.75729316836 times 1e6.
                case YoungsModulusUnit.MegapoundForcePerSquareInch: return (_value) * 6.89475729316836e9;
                case YoungsModulusUnit.Pascal: return _value;
                // PoundForcePerSquareFeet and PoundForcePerSquareFoot name the same quantity
                // through different expressions. 1 lbf/ft² here is 47.8802589803359 Pa, and the
                // next case computes 4.4482216152605 / 0.09290304, which is about 47.88.
                case YoungsModulusUnit.PoundForcePerSquareFeet: return (_value) * 47.8802589803359;
                // A pound-force is 4.4482216152605 N and a square foot is 0.09290304 m².
                case YoungsModulusUnit.PoundForcePerSquareFoot: return (_value*4.4482216152605) / 0.09290304;
                case YoungsModulusUnit.PoundForcePerSquareInch: return (_value) * 6894.75729316836;
                default: throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// This returns the stored value untouched when the unit already matches. That avoids a
        /// round trip through pascals, which could change the last bits of the double.
        /// </summary>
        private double GetValueAs(YoungsModulusUnit unit)
        {
            if (Unit == unit)
                return _value;

            double baseUnitValue = GetValueInBaseUnit();
            
            // Each case must be the exact inverse of the matching case in GetValueInBaseUnit.
            // Otherwise converting A to B and back would drift.
            switch (unit)
            {
                case YoungsModulusUnit.Gigapascal: return baseUnitValue / 1e9;
                // This is the inverse of the kgf/cm² case. For 98066.5 Pa, 98066.5 / 9.80665 *
                // 0.0001 gives 1 kgf/cm².
                case YoungsModulusUnit.KilogramForcePerSquareCentimeter: return (baseUnitValue/9.80665) * 0.0001;
                case YoungsModulusUnit.KilogramForcePerSquareMeter: return (baseUnitValue/9.80665);
                case YoungsModulusUnit.Kilopascal: return baseUnitValue / 1e3d;
                case YoungsModulusUnit.Megapascal: return baseUnitValue / 1e6;
                case YoungsModulusUnit.MegapoundForcePerSquareInch: return baseUnitValue / 6.89475729316836e9;
                case YoungsModulusUnit.Pascal: return baseUnitValue;
                case YoungsModulusUnit.PoundForcePerSquareFeet: return baseUnitValue / 47.8802589803359;
                // This evaluates left to right, as (Pa / 4.4482216152605) * 0.09290304, so it
                // inverts the multiply-then-divide of the base-unit case.
                case YoungsModulusUnit.PoundForcePerSquareFoot: return (baseUnitValue/4.4482216152605*0.09290304);
                case YoungsModulusUnit.PoundForcePerSquareInch: return baseUnitValue / 6894.75729316836;
                default:
                    // The message shows the source unit as well as the target. A source unit with
                    // no base-unit case would already have thrown in GetValueInBaseUnit.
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
            // "g" is the general format with the current UI culture. This matches the
            // IConvertible.ToString output apart from the culture.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit with number of significant digits specified by the current
        ///     <see cref="UnitsNet.UnitSystem" />.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        ///     Only applicable when unit is a <see cref="System.Enum" />.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit with the number of significant digits specified by
        ///     <paramref name="significantDigitsAfterRadix" />.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.
        ///     Only applicable when unit is a <see cref="System.Enum" />.
        /// </param>
        /// <param name="significantDigitsAfterRadix">
        ///     The number of significant digits after the radix point.
        /// </param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The number of digits is turned into a format string that is then passed as the
            // format argument to the overload below.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />. Only applicable when unit is a <see cref="Enum"/></param>
        /// <param name="format">String format to use. Only applicable when unit is a <see cref="Enum"/>.</param>
        /// <param name="args">Arguments for string format. Only applicable when unit is a <see cref="Enum"/>.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));
            // Formatting falls back to the UI culture, not CurrentCulture, when no provider is
            // given.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        /// This uses CurrentUICulture, while the parsing methods default to CurrentCulture. Output
        /// can then fail to round-trip through Parse when the two cultures differ.
        /// </summary>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit. See https://github.com/angularsen/UnitsNet/wiki/String-Formatting for
        ///     a list of format specifiers.
        /// </summary>
        /// <param name="format">String format to use. Only applicable when unit is a <see cref="Enum"/>.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />. Only applicable when unit is a <see cref="Enum"/></param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion
        
        #region IConvertible Methods
        
        /// <summary>
        /// TypeCode.Object tells callers such as Convert.ChangeType to go through ToType instead of
        /// a primitive conversion.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(YoungsModulus)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The numeric conversions use the stored value in its own unit and do not convert to
            // pascals first. 2 GPa becomes 2, not 2e9. Values out of range for the target type
            // throw OverflowException.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(YoungsModulus)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(YoungsModulus)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Values beyond decimal's range, such as those near double.MaxValue, throw
            // OverflowException.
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

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its metadata types are supported here. Other targets
            // throw InvalidCastException below.
            if (conversionType == typeof(YoungsModulus))
                return this;
            if (conversionType == typeof(YoungsModulusUnit))
                return Unit;
            if (conversionType == typeof(UnitsNet.QuantityType))
                return QuantityType;
            if (conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            if (conversionType == typeof(UnitsNet.BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(YoungsModulus)} to {conversionType} is not supported.");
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
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
