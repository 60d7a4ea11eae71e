using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     The force per area is a measurement for a jet impingement force on surface utilising one or more similar jets or
    ///     spray heads.
    /// </summary>
    public struct JetImpactForce : IQuantity<JetImpactForceUnit>, IFormattable, IEquatable<JetImpactForce>, IComparable, IComparable<JetImpactForce>, IConvertible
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
        private readonly JetImpactForceUnit? _unit;

        /// <summary>
        /// The order of these assignments matters. BaseUnit must be set first, because MaxValue,
        /// MinValue and Zero are built from it. Zero and BaseDimensions must be set before Info,
        /// because Info takes both as arguments.
        /// </summary>
        static JetImpactForce()
        {
            BaseUnit = JetImpactForceUnit.Pascal;
            MaxValue = new JetImpactForce(double.MaxValue, BaseUnit);
            MinValue = new JetImpactForce(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // This is every enum member except Undefined, so Units lists only the units that the
            // constructor accepts.
            Units = Enum.GetValues(typeof(JetImpactForceUnit)).Cast<JetImpactForceUnit>().Except(new JetImpactForceUnit[]{ JetImpactForceUnit.Undefined }).ToArray();
            Zero = new JetImpactForce(0, BaseUnit);
            // UnitsNet orders the exponents as length, mass, time, current, temperature, amount
            // and luminous intensity. So this is length^-1 · mass · time^-2, which is kg/(m·s²),
            // the same as a pascal.
            BaseDimensions = new BaseDimensions(-1, 1, -2, 0, 0, 0, 0);
            // Every unit is registered with BaseUnits.Undefined. Whether the UnitSystem overloads
            // below find a unit therefore depends on how UnitsNet matches undefined base units.
            Info = new QuantityInfo<JetImpactForceUnit>("JetImpactForce",
                new UnitInfo<JetImpactForceUnit>[]
                {
                    new UnitInfo<JetImpactForceUnit>(JetImpactForceUnit.KilonewtonPerSquareMeter, BaseUnits.Undefined), 
                    new UnitInfo<JetImpactForceUnit>(JetImpactForceUnit.NewtonPerSquareMeter, BaseUnits.Undefined), 
                    new UnitInfo<JetImpactForceUnit>(JetImpactForceUnit.Pascal, BaseUnits.Undefined), 
                    new UnitInfo<JetImpactForceUnit>(JetImpactForceUnit.PoundForcePerSquareInch, BaseUnits.Undefined), 
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance of the quantity struct.
        /// </summary>
        /// <param name="value">The numeric value this quantity was constructed with.</param>
        /// <param name="unit">The unit representation this quantity was constructed with.</param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public JetImpactForce(double value, JetImpactForceUnit unit)
        {
            // Undefined is rejected, so _unit holds a real unit on every constructed instance.
            // Only default(JetImpactForce) leaves it null, and that case reads as 0 Pa through the
            // Unit property.
            if(unit == JetImpactForceUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // NaN and infinities are rejected here. Arithmetic that overflows or divides by zero
            // therefore throws when its result is built into a new quantity.
            _value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, "value");
            _unit = unit;
        }

        /// <inheritdoc cref="JetImpactForce(double,Talneto.BaselineZ.Utils.UnitSystems.Units.JetImpactForceUnit)"/>
        /// <param name="unitSystem">Unit representation for all supported <see cref="JetImpactForceUnit"/>.</param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        /// <exception cref="ArgumentNullException">
        ///     If unitSystem is null.
        /// </exception>
        public JetImpactForce(double value, UnitSystem unitSystem)
        {
            // A null system is rejected before Info is queried.
            if (unitSystem == null) throw new ArgumentNullException("unitSystem");


            // Only the first matching unit is used, in the order of the UnitInfo array built in
            // the static constructor.
            var firstOrDefault = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // The value is validated before the unit is chosen. A NaN value throws for the value
            // even when the unit system has no match.
            _value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, "value");

            // An empty lookup throws instead of falling back to the base unit.
            _unit = firstOrDefault != null ? firstOrDefault.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Properties

        /// <summary>
        ///     Qthe numeric value that this quantity was constructed with or the value this quantity has been converted to by using
        ///     ToUnit().
        /// </summary>
        public double Value => _value;

        /// <summary>
        ///     The unit representation that this quantity was constructed with or the unit representation this quantity has been
        ///     converted to by using ToUnit().
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit representation that this quantity was constructed with or the unit representation this quantity has been
        ///     converted to by using ToUnit().
        /// </summary>
        public JetImpactForceUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo{JetImpactForceUnit}"/> instance containing the information and behavior for this quantity. 
        /// </summary>
        public static QuantityInfo<JetImpactForceUnit> Info { get; }
        /// <summary> The BaseDimensions instance containing the dimensions of the unit. </summary>
        public static UnitsNet.BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The default base unit of JetImpactForce.
        /// </summary>        
        public static JetImpactForceUnit BaseUnit { get; }
        /// <summary>
        ///     Represents the largest possible value of JetImpactForce
        /// </summary>
        /// <remarks>
        /// Obsolete. MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.
        /// </remarks>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static JetImpactForce MaxValue { get; }
        /// <summary>
        ///     Represents the smallest possible value of JetImpactForce
        /// </summary>
        /// <remarks>
        /// Obsolete. MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.
        /// </remarks>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static JetImpactForce MinValue { get; }
        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the JetImpactForce quantity.
        /// </summary>
        public static JetImpactForceUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Pascal.
        /// </summary>
        public static JetImpactForce Zero { get; }

        /// <inheritdoc />
        public QuantityInfo<JetImpactForceUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc />
        public UnitsNet.QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc />
        public UnitsNet.BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get Force in KilonewtonsPerSquareMeter.
        /// </summary>
        public double KilonewtonsPerSquareMeter => As(JetImpactForceUnit.KilonewtonPerSquareMeter);

        /// <summary>
        ///     Get Force in NewtonsPerSquareMeter.
        /// </summary>
        public double NewtonsPerSquareMeter => As(JetImpactForceUnit.NewtonPerSquareMeter);

        /// <summary>
        ///     Get Force in Pascals.
        /// </summary>
        public double Pascals => As(JetImpactForceUnit.Pascal);

        /// <summary>
        ///     Get Force in PoundForcesPerSquareInch.
        /// </summary>
        public double PoundForcesPerSquareInch => As(JetImpactForceUnit.PoundForcePerSquareInch);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>        
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(JetImpactForceUnit unit)
        {
            // A null provider is passed, which leaves the culture choice to
            // UnitAbbreviationsCache.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.DefaultCultureInfo" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(JetImpactForceUnit unit, IFormatProvider provider)
        {
            // This returns the first abbreviation registered for the unit in the given culture.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Creates a <see cref="JetImpactForce" /> from <see cref="JetImpactForceUnit.KilonewtonPerSquareMeter" />.
        /// </summary>
        /// <value>A <see cref="JetImpactForce" /> unit from KilonewtonsPerSquareMeter.</value>
        public static JetImpactForce FromKilonewtonsPerSquareMeter(QuantityValue kilonewtonspersquaremeter)
        {
            // QuantityValue is cast to double, so decimal or integer input loses any precision
            // beyond double.
            double value = (double) kilonewtonspersquaremeter;
            // The value is kept in kilonewtons per square metre. It is not converted to pascals on
            // creation.
            return new JetImpactForce(value, JetImpactForceUnit.KilonewtonPerSquareMeter);
        }
        /// <summary>
        ///     Creates a <see cref="JetImpactForce" /> from <see cref="JetImpactForceUnit.NewtonPerSquareMeter" />.
        /// </summary>
        /// <value>A <see cref="JetImpactForce" /> unit from NewtonsPerSquareMeter.</value>
        public static JetImpactForce FromNewtonsPerSquareMeter(QuantityValue newtonspersquaremeter)
        {
            double value = (double) newtonspersquaremeter;
            return new JetImpactForce(value, JetImpactForceUnit.NewtonPerSquareMeter);
        }
        /// <summary>
        ///     Creates a <see cref="JetImpactForce" /> from <see cref="JetImpactForceUnit.Pascal" />.
        /// </summary>
        /// <value>A <see cref="JetImpactForce" /> unit from Pascals.</value>
        public static JetImpactForce FromPascals(QuantityValue pascals)
        {
            double value = (double) pascals;
            return new JetImpactForce(value, JetImpactForceUnit.Pascal);
        }
        /// <summary>
        ///     Creates a <see cref="JetImpactForce" /> from <see cref="JetImpactForceUnit.PoundForcePerSquareInch" />.
        /// </summary>
        /// <value>A <see cref="JetImpactForce" /> unit from PoundForcesPerSquareInch.</value>
        public static JetImpactForce FromPoundForcesPerSquareInch(QuantityValue poundforcespersquareinch)
        {
            double value = (double) poundforcespersquareinch;
            return new JetImpactForce(value, JetImpactForceUnit.PoundForcePerSquareInch);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="JetImpactForceUnit" /> to <see cref="JetImpactForce" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>JetImpactForce unit value.</returns>
        public static JetImpactForce From(QuantityValue value, JetImpactForceUnit fromUnit)
        {
            // This is also the factory that the parsers call once they have read a number and a
            // unit.
            return new JetImpactForce((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities and a unit, i.e. "1.5 kg+2.5lb" into a <seealso cref="QuantityValue"/> and <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.JetImpactForceUnit"/>.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str"/> can not be parsed.</exception>
        /// <returns>Amount and unit parsed into a new instance of <see cref="JetImpactForce"/>.</returns>
        public static JetImpactForce Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities and a unit, i.e. "1.5 kg+2.5lb" into a <seealso cref="QuantityValue"/> and <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.JetImpactForceUnit"/>.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitAbbreviationsCache.DefaultCultureInfo"/>.</param>
        /// <exception cref="ArgumentNullException"><paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="str"/> can not be parsed.</exception>
        /// <returns>Amount and unit parsed into a new instance of <see cref="JetImpactForce"/>.</returns>
        public static JetImpactForce Parse(string str, IFormatProvider provider)
        {
            // The parser reads the number and unit and hands them to From. Unknown units or bad
            // numbers throw, as the exception docs above list.
            return QuantityParser.Default.Parse<JetImpactForce, JetImpactForceUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities and a unit, i.e. "1.5 kg+2.5lb" into a <seealso cref="QuantityValue"/> and <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.JetImpactForceUnit"/>.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="result">Resulting unit quantity if successful, otherwise default.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out JetImpactForce result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities and a unit, i.e. "1.5 kg+2.5lb" into a <seealso cref="QuantityValue"/> and <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.JetImpactForceUnit"/>.
        /// </summary>
        /// <param name="str">String to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitAbbreviationsCache.DefaultCultureInfo"/>.</param>
        /// <param name="result">Resulting unit quantity if successful, otherwise default.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out JetImpactForce result)
        {
            // This is the non-throwing form. On failure, result is default, which reads as 0 Pa.
            return QuantityParser.Default.TryParse<JetImpactForce, JetImpactForceUnit>(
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
        public static JetImpactForceUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitAbbreviationsCache.DefaultCultureInfo"/>.</param>
        /// <returns>The parsed unit.</returns>
        public static JetImpactForceUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Only the unit abbreviation is parsed here. No number is read.
            return UnitParser.Default.Parse<JetImpactForceUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out JetImpactForceUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitAbbreviationsCache.DefaultCultureInfo"/>.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out JetImpactForceUnit unit)
        {
            return UnitParser.Default.TryParse<JetImpactForceUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static JetImpactForce operator -(JetImpactForce right)
        {
            // Negation keeps the unit. For example, -(3 psi) gives -3 psi.
            return new JetImpactForce(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="JetImpactForce"/> from adding two <see cref="JetImpactForce"/>.</summary>
        public static JetImpactForce operator +(JetImpactForce left, JetImpactForce right)
        {
            // The result is in the left operand's unit. For example, 1 kN/m² + 500 Pa gives 1 +
            // 0.5 = 1.5 kN/m².
            return new JetImpactForce(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="JetImpactForce"/> from subtracting two <see cref="JetImpactForce"/>.</summary>
        public static JetImpactForce operator -(JetImpactForce left, JetImpactForce right)
        {
            // As with addition, the right operand is first converted to the left operand's unit.
            // For example, 1 kN/m² - 200 Pa gives 0.8 kN/m².
            return new JetImpactForce(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="JetImpactForce"/> from multiplying value and <see cref="JetImpactForce"/>.</summary>
        public static JetImpactForce operator *(double left, JetImpactForce right)
        {
            // The scalar scales the value in its current unit. A result too large for a double
            // becomes infinity, which the constructor rejects.
            return new JetImpactForce(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="JetImpactForce"/> from multiplying value and <see cref="JetImpactForce"/>.</summary>
        public static JetImpactForce operator *(JetImpactForce left, double right)
        {
            return new JetImpactForce(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="JetImpactForce"/> from dividing <see cref="JetImpactForce"/> by value.</summary>
        public static JetImpactForce operator /(JetImpactForce left, double right)
        {
            // Dividing by 0 yields infinity or NaN, so the constructor throws ArgumentException
            // instead of returning that value.
            return new JetImpactForce(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="JetImpactForce"/> by <see cref="JetImpactForce"/>.</summary>
        public static double operator /(JetImpactForce left, JetImpactForce right)
        {
            // Both sides are converted to pascals, and the result is a plain double that the
            // constructor never checks. A zero right-hand side gives infinity or NaN here without
            // any exception. For example, 1 psi / 1 kN/m² gives about 6.895.
            return left.Pascals / right.Pascals;
        }

        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(JetImpactForce left, JetImpactForce right)
        {
            // All four relational operators convert the right operand into the left operand's unit
            // before comparing.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(JetImpactForce left, JetImpactForce right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(JetImpactForce left, JetImpactForce right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(JetImpactForce left, JetImpactForce right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(JetImpactForce left, JetImpactForce right)
        {
            // Equality is exact after converting both operands to the base unit. Rounding in the psi
            // factor can make values that should be equal compare unequal.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(JetImpactForce left, JetImpactForce right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws, whereas Equals(object) returns false for null.
            if(ReferenceEquals(obj, null)) throw new ArgumentNullException("obj");
            // A boxed value of any other type throws instead of being ordered.
            if(!(obj is JetImpactForce)) throw new ArgumentException("Expected type JetImpactForce.", "obj");

            return CompareTo((JetImpactForce) obj);
        }

        /// <inheritdoc />
        public int CompareTo(JetImpactForce other)
        {
            // The comparison happens in this instance's unit. The sign follows double.CompareTo,
            // which orders NaN first.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            // This also returns false for null and for other quantity types.
            if(!(obj is JetImpactForce))
                return false;

            return Equals((JetImpactForce) obj);
        }

        /// <inheritdoc />
        public bool Equals(JetImpactForce other)
        {
            // Equality is exact, after converting both values to the base unit, so it does
            // not depend on which operand comes first.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     <para>Compares the relative values of two <see cref="JetImpactForce"/>, using the absolute value of the difference as the numerical tolerance.</para>
        /// </summary>
        /// <returns>True if the relative difference between the two values is less than or equal to the given tolerance, otherwise false.</returns>
        /// <remarks>
        ///     <para>In the context of comparing floating point values, epsilon is often the smallest quantity that's worth considering. However, in the real world people often casually use the term epsilon to represent other tolerances, such as the acceptable tolerance between two values that are close enough to be considered equal.</para>
        ///     <para>For more info, see: http://floating-point-gui.de/errors/comparison/#look-out-for-edge-cases</para>
        /// </remarks>
        public bool Equals(JetImpactForce other, double tolerance, UnitsNet.ComparisonType comparisonType)
        {
            // A negative tolerance is rejected. A tolerance of 0 behaves like exact equality under
            // either comparison type.
            if(tolerance < 0) throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            // The other value is converted into this instance's unit, so with an absolute
            // comparison the tolerance is read in this unit. For example, 0.01 means 0.01 kN/m²,
            // not 0.01 Pa, when this instance is in kN/m².
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        ///<summary>
        ///     Returns the hash code for this instance.
        ///</summary>
        ///<returns>
        ///     A 32-bit signed integer that is the hash code for this instance.
        ///</returns>
        public override int GetHashCode()
        {
            // The anonymous type combines the quantity name and the value in pascals into one hash,
            // so equal quantities in different units hash alike.
            return new {Info.Name, BaseValue = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(JetImpactForceUnit unit)
        {
            // When the units match, the stored value is returned unchanged with no rounding from a
            // conversion round trip.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        /// Convert to the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException">No mapping exists for the specified <see cref="UnitSystem.BaseUnits"/>.</exception>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException("unitSystem");

            // The first unit registered for the system's base units is used. An empty result
            // throws below.
            var firstOrDefault = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if (firstOrDefault == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstOrDefault.Value);
        }

        /// <summary>
        /// This serves callers holding the untyped IQuantity interface. Only this quantity's own
        /// unit enum is accepted.
        /// </summary>
        double IQuantity.As(Enum unit)
        {
            // A unit enum from another quantity is rejected, rather than being cast by its numeric
            // value.
            if (!(unit is JetImpactForceUnit))
                throw new ArgumentException(string.Format("The given unit is of type {0}. Only {1} is supported.", unit.GetType(), typeof(JetImpactForceUnit)), nameof(unit));

            return As((JetImpactForceUnit)unit);
        }

        /// <summary>
        ///     Converts this JetImpactForce to another JetImpactForce with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A JetImpactForce with the specified unit.</returns>
        public JetImpactForce ToUnit(JetImpactForceUnit unit)
        {
            // The converted value is passed back through the constructor, so the result is
            // validated again.
            var convertedValue = GetValueAs(unit);
            return new JetImpactForce(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // The same type check applies as in IQuantity.As, for the same reason.
            if (!(unit is JetImpactForceUnit))
                throw new ArgumentException(string.Format("The given unit is of type {0}. Only {1} is supported.", unit.GetType(), typeof(JetImpactForceUnit)), nameof(unit));

            return ToUnit((JetImpactForceUnit)unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc />
        IQuantity<JetImpactForceUnit> IQuantity<JetImpactForceUnit>.ToUnit(JetImpactForceUnit unit) => this.ToUnit(unit);

        /// <inheritdoc />
        IQuantity<JetImpactForceUnit> IQuantity<JetImpactForceUnit>.ToUnit(UnitSystem unitSystem) => this.ToUnit(unitSystem);

        /// <summary>
        /// Converts this JetImpactForce to another JetImpactForce with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A JetImpactForce with the specified unit.</returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException">No mapping exists for the specified <see cref="UnitSystem.BaseUnits"/>.</exception>
        public JetImpactForce ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException("unitSystem");

            // This uses the same first-match lookup as the UnitSystem constructor and
            // As(UnitSystem).
            var firstOrDefault = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if (firstOrDefault == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstOrDefault.Value);
        }

        #endregion

        #region Implementation of UnitsNet.IQuantity

        /// <summary>
        /// Pascals are the hub for every conversion. Each unit must have a case both here and in
        /// GetValueAs, or converting from or to it throws. For example, 2 kN/m² gives 2000 Pa, and
        /// 1 psi gives 6894.757 Pa.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case JetImpactForceUnit.KilonewtonPerSquareMeter: return (_value*1e3d);
                // Newtons per square metre and pascals share a factor of 1.
                case JetImpactForceUnit.NewtonPerSquareMeter: return _value;
                case JetImpactForceUnit.Pascal: return _value;
                case JetImpactForceUnit.PoundForcePerSquareInch: return _value*6894.75729316836d;
                default:
                    // This throws only for units without a case, such as Undefined through a
                    // forced cast.
                    throw new NotImplementedException(string.Format("Can not convert {0} to base units.", Unit));
            }
        }

        internal JetImpactForce ToBaseUnit()
        {
            // The result is re-validated, so a value that overflows during scaling throws here.
            double baseUnitValue = GetValueInBaseUnit();
            return new JetImpactForce(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// Conversion goes in two steps, first into pascals and then out of them. For example, 2
        /// psi becomes 13789.51 Pa, then × 1e-3 gives 13.78951 kN/m².
        /// </summary>
        private double GetValueAs(JetImpactForceUnit unit)
        {
            // Matching units skip both multiplications, so the value is returned unchanged, bit
            // for bit.
            if (Unit == unit)
                return _value;

            double baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case JetImpactForceUnit.KilonewtonPerSquareMeter: return baseUnitValue*1e-3d;
                case JetImpactForceUnit.NewtonPerSquareMeter: return baseUnitValue;
                case JetImpactForceUnit.Pascal: return baseUnitValue;
                // Dividing by the same psi factor used in GetValueInBaseUnit keeps a psi-to-psi
                // round trip close to the original. It is not guaranteed to be bit-exact.
                case JetImpactForceUnit.PoundForcePerSquareInch: return baseUnitValue/6894.75729316836d;
                default:
                    throw new NotImplementedException(string.Format("Can not convert {0} to {1}.", Unit, unit));
            }
        }

        /// <summary>
        ///     <para>Returns a string that represents the current object.</para>
        /// </summary>
        /// <returns>
        ///     <para>A string that represents the current object.</para>
        /// </returns>
        public override string ToString()
        {
            // This uses the current UI culture through ToString(string).
            return ToString("g");
        }

        /// <summary>Returns the value of the current object as a String.</summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="UnitAbbreviationsCache.DefaultCultureInfo" /> if null.</param>
        /// <returns>The string representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>Returns the value of the current object as a String.</summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="UnitAbbreviationsCache.DefaultCultureInfo" /> if null.</param>
        /// <param name="significantDigitsAfterRadix"></param>
        /// <returns>The string representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
                        
            // UnitFormatter builds a numeric format string with the requested number of
            // significant digits after the radix.
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
        
            return ToString(provider, format);
        }

        /// <summary>
        ///     Returns the value of the current object as a string with unit abbreviation formatted using the passed in
        ///     <paramref name="provider" />.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="UnitAbbreviationsCache.DefaultCultureInfo" /> if null.</param>
        /// <param name="args"></param>
        /// <param name="format">String format using {0} as the numeric value and {1} as the unit abbreviation.</param>
        /// <returns></returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException("format");
            if (args == null) throw new ArgumentNullException("args");

            // A null provider falls back to the current UI culture here, not to the cache's
            // default culture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The format arguments start with the value and the unit abbreviation, followed by any
            // extra args.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            // In the format string, {0} is the value and {1} is the abbreviation. Any extra args
            // follow from {2} on.
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Returns the value and symbol of the current object as a string with the default 'g' format formatted using the
        ///     current culture ex. Informs the developer of the numeric value and its symbol.
        /// </summary>
        /// <param name="format">
        ///     String format using {0} as the numeric value and {1} as the unit symbol.
        /// </param>
        public string ToString(string format)
        {
            // Formatting follows the current UI culture, not the current culture, which can differ
            // for number formats.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     <para>
        ///         Returns the value and symbol of the current object as a string with the default 'g' format formatted using
        ///         the given formatting <paramref name="provider" />.
        ///     </para>
        /// </summary>
        /// <returns>
        ///     <para>The string representation.</para>
        /// </returns>
        /// <param name="format">
        ///     <para>String format using {0} as the numeric value and {1} as the unit symbol.</para>
        /// </param>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="UnitAbbreviationsCache.DefaultCultureInfo"/> if null.</param>
        public string ToString(string format, IFormatProvider provider)
        {
            // "g" is the general format used by the overloads above. Other format codes are
            // interpreted by QuantityFormatter.
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region Implementation of IConvertible

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode()
        {
            // Object is reported because no single primitive type code describes a value with a
            // unit.
            return TypeCode.Object;
        }

        /// <inheritdoc />
        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format("Converting {0} to bool is not supported.", typeof(JetImpactForce)));
        }

        /// <inheritdoc />
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // All numeric conversions below use the value in its current unit, not in pascals. For
            // example, 2 kN/m² converts to 2, not 2000. Convert rounds to the nearest integer,
            // with ties to even, and throws OverflowException when the value is out of range.
            return Convert.ToByte(_value);
        }

        /// <inheritdoc />
        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format("Converting {0} to char is not supported.", typeof(JetImpactForce)));
        }

        /// <inheritdoc />
        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format("Converting {0} to DateTime is not supported.", typeof(JetImpactForce)));
        }

        /// <inheritdoc />
        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Very large doubles exceed the decimal range, and Convert then throws
            // OverflowException.
            return Convert.ToDecimal(_value);
        }

        /// <inheritdoc />
        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(_value);
        }

        /// <inheritdoc />
        short IConvertible.ToInt16(IFormatProvider provider)
        {
            return Convert.ToInt16(_value);
        }

        /// <inheritdoc />
        int IConvertible.ToInt32(IFormatProvider provider)
        {
            return Convert.ToInt32(_value);
        }

        /// <inheritdoc />
        long IConvertible.ToInt64(IFormatProvider provider)
        {
            return Convert.ToInt64(_value);
        }

        /// <inheritdoc />
        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            return Convert.ToSByte(_value);
        }

        /// <inheritdoc />
        float IConvertible.ToSingle(IFormatProvider provider)
        {
            return Convert.ToSingle(_value);
        }

        /// <inheritdoc />
        string IConvertible.ToString(IFormatProvider provider)
        {
            // The culture comes from the given provider, falling back as described in
            // ToString(string, IFormatProvider).
            return ToString("g", provider);
        }

        /// <inheritdoc />
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only this quantity, its unit enum, QuantityType, QuantityInfo and BaseDimensions are
            // supported. Other numeric targets must use the typed IConvertible methods instead.
            if (conversionType == typeof(JetImpactForce))
                return this;
            else if (conversionType == typeof(JetImpactForceUnit))
                return Unit;
            else if (conversionType == typeof(UnitsNet.QuantityType))
                return JetImpactForce.QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return JetImpactForce.Info;
            else if (conversionType == typeof(UnitsNet.BaseDimensions))
                return JetImpactForce.BaseDimensions;
            else
                throw new InvalidCastException(string.Format("Converting {0} to {1} is not supported.", typeof(JetImpactForce), conversionType));
        }

        /// <inheritdoc />
        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // Negative values throw OverflowException for the unsigned targets.
            return Convert.ToUInt16(_value);
        }

        /// <inheritdoc />
        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <inheritdoc />
        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }
        #endregion
    }
}
