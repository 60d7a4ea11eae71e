using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Numerics;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     WeightOnBit
    /// </summary>
    public struct WeightOnBit : IQuantity<WeightOnBitUnit>, IComparable, IComparable<WeightOnBit>, IEquatable<WeightOnBit>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default constructor was used.
        /// </summary>
        private readonly WeightOnBitUnit? _unit;

        /// <summary>
        /// BaseUnit has to be set first because MaxValue, MinValue, Zero and Info are all built
        /// from it. Zero and BaseDimensions have to exist before Info, which takes both as
        /// arguments.
        /// </summary>
        static WeightOnBit()
        {
            BaseUnit = WeightOnBitUnit.Newton;
            MaxValue = new WeightOnBit(double.MaxValue, BaseUnit);
            MinValue = new WeightOnBit(double.MinValue, BaseUnit);
		    QuantityType = QuantityType.Undefined;
            // Units holds every enum member except Undefined, so callers listing units never get
            // the one value the constructor rejects.
            Units = Enum.GetValues(typeof(WeightOnBitUnit)).Cast<WeightOnBitUnit>().Except(new WeightOnBitUnit[]{ WeightOnBitUnit.Undefined }).ToArray();
            Zero = new WeightOnBit(0, BaseUnit);
            // Mass 1, length 1, time -2: the dimensions of force (kg·m/s²), matching newtons as
            // the base unit.
            BaseDimensions = new BaseDimensions(1, 1, -2, 0, 0, 0, 0);
        
            // All units are registered with BaseUnits.Undefined, so no unit is matched by
            // base-unit lookup. The UnitSystem overloads therefore reach their "No units were
            // found" exception unless the library matches Undefined.
            Info = new QuantityInfo<WeightOnBitUnit>("WeightOnBit",
                new UnitInfo<WeightOnBitUnit>[] {
                    new UnitInfo<WeightOnBitUnit>(WeightOnBitUnit.Dyne, BaseUnits.Undefined),
                    new UnitInfo<WeightOnBitUnit>(WeightOnBitUnit.KilogramForce, BaseUnits.Undefined),
                    new UnitInfo<WeightOnBitUnit>(WeightOnBitUnit.KilopoundForce, BaseUnits.Undefined),
                    new UnitInfo<WeightOnBitUnit>(WeightOnBitUnit.Newton, BaseUnits.Undefined),
                    new UnitInfo<WeightOnBitUnit>(WeightOnBitUnit.PoundForce, BaseUnits.Undefined),
                    new UnitInfo<WeightOnBitUnit>(WeightOnBitUnit.TonneForce, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        
        }

        /// <summary>
        ///     Creates the quantity with a value in the <see cref="WeightOnBitUnit"/> defined in <paramref name="unit" />.
        /// </summary>
        public WeightOnBit(double value, WeightOnBitUnit unit)
        {
            // Undefined is rejected here so that every constructed value has a real unit. The
            // conversion switches have no case for Undefined.
            if(unit == WeightOnBitUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard rejects NaN and infinities, so each factory, operator and ToUnit call that
            // passes through this constructor throws on such input rather than storing it.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the default unit <see cref="WeightOnBitUnit" />.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        public WeightOnBit(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Only the first unit that matches the system's base units is used; any further
            // matches are ignored.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The throw sits inside the conditional so that _unit is assigned on every path that
            // completes, as a struct constructor requires.
            _unit = units != null
                ? units.Value
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static

        public static QuantityInfo<WeightOnBitUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of WeightOnBit, which is Newton. All conversions go via this value.
        /// </summary>
        public static WeightOnBitUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of WeightOnBit
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static WeightOnBit MaxValue { get; }
        /// <summary>
        ///     Represents the smallest possible value of WeightOnBit
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static WeightOnBit MinValue { get; }

        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the WeightOnBit quantity.
        /// </summary>
        public static WeightOnBitUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Newton.
        /// </summary>
        public static WeightOnBit Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;
    
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit representation this quantity was constructed with or the <see cref="BaseUnit" /> if default
        ///     constructor was used.
        /// </summary>
        public WeightOnBitUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        public QuantityInfo<WeightOnBitUnit> QuantityInfo => Info;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get WeightOnBit in Dynes.
        /// </summary>
        public double Dynes => As(WeightOnBitUnit.Dyne);

        /// <summary>
        ///     Get WeightOnBit in KilogramForces.
        /// </summary>
        public double KilogramForces => As(WeightOnBitUnit.KilogramForce);

        /// <summary>
        ///     Get WeightOnBit in KilopoundForces.
        /// </summary>
        public double KilopoundForces => As(WeightOnBitUnit.KilopoundForce);

        /// <summary>
        ///     Get WeightOnBit in Newtons.
        /// </summary>
        public double Newtons => As(WeightOnBitUnit.Newton);

        /// <summary>
        ///     Get WeightOnBit in PoundForces.
        /// </summary>
        public double PoundForces => As(WeightOnBitUnit.PoundForce);

        /// <summary>
        ///     Get WeightOnBit in TonneForces.
        /// </summary>
        public double TonneForces => As(WeightOnBitUnit.TonneForce);

        #endregion

        #region Static Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(WeightOnBitUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(WeightOnBitUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get WeightOnBit from Dynes.
        /// </summary>
        public static WeightOnBit FromDynes(QuantityValue dynes)
        {
            return new WeightOnBit((double)dynes, WeightOnBitUnit.Dyne);
        }
        /// <summary>
        ///     Get WeightOnBit from KilogramForces.
        /// </summary>
        public static WeightOnBit FromKilogramForces(QuantityValue kilogramforces)
        {
            return new WeightOnBit((double)kilogramforces, WeightOnBitUnit.KilogramForce);
        }
        /// <summary>
        ///     Get WeightOnBit from KilopoundForces.
        /// </summary>
        public static WeightOnBit FromKilopoundForces(QuantityValue kilopoundforces)
        {
            return new WeightOnBit((double)kilopoundforces, WeightOnBitUnit.KilopoundForce);
        }
        /// <summary>
        ///     Get WeightOnBit from Newtons.
        /// </summary>
        public static WeightOnBit FromNewtons(QuantityValue newtons)
        {
            return new WeightOnBit((double)newtons, WeightOnBitUnit.Newton);
        }
        /// <summary>
        ///     Get WeightOnBit from PoundForces.
        /// </summary>
        public static WeightOnBit FromPoundForces(QuantityValue poundforces)
        {
            return new WeightOnBit((double)poundforces, WeightOnBitUnit.PoundForce);
        }
        /// <summary>
        ///     Get WeightOnBit from TonneForces.
        /// </summary>
        public static WeightOnBit FromTonneForces(QuantityValue tonneforces)
        {
            return new WeightOnBit((double)tonneforces, WeightOnBitUnit.TonneForce);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="WeightOnBitUnit" /> to <see cref="WeightOnBit" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>WeightOnBit unit value.</returns>
        public static WeightOnBit From(QuantityValue value, WeightOnBitUnit fromUnit)
        {
            return new WeightOnBit((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <returns>Resulting unit quantity.</returns>
        public static WeightOnBit Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <returns>Resulting unit quantity.</returns>
        public static WeightOnBit Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<WeightOnBit, WeightOnBitUnit>(
                str,
                provider,
                From);
        }
    
        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or a single quantity and returns true if successful.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out WeightOnBit result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;" or a single quantity and returns true if successful.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out WeightOnBit result)
        {
            return QuantityParser.Default.TryParse<WeightOnBit, WeightOnBitUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <returns>Resulting unit.</returns>
        public static WeightOnBitUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <returns>Resulting unit.</returns>
        public static WeightOnBitUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<WeightOnBitUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out WeightOnBitUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String value to parse.</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out WeightOnBitUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static WeightOnBit operator -(WeightOnBit right)
        {
            // Negation keeps the unit. Negative weights are allowed because the constructor checks
            // only for a valid number.
            return new WeightOnBit(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="WeightOnBit" /> from adding two <see cref="WeightOnBit" />.</summary>
        public static WeightOnBit operator +(WeightOnBit left, WeightOnBit right)
        {
            // The result keeps the left operand's unit, and the right one is converted into it.
            // For example, 1 kN + 1000 N gives 2 kN if the left is in kilonewton terms; here 1 kgf
            // + 9.80665 N = 2 kgf.
            return new WeightOnBit(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="WeightOnBit" /> from subtracting two <see cref="WeightOnBit" />.</summary>
        public static WeightOnBit operator -(WeightOnBit left, WeightOnBit right)
        {
            // As with addition, the result is in the left operand's unit.
            return new WeightOnBit(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="WeightOnBit" /> from multiplying value and <see cref="WeightOnBit" />.</summary>
        public static WeightOnBit operator *(double left, WeightOnBit right)
        {
            return new WeightOnBit(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="WeightOnBit" /> from multiplying value and <see cref="WeightOnBit" />.</summary>
        public static WeightOnBit operator *(WeightOnBit left, double right)
        {
            return new WeightOnBit(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="WeightOnBit" /> from dividing <see cref="WeightOnBit" /> by value.</summary>
        public static WeightOnBit operator /(WeightOnBit left, double right)
        {
            // Division by zero yields an infinity or NaN, which the constructor then rejects with
            // an exception instead of returning it.
            return new WeightOnBit(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="WeightOnBit" /> by <see cref="WeightOnBit" />.</summary>
        public static double operator /(WeightOnBit left, WeightOnBit right)
        {
            // The ratio is taken in newtons so that it has no unit. For example, 1 kgf / 9.80665 N
            // = 1. A zero right-hand side gives an infinity or NaN, which is returned as is
            // because no quantity is constructed.
            return left.Newtons / right.Newtons;
        }
    
        #endregion
        
        #region Equality / IComparable

        public static bool operator <=(WeightOnBit left, WeightOnBit right)
        {
            // Comparisons convert the right operand into the left's unit, so the result can differ
            // by rounding from comparing both in newtons.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static bool operator >=(WeightOnBit left, WeightOnBit right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static bool operator <(WeightOnBit left, WeightOnBit right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static bool operator >(WeightOnBit left, WeightOnBit right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        public static bool operator ==(WeightOnBit left, WeightOnBit right)
        {
            // Equality is exact on doubles after converting both values to the base unit. Values
            // that are equal physically but were stored in different units may compare unequal
            // after rounding; use the tolerance overload for that.
            return left.Equals(right);
        }

        public static bool operator !=(WeightOnBit left, WeightOnBit right)
        {
            return !(left == right);
        }

        public int CompareTo(object obj)
        {
            // Null is rejected rather than sorted first, and any other type raises an
            // ArgumentException.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is WeightOnBit objWeightOnBit)) throw new ArgumentException("Expected type WeightOnBit.", nameof(obj));

            return CompareTo(objWeightOnBit);
        }

        public int CompareTo(WeightOnBit other)
        {
            // double.CompareTo gives a total ordering and does not throw. NaN cannot occur because
            // the constructor rejects it.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }
        
        public override bool Equals(object obj)
        {
            if(!(obj is WeightOnBit objWeightOnBit))
                return false;

            return Equals(objWeightOnBit);
        }

        public bool Equals(WeightOnBit other)
        {
            // Both values are converted to the base unit, so a.Equals(b) and
            // b.Equals(a) agree.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }
    
        /// <summary>
        /// <para>Compare equality to another quantity within the given absolute or relative tolerance.</para>
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">Absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the difference between the two values is within the given tolerance, otherwise false.</returns>
        public bool Equals(WeightOnBit other, double tolerance, ComparisonType comparisonType)
        {
            // Negative tolerance is rejected before any conversion is done.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            // The other value is expressed in this quantity's unit, so an absolute tolerance is
            // read in this.Unit. For example, a tolerance of 0.1 on a kgf value means 0.1 kgf.
            double otherValueInThisUnits = other.As(this.Unit);
        
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }
    
        public override int GetHashCode()
        {
            // The hash is built from the value in newtons, the base unit.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value in new unit.</returns>
        public double As(WeightOnBitUnit unit)
        {
            // If the unit matches, the stored value is returned directly. Otherwise the conversion
            // goes through newtons.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
    
        }

        /// <summary>
        ///     Convert to same unit representation as another unit system.
        /// </summary>
        /// <param name="unitSystem">Unit system to get same unit representation from to convert to.</param>
        /// <returns>Value in same unit representation as other.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // As in the constructor, only the first matching unit is used.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return units != null
                ? As(units.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }
    
        double IQuantity.As(Enum unit)
        {
            // Only WeightOnBitUnit is accepted. A null unit fails this type test and then throws a
            // NullReferenceException when its type is read for the message.
            if(!(unit is WeightOnBitUnit typeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(WeightOnBitUnit)} is supported.", nameof(unit));

            return As(typeUnit);
        }

        /// <summary>
        ///     Converts this WeightOnBit to another WeightOnBit with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A WeightOnBit with the specified unit.</returns>
        public WeightOnBit ToUnit(WeightOnBitUnit unit)
        {
            // The converted value passes through the constructor again, so a conversion that
            // overflows to infinity throws.
            var convertedValue = GetValueAs(unit);
            return new WeightOnBit(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is WeightOnBitUnit typeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(WeightOnBitUnit)} is supported.", nameof(unit));

            return ToUnit(typeUnit);
        }

        /// <summary>
        ///     Converts this WeightOnBit to another WeightOnBit with the same unit representation as <paramref name="unitSystem"/>.
        /// </summary>
        /// <returns>A WeightOnBit with the specified unit.</returns>
        public WeightOnBit ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return units != null
                ? ToUnit(units.Value)
                : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity<WeightOnBitUnit> IQuantity<WeightOnBitUnit>.ToUnit(WeightOnBitUnit unit) => ToUnit(unit);

        IQuantity<WeightOnBitUnit> IQuantity<WeightOnBitUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                // Every unit converts to newtons by multiplying by its newtons-per-unit factor,
                // e.g. 250000 dyn * 1e-5 = 2.5 N. Any unit added to WeightOnBitUnit needs a case
                // here and a matching inverse case in GetValueAs, or it hits the default and
                // throws.
                case WeightOnBitUnit.Dyne: return _value * 1e-5;
                case WeightOnBitUnit.KilogramForce: return _value * 9.80665;
                // One kilopound-force is 1000 lbf, so this factor is exactly 1000 times the
                // pound-force factor below.
                case WeightOnBitUnit.KilopoundForce: return _value * 4448.2216152605;
                case WeightOnBitUnit.Newton: return _value;
                case WeightOnBitUnit.PoundForce: return _value * 4.4482216152605;
                // One tonne-force is 1000 kgf, so 9806.65 = 1000 * 9.80665. For example, 2 tf =
                // 19613.3 N.
                case WeightOnBitUnit.TonneForce: return _value * 9806.65;
                default: throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Returns a copy expressed in newtons. The original value is left unchanged.
        /// </summary>
        internal WeightOnBit ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new WeightOnBit(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(WeightOnBitUnit unit)
        {
            // If the units already match, the stored value is returned untouched, so converting to
            // its own unit adds no floating-point rounding.
            if (Unit == unit)
                return _value;

            // This point is reached only for a different target unit. The value is first brought
            // to newtons, so the switch below only needs one divisor per unit.
            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                // This is the inverse of GetValueInBaseUnit: the newton value is divided by the
                // same factor. For example, 19.6133 N / 9.80665 = 2 kgf. Going through newtons
                // means converting between two non-newton units takes one multiply and one divide.
                case WeightOnBitUnit.Dyne: return baseUnitValue / 1e-5;
                case WeightOnBitUnit.KilogramForce: return baseUnitValue / 9.80665;
                case WeightOnBitUnit.KilopoundForce: return baseUnitValue / 4448.2216152605;
                case WeightOnBitUnit.Newton: return baseUnitValue;
                case WeightOnBitUnit.PoundForce: return baseUnitValue / 4.4482216152605;
                case WeightOnBitUnit.TonneForce: return baseUnitValue / 9806.65;
                default: throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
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
            // "g" is the general format, applied with the current UI culture.
            return ToString("g");
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="significantDigitsAfterRadix">The number of significant digits to show after the radix point.</param>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
        
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
        
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">Format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <param name="format">String format of value and unit using {0} for value and {1} for unit Abbreviation.</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, not the current culture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            object[] argsWithValueAndUnit = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, argsWithValueAndUnit);
        }

        /// <summary>
        ///     Get string representation of value and unit, formatted with <see cref="CultureInfo.CurrentUICulture" />.
        /// </summary>
        /// <param name="format">String format for value and unit.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }
    
        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format for value and unit.</param>
        /// <param name="provider">Format to use for localization and number formatting.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format<WeightOnBitUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            // Object is returned because the value carries a unit and is not one of the primitive
            // type codes.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(WeightOnBit)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Convert rounds to the nearest integer, with halves going to even, and throws an
            // OverflowException if the value is out of range. Like every numeric IConvertible
            // member here, this uses the stored value in its stored unit, not newtons.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(WeightOnBit)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(WeightOnBit)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws an OverflowException for values beyond the decimal range.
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
            // Rounds half to even, so 2.5 becomes 2. Throws an OverflowException outside the Int32
            // range.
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
            return ToString(provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Besides the struct itself, only its unit and the static metadata are offered. Every
            // other target type, numeric ones included, throws here.
            if (conversionType == typeof(WeightOnBit))
                return this;
            else if (conversionType == typeof(WeightOnBitUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return Info;
            else if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(WeightOnBit)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            // Negative values throw an OverflowException.
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
