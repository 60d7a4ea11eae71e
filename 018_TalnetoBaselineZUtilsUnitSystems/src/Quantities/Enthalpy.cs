using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Numerics;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     The heat or energy of a system, denoted H, is defined as H = U + pV, where U is the internal energy of the system
    ///     (the kinetic energy of molecular motion plus the potential energy of
    ///     molecular configuration), p is the pressure of the system, and V is its volume.
    /// </summary>
    public struct Enthalpy : IQuantity<EnthalpyUnit>, IQuantity, IFormattable, IEquatable<Enthalpy>, IComparable, IComparable<Enthalpy>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// Always a valid number, because every constructor passes it through
        /// Guard.EnsureValidNumber.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// Nullable so that a struct made with the default constructor, which leaves this null,
        /// reads as the base unit through Unit.
        /// </summary>
        private readonly EnthalpyUnit? _unit;

        /// <summary>
        ///     Creates the quantity with a value and the unit it is represented in.
        /// </summary>
        public Enthalpy(double value, EnthalpyUnit unit)
        {
            // Undefined is rejected so that every stored unit has a case in the conversion
            // switches.
            if (unit == EnthalpyUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Every operator builds its result through this constructor, so an arithmetic result
            // that is not a valid number throws here instead of being stored.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the first unit that matches the base units of the given unit system.
        ///     <para>
        ///         To specify the value in a specific unit, use the overloaded constructor
        ///         <see cref="Enthalpy(double, EnthalpyUnit)" />.
        ///     </para>
        /// </summary>
        public Enthalpy(double value, UnitSystem unitSystem)
        {
            if (unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Both units are registered with undefined base units, so this lookup may find
            // nothing; in that case the constructor throws below.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is checked before the unit, so an invalid number is reported ahead of a
            // unit system with no matching unit.
            _unit = units is null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : units.Value;
        }

        /// <summary>
        /// The order matters. BaseUnit must be set before Zero, and Zero and BaseDimensions before
        /// Info, because each later line reads the earlier ones.
        /// </summary>
        static Enthalpy()
        {
            // Dimensions of energy: length squared, mass to the first power, time to the minus
            // two.
            BaseDimensions = new BaseDimensions(2, 1, -2, 0, 0, 0, 0);
            BaseUnit = EnthalpyUnit.Joule;
            // Built from the enum, so a new EnthalpyUnit member shows up here even if the switches
            // and Info list lack it.
            Units = Enum.GetValues(typeof(EnthalpyUnit)).Cast<EnthalpyUnit>().Except(new[] {EnthalpyUnit.Undefined}).ToArray();
            Zero = new Enthalpy(0, BaseUnit);
            // The order of units in this list decides which unit FirstOrDefault returns in the
            // unit-system lookups.
            Info = new QuantityInfo<EnthalpyUnit>("Enthalpy", new UnitInfo<EnthalpyUnit>[] {new UnitInfo<EnthalpyUnit>(EnthalpyUnit.BritishThermalUnit, BaseUnits.Undefined), new UnitInfo<EnthalpyUnit>(EnthalpyUnit.Joule, BaseUnits.Undefined), }, BaseUnit, Zero, BaseDimensions);
            QuantityType = UnitsNet.QuantityType.Undefined;
            MaxValue = new Enthalpy(double.MaxValue, BaseUnit);
            MinValue = new Enthalpy(double.MinValue, BaseUnit);
        }

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public EnthalpyUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        /// Gets an instance of this quantity with a value of 0 in the base unit Joule.
        /// </summary>
        public static Enthalpy Zero { get; }

        /// <inheritdoc cref="IQuantity.QuantityInfo" />
        public static QuantityInfo<EnthalpyUnit> Info { get; }

        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The <see cref="BaseUnit" /> represents the default unit used by the default constructor
        ///     <see cref="Enthalpy()" />
        ///     and is used as the implicit conversion unit for <see cref="Value" />.
        /// </summary>
        public static EnthalpyUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of <see cref="Enthalpy" />
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability " +
                  "for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Enthalpy MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of <see cref="Enthalpy" />
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability " +
                  "for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Enthalpy MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType"/> this quantity one of.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static UnitsNet.QuantityType QuantityType { get; }

        /// <summary>
        /// All units of measurement for the Enthalpy quantity.
        /// </summary>
        public static EnthalpyUnit[] Units { get; }

        /// <inheritdoc cref="IQuantity.Type" />
        public UnitsNet.QuantityType Type => QuantityType;

        /// <inheritdoc cref="IQuantity.Dimensions" />
        public UnitsNet.BaseDimensions Dimensions => BaseDimensions;

        /// <inheritdoc cref="IQuantity.QuantityInfo" />
        public UnitsNet.QuantityInfo<EnthalpyUnit> QuantityInfo => Info;
        UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

        #region Conversion Properties

        /// <summary>
        ///     Get Enthalpy in BritishThermalUnits.
        /// </summary>
        public double BritishThermalUnits => As(EnthalpyUnit.BritishThermalUnit);

        /// <summary>
        ///     Get Enthalpy in Joules.
        /// </summary>
        public double Joules => As(EnthalpyUnit.Joule);

        #endregion

        #region Static Methods

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(EnthalpyUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        /// Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.Default"/>.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(EnthalpyUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get Enthalpy from BritishThermalUnits.
        /// </summary>
        public static Enthalpy FromBritishThermalUnits(QuantityValue britishthermalunits)
        {
            double value = (double) britishthermalunits;
            return new Enthalpy(value, EnthalpyUnit.BritishThermalUnit);
        }
        /// <summary>
        ///     Get Enthalpy from Joules.
        /// </summary>
        public static Enthalpy FromJoules(QuantityValue joules)
        {
            double value = (double) joules;
            return new Enthalpy(value, EnthalpyUnit.Joule);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="EnthalpyUnit" /> to <see cref="Enthalpy" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>Enthalpy unit value.</returns>
        public static Enthalpy From(QuantityValue value, EnthalpyUnit fromUnit)
        {
            return new Enthalpy((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods


        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" and
        ///     return the parsed quantity. Consider using TryParse if you aren't 100% certain the value is in a valid quantity
        ///     format.
        /// </summary>
        ///
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">The <paramref name="str"/>parameter or part of it is null.</exception>
        /// <exception cref="ArgumentException">The <paramref name="str"/> parameter is an empty string. -or-
        ///  The <paramref name="str"/> parameter does not contain a valid string representation of a quantity.
        /// </exception>
        /// <exception cref="OverflowException">
        ///     The <paramref name="str"/> parameter represents a number that is outwith the the range of a double.
        /// </exception>
        public static Enthalpy Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" and
        ///     return the parsed quantity.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
        ///
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">The <paramref name="str"/>parameter or part of it is null.</exception>
        /// <exception cref="ArgumentException">The <paramref name="str"/> parameter is an empty string. -or-
        ///  The <paramref name="str"/> parameter does not contain a valid string representation of a quantity.
        /// </exception>
        /// <exception cref="OverflowException">
        ///     The <paramref name="str"/> parameter represents a number that is outwith the the range of a double.
        /// </exception>
        public static Enthalpy Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<Enthalpy, EnthalpyUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out Enthalpy result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out Enthalpy result)
        {
            return QuantityParser.Default.TryParse<Enthalpy, EnthalpyUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
        ///
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">The <paramref name="str"/> parameter or part of it is null.</exception>
        /// <exception cref="ArgumentException">The <paramref name="str"/> parameter is an empty string. -or-
        ///  The <paramref name="str"/> parameter does not contain a valid string representation of a quantity.
        /// </exception>
        public static EnthalpyUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
        ///
        /// <returns></returns>
        /// <exception cref="ArgumentNullException">The <paramref name="str"/> parameter or part of it is null.</exception>
        /// <exception cref="ArgumentException">The <paramref name="str"/> parameter is an empty string. -or-
        ///  The <paramref name="str"/> parameter does not contain a valid string representation of a quantity.
        /// </exception>
        public static EnthalpyUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<EnthalpyUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a string with a unit abbreviation. See the overloaded method with UnitAbbreviationsCache for more
        ///     information before using this method.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out EnthalpyUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a string with a unit abbreviation. See the overloaded method with UnitAbbreviationsCache for more
        ///     information before using this method.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out EnthalpyUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>
        ///     Negate the value.
        /// </summary>
        public static Enthalpy operator -(Enthalpy right)
        {
            return new Enthalpy(-right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="Enthalpy"/> from adding two <see cref="Enthalpy"/>.
        /// </summary>
        public static Enthalpy operator +(Enthalpy left, Enthalpy right)
        {
            // The result keeps the left operand's unit. For example, 1 BTU + 1055.05585262 J gives
            // 2 BTU.
            return new Enthalpy(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="Enthalpy"/> from subtracting two <see cref="Enthalpy"/>.
        /// </summary>
        public static Enthalpy operator -(Enthalpy left, Enthalpy right)
        {
            // As with addition, the right operand is converted into the left operand's unit before
            // subtracting.
            return new Enthalpy(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="Enthalpy"/> from multiplying value and <see cref="Enthalpy"/>.
        /// </summary>
        public static Enthalpy operator *(double left, Enthalpy right)
        {
            return new Enthalpy(left * right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="Enthalpy"/> from multiplying value and <see cref="Enthalpy"/>.
        /// </summary>
        public static Enthalpy operator *(Enthalpy left, double right)
        {
            return new Enthalpy(left.Value * right, left.Unit);
        }

        /// <summary>
        ///     Get <see cref="Enthalpy"/> from dividing <see cref="Enthalpy"/> by value.
        /// </summary>
        public static Enthalpy operator /(Enthalpy left, double right)
        {
            // Dividing by zero gives an infinity or NaN, which the constructor's number check
            // rejects.
            return new Enthalpy(left.Value / right, left.Unit);
        }

        /// <summary>
        ///     Get ratio value from dividing <see cref="Enthalpy"/> by <see cref="Enthalpy"/>.
        /// </summary>
        public static double operator /(Enthalpy left, Enthalpy right)
        {
            // Both sides are converted to joules, so the ratio does not depend on the units. For
            // example, 1 BTU / 1055.05585262 J gives about 1.
            return left.Joules / right.Joules;
        }

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(Enthalpy left, Enthalpy right)
        {
            // Comparisons convert the right side into the left side's unit, so mixed units compare
            // by amount; rounding in that conversion can tip values that are nearly equal.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(Enthalpy left, Enthalpy right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(Enthalpy left, Enthalpy right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(Enthalpy left, Enthalpy right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(Enthalpy left, Enthalpy right)
        {
            // Exact equality after conversion, so 1 BTU and 1055.05585262 J can compare unequal
            // because of rounding. Use the overload that takes a tolerance when values have been
            // converted.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(Enthalpy left, Enthalpy right)
        {
            return !(left == right);
        }

        /// <inheritdoc cref="UnitsNet.Quantity.Equals(IQuantity, double, ComparisonType)"/>
        public bool Equals(Enthalpy other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance makes no sense, so it is rejected up front.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = (double) this.Value;
            // The other value is converted into this instance's unit, so the tolerance is measured
            // in this instance's unit.
            double otherValueQuantityInThisUnits = (double) other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueQuantityInThisUnits, tolerance, comparisonType);
        }

        /// <inheritdoc cref="UnitsNet.Quantity.CompareTo(object?)"/>
        public int CompareTo(object obj)
        {
            // Unlike Equals(object), a null or a different type throws here instead of returning
            // false.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is Enthalpy objEnthalpy)) throw new ArgumentException("Expected type Enthalpy.", nameof(obj));
            return CompareTo(objEnthalpy);
        }

        /// <inheritdoc cref="UnitsNet.Quantity.CompareTo(Quantity)"/>
        public int CompareTo(Enthalpy other)
        {
            // Uses double.CompareTo, which orders NaN, although the constructors keep NaN out.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Indicates whether the current instance is equal to another instance of the same type.
        /// </summary>
        /// <returns>
        ///     true if the current instance is equal to the other instance; otherwise, false.
        /// </returns>
        /// <param name="other">An instance to compare with this instance.</param>
        public bool Equals(Enthalpy other)
        {
            // Compares amounts, not units, so the same energy held in two different units can be
            // equal.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        /// <returns>
        ///     <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            if(!(obj is Enthalpy objEnthalpy))
                return false;

            return Equals(objEnthalpy);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>
        ///     A hash code for the current <see cref="Enthalpy" />.
        /// </returns>
        public override int GetHashCode()
        {
            // The hash uses the value in the base unit, so two instances that are equal across
            // units, such as 1 BTU and its joule equivalent, hash alike.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        /// Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(EnthalpyUnit unit)
        {
            // With the same unit the stored value is returned unchanged, so As never adds rounding
            // in that case.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <inheritdoc cref="As(EnthalpyUnit)"/>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Returns the first registered unit whose base units match; the order comes from the
            // Info list built in the static constructor.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits)
                .FirstOrDefault();

            return units is null
                ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
                : As(units.Value);
        }

        double IQuantity.As(Enum unit)
        {
            // The non-generic interface accepts any enum, so other unit types are rejected here.
            if (!(unit is EnthalpyUnit unitAsEnthalpyUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(EnthalpyUnit)} is supported.", nameof(unit));

            return As(unitAsEnthalpyUnit);
        }

        /// <summary>
        /// Converts this Enthalpy to another Enthalpy with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A Enthalpy with the specified unit.</returns>
        public Enthalpy ToUnit(EnthalpyUnit unit)
        {
            // The result holds the converted value in the new unit. A round trip through another
            // unit may not give back the exact original double.
            var convertedValue = GetValueAs(unit);
            return new Enthalpy(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is EnthalpyUnit unitAsEnthalpyUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(EnthalpyUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsEnthalpyUnit);
        }

        /// <inheritdoc cref="ToUnit(EnthalpyUnit)"/>
        public Enthalpy ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return units is null
                ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem))
                : ToUnit(units.Value);
        }

        /// <inheritdoc cref="IQuantity.ToUnit(UnitSystem)"/>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }


        /// <inheritdoc cref="IQuantity{EnthalpyUnit}.ToUnit(EnthalpyUnit)" />
        IQuantity<EnthalpyUnit> IQuantity<EnthalpyUnit>.ToUnit(EnthalpyUnit unit)
        {
            return ToUnit(unit);
        }


        /// <inheritdoc cref="IQuantity{EnthalpyUnit}.ToUnit(UnitSystem)" />
        IQuantity<EnthalpyUnit> IQuantity<EnthalpyUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }


        /// <summary>
        /// Converts the stored value into joules, the base unit.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                // One British thermal unit is taken as 1055.05585262 J, so 2 BTU becomes
                // 2110.1117052 J. This factor must match the divisor used when converting back
                // from joules.
                case EnthalpyUnit.BritishThermalUnit: return _value * 1055.05585262;
                case EnthalpyUnit.Joule: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Used to normalise a value to joules.
        /// </summary>
        internal Enthalpy ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Enthalpy(baseUnitValue, BaseUnit);
        }
        /// <summary>
        /// Every conversion goes through joules as a hub, so adding a unit needs one case here and
        /// one in GetValueInBaseUnit. A unit missing from either switch throws
        /// NotImplementedException at run time rather than at compile time.
        /// </summary>
        private double GetValueAs(EnthalpyUnit unit)
        {
            // Returning the stored value when the units already match avoids a round trip through
            // joules, which could change the last bits of the value.
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                // Inverse of the factor used to reach joules; 2110.1117052 J divided by
                // 1055.05585262 gives 2 BTU, within double rounding.
                case EnthalpyUnit.BritishThermalUnit: return baseUnitValue / 1055.05585262;
                case EnthalpyUnit.Joule: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <inheritdoc cref="UnitsNet.Quantity.ToString()" />
        public override string ToString()
        {
            // The "g" format is handed to QuantityFormatter with the current UI culture.
            return ToString(@"g");
        }

        /// <inheritdoc cref="UnitsNet.Quantity.ToString(IFormatProvider)" />
        public string ToString(IFormatProvider provider)
        {
            return ToString(@"g", provider);
        }

        /// <inheritdoc cref="UnitsNet.Quantity.ToString(IFormatProvider, int)" />
        [Obsolete("This method is deprecated and will be removed at a future release. " +
                  "Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <inheritdoc cref="UnitsNet.Quantity.ToString(IFormatProvider, string, object[])" />
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, not the current culture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }


        /// <inheritdoc cref="UnitsNet.Quantity.ToString(string)" />
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <inheritdoc cref="UnitsNet.Quantity.ToString(string, IFormatProvider)" />
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region Explicit implementations

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Enthalpy)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // These numeric conversions use the raw value in its own unit, not in joules, so 1 BTU
            // converts to 1. System.Convert rounds the value and throws OverflowException when it
            // is out of range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Enthalpy)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Enthalpy)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            return Convert.ToDecimal(this._value);
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            return Convert.ToDouble(this._value);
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
            return ToString(@"g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only the quantity itself and its metadata are supported targets; every other type
            // throws InvalidCastException.
            if(conversionType == typeof(Enthalpy))
                return this;
            if (conversionType == typeof(EnthalpyUnit))
                return Unit;
            else if (conversionType == typeof(UnitsNet.QuantityType))
                return QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if (conversionType == typeof(UnitsNet.BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(Enthalpy)} to {conversionType} is not supported.");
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
