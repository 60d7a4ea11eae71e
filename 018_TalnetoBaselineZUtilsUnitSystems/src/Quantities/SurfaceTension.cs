using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     The attraction between the particles of a liquid surface.
    /// </summary>
    public struct SurfaceTension : IQuantity<SurfaceTensionUnit>, IEquatable<SurfaceTension>, IComparable,
        IComparable<SurfaceTension>, IConvertible, IFormattable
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
        private readonly SurfaceTensionUnit? _unit;

        /// <summary>
        ///     Gets the base dimensions of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; } = new BaseDimensions(0, 1, -2, 0, 0, 0, 0);

        /// <summary>
        ///     The base unit of SurfaceTension, which is NewtonPerMeter. All conversions go via this value.
        /// </summary>
        public static SurfaceTensionUnit BaseUnit { get; } = SurfaceTensionUnit.NewtonPerMeter;

        /// <summary>
        ///     Represents the largest possible value of SurfaceTension.
        /// </summary>
        [Obsolete(
            "MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static SurfaceTension MaxValue { get; } = new SurfaceTension(double.MaxValue, BaseUnit);

        /// <summary>
        ///     Represents the smallest possible value of SurfaceTension.
        /// </summary>
        [Obsolete(
            "MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static SurfaceTension MinValue { get; } = new SurfaceTension(double.MinValue, BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityType" /> this quantity represents.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        ///     All units of measurement for the SurfaceTension quantity.
        /// </summary>
        public static SurfaceTensionUnit[] Units { get; } = Enum.GetValues(typeof(SurfaceTensionUnit))
            .Cast<SurfaceTensionUnit>()
            .Except(new SurfaceTensionUnit[] { SurfaceTensionUnit.Undefined })
            .ToArray();

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit NewtonPerMeter.
        /// </summary>
        public static SurfaceTension Zero { get; } = new SurfaceTension(0, BaseUnit);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <inheritdoc />
        Enum IQuantity.Unit => Unit;

        /// <inheritdoc />
        public SurfaceTensionUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<SurfaceTensionUnit> QuantityInfo => Info;

        /// <inheritdoc />
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo" /> for this quantity.
        /// </summary>
        public static QuantityInfo<SurfaceTensionUnit> Info { get; } =
            new QuantityInfo<SurfaceTensionUnit>("SurfaceTension",
                new UnitInfo<SurfaceTensionUnit>[]
                {
                    new UnitInfo<SurfaceTensionUnit>(SurfaceTensionUnit.KilogramForcePerMeter,
                        BaseUnits.Undefined),
                    new UnitInfo<SurfaceTensionUnit>(SurfaceTensionUnit.NewtonPerMeter, BaseUnits.Undefined),
                    new UnitInfo<SurfaceTensionUnit>(SurfaceTensionUnit.PoundForcePerFoot, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);

        /// <summary>
        ///     Creates a new instance of the <see cref="SurfaceTension" /> struct.
        /// </summary>
        /// <param name="value">The numeric value that represents the number of unit in the new <see cref="SurfaceTension" />.</param>
        /// <param name="unit">
        ///     The <see cref="SurfaceTensionUnit" /> that should represent the new <see cref="SurfaceTension" />.
        /// </param>
        /// <exception cref="ArgumentException">
        ///     If <code>unit</code> is equal to <see cref="SurfaceTensionUnit.Undefined" />. The
        ///     unit must have a known value.
        /// </exception>
        public SurfaceTension(double value, SurfaceTensionUnit unit)
        {
            // Undefined is rejected here, so every constructed instance has a real unit and
            // GetValueInBaseUnit never hits its default case for it.
            if (unit == SurfaceTensionUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // The value is checked through Guard before it is stored, so every arithmetic result
            // that passes back through this constructor is checked the same way.
            _value = Guard.EnsureValidNumber(value, "value");
            _unit = unit;
        }

        /// <summary>
        ///     Creates a new instance of the <see cref="SurfaceTension" /> struct.
        /// </summary>
        /// <param name="value">The numeric value that represents the number of unit in the new <see cref="SurfaceTension" />.</param>
        /// <param name="unitSystem">The <see cref="UnitSystem" /> that should represent the new <see cref="SurfaceTension" />.</param>
        /// <exception cref="ArgumentNullException">
        ///     If <code>unitSystem</code> is <code>null</code>. The unit system must be
        ///     known and a unit must have a known value.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If <code>unit</code> can not be derived from the given <see cref="UnitSystem" />.
        ///     The mapping from unit system to unit must be known.
        /// </exception>
        public SurfaceTension(double value, UnitSystem unitSystem)
        {
            // A null unit system is rejected before Info is consulted.
            if (unitSystem == null)
                throw new ArgumentNullException("unitSystem");

            // Every unit here is registered with BaseUnits.Undefined, so the lookup may find no
            // matching unit for a given system, which ends in the ArgumentException below.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = units.FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, "value");
            // Only the first matching unit is used when more than one matches.
            _unit = firstUnitInfo != null
                ? firstUnitInfo.Value
                : throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
        }

        #region Conversion Properties

        /// <summary>
        ///     Get SurfaceTension in KilogramForcesPerMeter.
        /// </summary>
        public double KilogramForcesPerMeter => As(SurfaceTensionUnit.KilogramForcePerMeter);

        /// <summary>
        ///     Get SurfaceTension in NewtonsPerMeter.
        /// </summary>
        public double NewtonsPerMeter => As(SurfaceTensionUnit.NewtonPerMeter);

        /// <summary>
        ///     Get SurfaceTension in PoundForcesPerFoot.
        /// </summary>
        public double PoundForcesPerFoot => As(SurfaceTensionUnit.PoundForcePerFoot);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(SurfaceTensionUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(SurfaceTensionUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Creates a new instance of the <see cref="SurfaceTension" /> struct.
        /// </summary>
        /// <param name="kilogramforcespermeter">The value of units in the new <see cref="SurfaceTension" />.</param>
        public static SurfaceTension FromKilogramForcesPerMeter(QuantityValue kilogramforcespermeter)
        {
            // The QuantityValue is narrowed to double here, so precision beyond double is lost
            // before the value is stored.
            double value = (double)kilogramforcespermeter;
            return new SurfaceTension(value, SurfaceTensionUnit.KilogramForcePerMeter);
        }

        /// <summary>
        ///     Creates a new instance of the <see cref="SurfaceTension" /> struct.
        /// </summary>
        /// <param name="newtonspermeter">The value of units in the new <see cref="SurfaceTension" />.</param>
        public static SurfaceTension FromNewtonsPerMeter(QuantityValue newtonspermeter)
        {
            double value = (double)newtonspermeter;
            return new SurfaceTension(value, SurfaceTensionUnit.NewtonPerMeter);
        }

        /// <summary>
        ///     Creates a new instance of the <see cref="SurfaceTension" /> struct.
        /// </summary>
        /// <param name="poundforcesperfoot">The value of units in the new <see cref="SurfaceTension" />.</param>
        public static SurfaceTension FromPoundForcesPerFoot(QuantityValue poundforcesperfoot)
        {
            double value = (double)poundforcesperfoot;
            return new SurfaceTension(value, SurfaceTensionUnit.PoundForcePerFoot);
        }

        /// <summary>
        ///     Creates a new instance of the <see cref="SurfaceTension" /> struct.
        /// </summary>
        /// <param name="value">The value of units in the new <see cref="SurfaceTension" />.</param>
        /// <param name="fromUnit">The unit of the supplied value in the new <see cref="SurfaceTension" />.</param>
        public static SurfaceTension From(QuantityValue value, SurfaceTensionUnit fromUnit)
        {
            // The same constructor checks apply, so an Undefined unit throws here as well.
            return new SurfaceTension((double)value, fromUnit);
        }

        /// <summary>
        ///     Parse a string as a <see cref="SurfaceTension" />.
        /// </summary>
        /// <param name="str">The string to be parsed.</param>
        /// <returns>The parsed value.</returns>
        /// <exception cref="ArgumentNullException">If <code>str</code> is <code>null</code>.</exception>
        /// <exception cref="FormatException">
        ///     If <code>str</code> does not consist of a number and a unit abbreviation
        ///     separated by a space.
        /// </exception>
        /// <exception cref="OverflowException">
        ///     If <code>str</code> consists of a number less than
        ///     <code>double.MinValue</code> or greater than <code>double.MaxValue</code>.
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     If <code>str</code> contains an ambiguous unit
        ///     abbreviation.
        /// </exception>
        public static SurfaceTension Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string as a <see cref="SurfaceTension" /> using a specific format provider.
        /// </summary>
        /// <param name="str">The string to be parsed.</param>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information about <code>str</code>.
        /// </param>
        /// <returns>The parsed value.</returns>
        /// <exception cref="ArgumentNullException">If <code>str</code> is <code>null</code>.</exception>
        /// <exception cref="FormatException">
        ///     If <code>str</code> does not consist of a number and a unit abbreviation
        ///     separated by a space.
        /// </exception>
        /// <exception cref="OverflowException">
        ///     If <code>str</code> consists of a number less than
        ///     <code>double.MinValue</code> or greater than <code>double.MaxValue</code>.
        /// </exception>
        /// <exception cref="AmbiguousUnitParseException">
        ///     If <code>str</code> contains an ambiguous unit
        ///     abbreviation.
        /// </exception>
        public static SurfaceTension Parse(string str, IFormatProvider provider)
        {
            // From is the callback that builds the quantity once a number and unit have been
            // recognised. Parse failures surface as the exceptions listed above.
            return QuantityParser.Default.Parse<SurfaceTension, SurfaceTensionUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string as a <see cref="SurfaceTension" />.
        /// </summary>
        /// <param name="str">The string to be parsed.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out SurfaceTension result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string as a <see cref="SurfaceTension" /> using a specific format provider.
        /// </summary>
        /// <param name="str">The string to be parsed.</param>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information about <code>str</code>.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out SurfaceTension result)
        {
            // The same callback as Parse, but failure is reported through the return value.
            return QuantityParser.Default.TryParse<SurfaceTension, SurfaceTensionUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">The string to be parsed.</param>
        /// <returns>The parsed unit.</returns>
        /// <exception cref="ArgumentNullException">If <code>str</code> is null.</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything unexpected ocurred.
        /// </exception>
        public static SurfaceTensionUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">The string to be parsed.</param>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information about <code>str</code>.
        /// </param>
        /// <returns>The parsed unit.</returns>
        /// <exception cref="ArgumentNullException">If <code>str</code> is null.</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything unexpected ocurred.
        /// </exception>
        public static SurfaceTensionUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Abbreviations are looked up for the given culture.
            return UnitParser.Default.Parse<SurfaceTensionUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">The string to be parsed.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        /// <exception cref="UnitsNetException">
        ///     If anything unexpected ocurred.
        /// </exception>
        public static bool TryParseUnit(string str, out SurfaceTensionUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">The string to be parsed.</param>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information about <code>str</code>.
        /// </param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        /// <exception cref="UnitsNetException">
        ///     If anything unexpected ocurred.
        /// </exception>
        public static bool TryParseUnit(string str, IFormatProvider provider, out SurfaceTensionUnit unit)
        {
            return UnitParser.Default.TryParse<SurfaceTensionUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static SurfaceTension operator -(SurfaceTension right)
        {
            // Negation keeps the unit and only flips the sign of the stored value.
            return new SurfaceTension(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="SurfaceTension" /> from adding two <see cref="SurfaceTension" />.</summary>
        public static SurfaceTension operator +(SurfaceTension left, SurfaceTension right)
        {
            // The result keeps the left operand's unit. For example, 1 N/m + 1 kgf/m gives
            // 10.80665 N/m.
            return new SurfaceTension(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="SurfaceTension" /> from subtracting two <see cref="SurfaceTension" />.</summary>
        public static SurfaceTension operator -(SurfaceTension left, SurfaceTension right)
        {
            // The right operand is converted into the left operand's unit, and the result keeps
            // the left operand's unit.
            return new SurfaceTension(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="SurfaceTension" /> from multiplying value and <see cref="SurfaceTension" />.</summary>
        public static SurfaceTension operator *(double left, SurfaceTension right)
        {
            return new SurfaceTension(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="SurfaceTension" /> from multiplying value and <see cref="SurfaceTension" />.</summary>
        public static SurfaceTension operator *(SurfaceTension left, double right)
        {
            return new SurfaceTension(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="SurfaceTension" /> from dividing <see cref="SurfaceTension" /> by value.</summary>
        public static SurfaceTension operator /(SurfaceTension left, double right)
        {
            // Dividing by zero yields infinity or NaN, which then goes through the constructor's
            // number check.
            return new SurfaceTension(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="SurfaceTension" /> by <see cref="SurfaceTension" />.</summary>
        public static double operator /(SurfaceTension left, SurfaceTension right)
        {
            // Both sides are compared in newtons per metre, so the ratio does not depend on either
            // stored unit. Dividing by a zero tension gives infinity or NaN under double rules.
            return left.NewtonsPerMeter / right.NewtonsPerMeter;
        }


        #endregion

        #region Relational Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(SurfaceTension left, SurfaceTension right)
        {
            // The right operand is converted into the left operand's unit, so rounding in that
            // conversion can decide results at the boundary.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater or equal to.</summary>
        public static bool operator >=(SurfaceTension left, SurfaceTension right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(SurfaceTension left, SurfaceTension right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(SurfaceTension left, SurfaceTension right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(SurfaceTension left, SurfaceTension right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(SurfaceTension left, SurfaceTension right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            if (obj is null) throw new ArgumentNullException("obj");
            if (!(obj is SurfaceTension objSurfaceTension)) throw new ArgumentException("Expected type SurfaceTension.", "obj");
            return CompareTo(objSurfaceTension);
        }

        /// <inheritdoc />
        public int CompareTo(SurfaceTension other)
        {
            // The other value is converted into this instance's unit before comparing, so the
            // result is in this unit's scale. Comparisons involving NaN follow double.CompareTo.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>Compares equality of two measurement quantities of the same type.</summary>
        public override bool Equals(object obj)
        {
            if (obj is null || !(obj is SurfaceTension objSurfaceTension)) return false;

            return Equals(objSurfaceTension);
        }

        /// <summary>Compares equality of two measurement quantities of the same type.</summary>
        public bool Equals(SurfaceTension other)
        {
            // Exact double equality after converting both values to the base unit. Two values
            // that are equal in physical terms but stored in different units can differ by
            // rounding and compare unequal, so use the tolerance overload for such cases.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     Compares equality of two measurement quantities of the same type within a tolerance.
        /// </summary>
        /// <param name="other">The other measurement quantity.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if both quantities have equal value within the tolerance; False otherwise.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">The <paramref name="tolerance"/> is negative.</exception>
        public bool Equals(SurfaceTension other, double tolerance, ComparisonType comparisonType)
        {
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
            double thisValue = (double)this.Value;
            var otherValueInThisUnits = other.As(this.Unit);
            return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>Returns the hash code for this instance.</summary>
        public override int GetHashCode()
        {
            // The hash uses the value in the base unit, so 1 N/m and the same tension held in
            // kgf/m hash alike whenever Equals treats them as equal.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to another SurfaceTensionUnit with the same value.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>Value converted from <see cref="this.Unit" /> to <param name="unit"><see cref="unit" /></param>.</returns>
        public double As(SurfaceTensionUnit unit)
        {
            // When the units already match, the stored value is returned without conversion.
            if (Unit == unit) return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <inheritdoc />
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException("unitSystem");

            // Uses the same first-match lookup as the unit-system constructor, so both pick the
            // same unit for a given system.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var unitInfo = units.FirstOrDefault();

            return unitInfo != null
                ? As(unitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // A unit of another enum type is rejected rather than converted.
            if (!(unit is SurfaceTensionUnit unitAsSurfaceTensionUnit))
                throw new ArgumentException(
                    $@"The given unit is of type {unit.GetType()}. Only {typeof(SurfaceTensionUnit)} is supported.",
                    "unit");

            return As(unitAsSurfaceTensionUnit);
        }

        /// <summary>
        ///     Convert to a new SurfaceTension with the specified unit.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>SurfaceTension with the specified unit.</returns>
        public SurfaceTension ToUnit(SurfaceTensionUnit unit)
        {
            // The converted value goes back through the constructor, so it is checked again and
            // cannot keep the Undefined unit.
            var convertedValue = GetValueAs(unit);
            return new SurfaceTension(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is SurfaceTensionUnit unitAsSurfaceTensionUnit))
                throw new ArgumentException(
                    $@"The given unit is of type {unit.GetType()}. Only {typeof(SurfaceTensionUnit)} is supported.",
                    "unit");

            return ToUnit(unitAsSurfaceTensionUnit);
        }

        /// <inheritdoc cref="IQuantity.ToUnit(UnitSystem)" />
        public SurfaceTension ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException("unitSystem");

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var unitInfo = units.FirstOrDefault();

            return unitInfo != null
                ? ToUnit(unitInfo.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <inheritdoc />
        IQuantity<SurfaceTensionUnit> IQuantity<SurfaceTensionUnit>.ToUnit(SurfaceTensionUnit unit)
        {
            return ToUnit(unit);
        }

        /// <inheritdoc />
        IQuantity<SurfaceTensionUnit> IQuantity<SurfaceTensionUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// Converts the stored value to newtons per metre; every conversion between two units goes
        /// through this step, so a new unit needs a case here and in GetValueAs. For example, 2
        /// kilogram-force per metre gives 2 * 9.80665 = 19.6133 N/m.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case SurfaceTensionUnit.KilogramForcePerMeter:
                    // One kilogram-force is 9.80665 newtons, so kgf/m times this factor gives N/m.
                    return _value*9.80665d;
                case SurfaceTensionUnit.NewtonPerMeter:
                    return _value;
                case SurfaceTensionUnit.PoundForcePerFoot:
                    // One pound-force is 4.4482216152605 newtons and one foot is 0.3048 metres, so
                    // 1 lbf/ft is about 14.5939 N/m.
                    return _value*4.4482216152605d/0.3048d;
                default:
                    // Reached only for a unit value the switch does not list, such as Undefined,
                    // which the constructors reject, or a cast integer outside the enum.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        // ReSharper disable once UnusedMember.Global
        internal SurfaceTension ToBaseUnit()
        {
            return new SurfaceTension(GetValueInBaseUnit(), BaseUnit);
        }

        /// <summary>
        /// Converts to the requested unit by going to newtons per metre first and then out, so each
        /// unit needs only one factor pair rather than one per unit pair.
        /// </summary>
        private double GetValueAs(SurfaceTensionUnit unit)
        {
            // Returning the stored value directly keeps a same-unit read exact, with no round trip
            // through the base unit and no floating-point drift.
            if (Unit == unit) return _value;

            var baseUnitValue = GetValueInBaseUnit();
            switch (unit)
            {
                case SurfaceTensionUnit.KilogramForcePerMeter:
                    // This is the inverse of the kilogram-force factor in GetValueInBaseUnit; the
                    // two must stay in step or a round trip will not return the start value.
                    return baseUnitValue/9.80665d;
                case SurfaceTensionUnit.NewtonPerMeter:
                    return baseUnitValue;
                case SurfaceTensionUnit.PoundForcePerFoot:
                    // Inverse of the pound-force factor: 14.5939 N/m / 4.4482216152605 * 0.3048
                    // gives about 1 lbf/ft.
                    return baseUnitValue/4.4482216152605d*0.3048d;
                default:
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
            // "g" is the general format; the current UI culture is used through ToString(string).
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit. Using current culture.
        /// </summary>
        /// <param name="provider">
        ///     The format to use, or null to use the default format for the type of the <code>value</code>.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Obsolete. Not supported - will be removed soon!
        /// </summary>
        [Obsolete(
            "This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Obsolete. Not supported - will be removed soon!
        /// </summary>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException("format");
            if (args == null) throw new ArgumentNullException("args");
            // A null provider falls back to the current UI culture, matching the other ToString
            // overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;

            double value = Convert.ToDouble(Value);
            // The unit and value are placed ahead of the caller's args, so the format string
            // indexes them first.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format for value and unit. See remarks.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Gets the string representation of this instance in the specified format string.
        /// </summary>
        /// <param name="format">
        ///     A numeric format string.
        /// </param>
        /// <param name="provider">
        ///     An object that supplies culture-specific formatting information.
        /// </param>
        /// <returns>The value of the current instance in the specified format.</returns>
        /// <exception cref="FormatException">
        ///     The <paramref name="format" /> argument is invalid or not supported.
        /// </exception>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<SurfaceTensionUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        /// <summary>
        /// Reports Object because this struct has no matching primitive type code.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(SurfaceTension)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Numeric conversions use the stored value in its own unit, not in newtons per metre,
            // so the same tension gives different numbers depending on how it was built.
            // Out-of-range values throw OverflowException from Convert.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(SurfaceTension)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(SurfaceTension)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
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
            // Convert rounds to the nearest integer here rather than truncating, and throws
            // OverflowException when the value is out of range.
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
            // Only these types are supported; any other target throws InvalidCastException.
            if (conversionType == typeof(SurfaceTension)) return this;
            else if (conversionType == typeof(SurfaceTensionUnit)) return Unit;
            else if (conversionType == typeof(QuantityType)) return QuantityType;
            else if (conversionType == typeof(QuantityInfo)) return Info;
            else if (conversionType == typeof(BaseDimensions)) return BaseDimensions;
            throw new InvalidCastException(
                $"Converting {typeof(SurfaceTension)} to {conversionType} is not supported.");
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
