// ReSharper disable once CheckNamespace
using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     The liquid volume quantity.
    /// </summary>
    public struct LiquidVolume : IQuantity<LiquidVolumeUnit>, IQuantity, IFormattable, IEquatable<LiquidVolume>, IComparable, IComparable<LiquidVolume>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        private readonly double _value;
        private readonly LiquidVolumeUnit? _unit;

        static LiquidVolume()
        {
            BaseDimensions = new BaseDimensions(3, 0, 0, 0, 0, 0, 0);
            BaseUnit = LiquidVolumeUnit.CubicMeter;
            // Undefined is left out so that Units lists only the units that can actually be
            // constructed. The constructor rejects Undefined.
            Units = Enum.GetValues(typeof(LiquidVolumeUnit)).Cast<LiquidVolumeUnit>().Except(new[]{LiquidVolumeUnit.Undefined}).ToArray();
            // MaxValue and MinValue are stored in cubic metres. Converting either of them to a
            // smaller unit such as CubicFoot divides by a factor below 1, and the result overflows
            // to infinity.
            MaxValue = new LiquidVolume(double.MaxValue, BaseUnit);
            MinValue = new LiquidVolume(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            Zero = new LiquidVolume(0, BaseUnit);
            // Every unit has BaseUnits.Undefined. Because of that, GetUnitInfosFor is not expected
            // to match any real unit system, and the UnitSystem overloads will reach their "No
            // units were found" throw.
            Info = new QuantityInfo<LiquidVolumeUnit>("LiquidVolume", new UnitInfo<LiquidVolumeUnit>[]
                {
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.Barrel, BaseUnits.Undefined),
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.BillionCubicFeet, BaseUnits.Undefined),
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.CubicFoot, BaseUnits.Undefined),
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.CubicMeter, BaseUnits.Undefined),
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.MillionBarrels, BaseUnits.Undefined),
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.MillionCubicMeter, BaseUnits.Undefined),
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.MillionStandardCubicFeet, BaseUnits.Undefined),
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.ThousandBarrels, BaseUnits.Undefined),
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.ThousandStandardCubicFeet, BaseUnits.Undefined),
                    new UnitInfo<LiquidVolumeUnit>(LiquidVolumeUnit.TrillionCubicFoot, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance based on value in specified unit.
        /// </summary>
        /// <param name="value">The value of the LiquidVolume.</param>
        /// <param name="unit">The unit that value represents.</param>
        /// <exception cref="System.ArgumentException">
        ///     If the unit is undefined, an exception will be thrown.
        /// </exception>
        public LiquidVolume(double value, LiquidVolumeUnit unit)
        {
            // Rejecting Undefined here means every instance built through a constructor has a unit
            // that the conversion switches can handle.
            if(unit == LiquidVolumeUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard.EnsureValidNumber is applied to the incoming value. Every operator and
            // conversion passes its result back through this constructor, so the same check
            // applies to results such as x / 0.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <param name="value">Value of the underlying original unit.</param>
        /// <param name="unitSystem">System of the underlying original unit.</param>
        /// <exception cref="System.ArgumentException">No unit was found for the given unit system.</exception>
        /// <exception cref="System.ArgumentNullException">The unit system was null.</exception>
        public LiquidVolume(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // Only the first unit matching the system's base units is used. If several units ever
            // share the same base units, their declaration order in Info decides which one wins.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is validated before the unit lookup fails. An invalid value therefore
            // raises the value error, not the unit-system error.
            _unit = units is null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : units.Value;
        }

#region Static Properties

        public static QuantityInfo<LiquidVolumeUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The default <see cref="LiquidVolumeUnit"/> for this quantity.
        /// </summary>
        public static LiquidVolumeUnit BaseUnit { get; }

        /// <summary>
        ///     All units of measurement for the LiquidVolume quantity.
        /// </summary>
        public static LiquidVolumeUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit CubicMeter.
        /// </summary>
        public static LiquidVolume Zero { get; }

        /// <summary>
        ///     Gets an instance of this quantity with the maximum value, in the base unit CubicMeter.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static LiquidVolume MaxValue { get; }

        /// <summary>
        ///     Gets an instance of this quantity with the minimum value, in the base unit CubicMeter.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static LiquidVolume MinValue { get; }

        /// <summary>
        ///     The <see cref="QuantityType" /> enumeration value of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

#endregion

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit representation of this quantity.
        /// </summary>
        public LiquidVolumeUnit Unit => _unit ?? BaseUnit;
        public QuantityInfo<LiquidVolumeUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc/>
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc/>
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        ///     Gets the value of this quantity converted to <see cref="LiquidVolumeUnit.Barrel" />
        /// </summary>
        public double Barrels => As(LiquidVolumeUnit.Barrel);

        /// <summary>
        ///     Gets the value of this quantity converted to <see cref="LiquidVolumeUnit.BillionCubicFeet" />
        /// </summary>
        public double BillionCubicFeets => As(LiquidVolumeUnit.BillionCubicFeet);

        /// <summary>
        ///     Gets the value of this quantity converted to <see cref="LiquidVolumeUnit.CubicFoot" />
        /// </summary>
        public double CubicFeet => As(LiquidVolumeUnit.CubicFoot);

        /// <summary>
        ///     Gets the value of this quantity converted to <see cref="LiquidVolumeUnit.CubicMeter" />
        /// </summary>
        public double CubicMeters => As(LiquidVolumeUnit.CubicMeter);

        /// <summary>
        ///     Gets the value of this quantity converted to <see cref="LiquidVolumeUnit.MillionBarrels" />
        /// </summary>
        public double MillionBarrels => As(LiquidVolumeUnit.MillionBarrels);

        /// <summary>
        ///     Gets the value of this quantity converted to <see cref="LiquidVolumeUnit.MillionCubicMeter" />
        /// </summary>
        public double MillionCubicMeters => As(LiquidVolumeUnit.MillionCubicMeter);

        /// <summary>
        ///     Gets the value of this quantity converted to <see cref="LiquidVolumeUnit.MillionStandardCubicFeet" />
        /// </summary>
        public double MillionStandardCubicFeets => As(LiquidVolumeUnit.MillionStandardCubicFeet);

        /// <summary>
        ///     Gets the value of this quantity converted to <see cref="LiquidVolumeUnit.ThousandBarrels" />
        /// </summary>
        public double ThousandBarrels => As(LiquidVolumeUnit.ThousandBarrels);

        /// <summary>
        ///     Gets the value of this quantity converted to <see cref="LiquidVolumeUnit.ThousandStandardCubicFeet" />
        /// </summary>
        public double ThousandStandardCubicFeets => As(LiquidVolumeUnit.ThousandStandardCubicFeet);

        /// <summary>
        ///     Gets the value of this quantity converted to <see cref="LiquidVolumeUnit.TrillionCubicFoot" />
        /// </summary>
        public double TrillionCubicFeet => As(LiquidVolumeUnit.TrillionCubicFoot);

        #region Static Methods

        public static string GetAbbreviation(LiquidVolumeUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        public static string GetAbbreviation(LiquidVolumeUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Constructs a LiquidVolume from a value and a unit enum.
        /// </summary>
        /// <param name="value">The value to construct this LiquidVolume from.</param>
        /// <param name="fromUnit">The unit type to construct this LiquidVolume from.</param>
        ///<returns>LiquidVolume unit value.</returns>
        public static LiquidVolume From(QuantityValue value, LiquidVolumeUnit fromUnit)
        {
            // QuantityValue is narrowed to double here. Any decimal precision beyond what a double
            // holds is lost before validation.
            return new LiquidVolume((double)value, fromUnit);
        }
        #endregion
        #region Static Methods

        public static LiquidVolume FromBarrels(QuantityValue barrels)
        {
            double value = (double)barrels;
            return new LiquidVolume(value, LiquidVolumeUnit.Barrel);
        }

        public static LiquidVolume FromBillionCubicFeets(QuantityValue billioncubicfeets)
        {
            double value = (double)billioncubicfeets;
            return new LiquidVolume(value, LiquidVolumeUnit.BillionCubicFeet);
        }

        public static LiquidVolume FromCubicFeet(QuantityValue cubicfeet)
        {
            double value = (double)cubicfeet;
            return new LiquidVolume(value, LiquidVolumeUnit.CubicFoot);
        }

        public static LiquidVolume FromCubicMeters(QuantityValue cubicmeters)
        {
            double value = (double)cubicmeters;
            return new LiquidVolume(value, LiquidVolumeUnit.CubicMeter);
        }

        public static LiquidVolume FromMillionBarrels(QuantityValue millionbarrels)
        {
            double value = (double)millionbarrels;
            return new LiquidVolume(value, LiquidVolumeUnit.MillionBarrels);
        }

        public static LiquidVolume FromMillionCubicMeters(QuantityValue millioncubicmeters)
        {
            double value = (double)millioncubicmeters;
            return new LiquidVolume(value, LiquidVolumeUnit.MillionCubicMeter);
        }

        public static LiquidVolume FromMillionStandardCubicFeets(QuantityValue millionstandardcubicfeets)
        {
            double value = (double)millionstandardcubicfeets;
            return new LiquidVolume(value, LiquidVolumeUnit.MillionStandardCubicFeet);
        }

        public static LiquidVolume FromThousandBarrels(QuantityValue thousandbarrels)
        {
            double value = (double)thousandbarrels;
            return new LiquidVolume(value, LiquidVolumeUnit.ThousandBarrels);
        }

        public static LiquidVolume FromThousandStandardCubicFeets(QuantityValue thousandstandardcubicfeets)
        {
            double value = (double)thousandstandardcubicfeets;
            return new LiquidVolume(value, LiquidVolumeUnit.ThousandStandardCubicFeet);
        }

        public static LiquidVolume FromTrillionCubicFeet(QuantityValue trillioncubicfeet)
        {
            double value = (double)trillioncubicfeet;
            return new LiquidVolume(value, LiquidVolumeUnit.TrillionCubicFoot);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static LiquidVolume Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        public static LiquidVolume Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory, so every parsed number and unit goes through the
            // validating constructor.
            return QuantityParser.Default.Parse<LiquidVolume, LiquidVolumeUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out LiquidVolume result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="result">Resulting quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out LiquidVolume result)
        {
            return QuantityParser.Default.TryParse<LiquidVolume, LiquidVolumeUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static LiquidVolumeUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        public static LiquidVolumeUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<LiquidVolumeUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a string with a unit symbol.
        /// </summary>
        /// <param name="str">String with a unit symbol.</param>
        /// <param name="unit">The parsed <see cref="LiquidVolume" /> unit.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out LiquidVolumeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a string with a unit symbol. Typically in the form {number} {unit}
        /// </summary>
        /// <param name="str">String like {number} {unit}.</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="unit">
        ///     The parsed <see cref="LiquidVolume" /> unit.
        ///     Only set when successful, will be <see cref="LiquidVolumeUnit.Undefined" /> otherwise.
        /// </param>
        /// <returns>True if successful with out result out, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out LiquidVolumeUnit unit)
        {
            return UnitParser.Default.TryParse<LiquidVolumeUnit>(str, provider, out unit);
        }

        /// <summary>
        ///     Negate the value.
        /// </summary>
        public static LiquidVolume operator -(LiquidVolume right)
        {
            return new LiquidVolume(-right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="LiquidVolume" /> from adding two <see cref="LiquidVolume" />.
        /// </summary>
        public static LiquidVolume operator +(LiquidVolume left, LiquidVolume right)
        {
            // The result keeps the left operand's unit. The right operand is converted into that
            // unit first, so 1 ThousandBarrels + 500 Barrel gives 1.5 ThousandBarrels.
            return new LiquidVolume(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="LiquidVolume" /> from subtracting two <see cref="LiquidVolume" />.
        /// </summary>
        public static LiquidVolume operator -(LiquidVolume left, LiquidVolume right)
        {
            // As with addition, the result is expressed in the left operand's unit.
            return new LiquidVolume(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        ///     Get <see cref="LiquidVolume" /> by multiplying value with a number.
        /// </summary>
        public static LiquidVolume operator *(double left, LiquidVolume right)
        {
            return new LiquidVolume(left * right.Value, right.Unit);
        }

        /// <summary>
        ///     Get <see cref="LiquidVolume" /> by multiplying value with a number.
        /// </summary>
        public static LiquidVolume operator *(LiquidVolume left, double right)
        {
            return new LiquidVolume(left.Value * right, left.Unit);
        }

        /// <summary>
        ///     Get <see cref="LiquidVolume" /> by dividing value with a number.
        /// </summary>
        public static LiquidVolume operator /(LiquidVolume left, double right)
        {
            // Dividing by 0 gives infinity or NaN before the constructor's guard runs, so the
            // guard decides the outcome.
            return new LiquidVolume(left.Value / right, left.Unit);
        }

        /// <summary>
        ///     Get ratio value from dividing number with a <see cref="LiquidVolume" />.
        /// </summary>
        public static double operator /(LiquidVolume left, LiquidVolume right)
        {
            // Both sides are converted to cubic metres, so the ratio does not depend on the units.
            // For example, 1 ThousandBarrels / 500 Barrel = 2. A zero right side gives infinity or
            // NaN and does not throw, because this result is a plain double.
            return left.CubicMeters / right.CubicMeters;
        }

        public static bool operator <=(LiquidVolume left, LiquidVolume right)
        {
            // The right operand is converted into the left operand's unit. Because that conversion
            // involves rounding, swapping the operands can in rare cases change the result.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static bool operator >=(LiquidVolume left, LiquidVolume right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static bool operator <(LiquidVolume left, LiquidVolume right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static bool operator >(LiquidVolume left, LiquidVolume right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        public static bool operator ==(LiquidVolume left, LiquidVolume right)
        {
            // Equality is exact after converting both values to the base unit. 1 ThousandBarrels and
            // 1000 Barrel can differ in the last bit, so use the tolerance overload when the units
            // differ.
            return left.Equals(right);
        }

        public static bool operator !=(LiquidVolume left, LiquidVolume right)
        {
            return !(left == right);
        }

        /// <inheritdoc/>
        public int CompareTo(object obj)
        {
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is LiquidVolume objLiquidVolume)) throw new ArgumentException("Expected type LiquidVolume.", nameof(obj));
            return CompareTo(objLiquidVolume);
        }

        /// <inheritdoc/>
        public int CompareTo(LiquidVolume other)
        {
            // The comparison is made in this instance's unit, with the same rounding caveat as the
            // relational operators.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            if(ReferenceEquals(null, obj)) return false;
            return obj is LiquidVolume objLiquidVolume && Equals(objLiquidVolume);
        }

        /// <summary>
        ///     <para>Compare equality to another LiquidVolume within the given absolute or relative tolerance.</para>
        /// </summary>
        /// <param name="other">The other LiquidVolume to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the absolute difference between the two values is not greater than the tolerance, otherwise false.</returns>
        public bool Equals(LiquidVolume other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            // For a relative comparison, the tolerance is applied to this instance's value after
            // the other value has been converted into this instance's unit.
            return UnitsNet.Comparison.Equals(Value, other.As(Unit), tolerance, comparisonType);
        }

        /// <inheritdoc/>
        /// <remarks>
        ///     <para>Consider using the <see cref="Equals(LiquidVolume,double,ComparisonType)"/> method if you need to compare values with some tolerance (aka. <i>epsilon</i>).</para>
        /// </remarks>
        public bool Equals(LiquidVolume other)
        {
            // Both values are converted to the base unit, so 1 ThousandBarrels equals
            // 1000 Barrel only when both conversions through cubic metres come out alike.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // The hash uses the value in the base unit, so two quantities that Equals reports as
            // equal hash alike even when stored in different units.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        /// <inheritdoc/>
        public double As(LiquidVolumeUnit unit)
        {
            // When the units match, the stored value is returned without any conversion
            // arithmetic.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>Gets the value of this LiquidVolume in the unit given by <paramref name="unitSystem"/>.</summary>
        /// <returns>The value in the unit of the specified unit system.</returns>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return units is null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : As(units.Value);
        }

        /// <inheritdoc/>
        double IQuantity.As(Enum unit)
        {
            // Any other unit enum type is rejected and does not fall through to a conversion.
            return !(unit is LiquidVolumeUnit unitAsLiquidVolumeUnit) ? throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(LiquidVolumeUnit)} is supported.", nameof(unit)) : As(unitAsLiquidVolumeUnit);
        }

        /// <summary>
        ///     Converts this LiquidVolume to another LiquidVolume with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A LiquidVolume with the specified unit.</returns>
        public LiquidVolume ToUnit(LiquidVolumeUnit unit)
        {
            // The conversion result is validated again by the constructor.
            var convertedValue = GetValueAs(unit);
            return new LiquidVolume(convertedValue, unit);
        }

        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            return unit is LiquidVolumeUnit unitAsLiquidVolumeUnit ? ToUnit(unitAsLiquidVolumeUnit) : throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(LiquidVolumeUnit)} is supported.", nameof(unit));
        }

        /// <summary>Converts this LiquidVolume to another LiquidVolume with the unit representation <paramref name="unitSystem"/>.</summary>
        /// <returns>A LiquidVolume with the specified unit system.</returns>
        public LiquidVolume ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return units is null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : ToUnit(units.Value);
        }

        /// <inheritdoc/>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<LiquidVolumeUnit> IQuantity<LiquidVolumeUnit>.ToUnit(LiquidVolumeUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<LiquidVolumeUnit> IQuantity<LiquidVolumeUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        private double GetValueInBaseUnit()
        {
            switch (Unit) {
                // Every factor in this switch is "cubic metres per one of this unit". GetValueAs
                // divides by the same factor, so when you add a unit, add it to both switches with
                // one identical number. Otherwise a round trip will not give back the starting
                // value. For example, 2 Barrel × 0.158987294928 = 0.317974589856 m³, and dividing
                // that by 0.158987294928 gives back 2.
                case LiquidVolumeUnit.Barrel: return _value*0.158987294928;
                case LiquidVolumeUnit.BillionCubicFeet: return _value*28316846.592;
                case LiquidVolumeUnit.CubicFoot: return _value*0.028316846592;
                case LiquidVolumeUnit.CubicMeter: return _value*1;
                case LiquidVolumeUnit.MillionBarrels: return _value*158987.294928;
                case LiquidVolumeUnit.MillionCubicMeter: return _value*1000000;
                // The "Standard" cubic-foot units use the plain cubic-foot factor here: 1e6 ×
                // 0.028316846592 = 28316.846592. No separate reference-condition correction is
                // applied.
                case LiquidVolumeUnit.MillionStandardCubicFeet: return _value*28316.846592;
                case LiquidVolumeUnit.ThousandBarrels: return _value*158.987294928;
                case LiquidVolumeUnit.ThousandStandardCubicFeet: return _value*28.316846592;
                // One TrillionCubicFoot is 1e12 × 0.028316846592 = 28316846592 m³, which is the
                // CubicFoot factor shifted twelve places. The Thousand, Million and Billion
                // factors follow the same pattern, with shifts of 3, 6 and 9 places.
                case LiquidVolumeUnit.TrillionCubicFoot: return _value*28316846592;
                // An enum value with no case here throws, and so does Undefined, which is
                // reachable through default(LiquidVolume) only if _unit is set. Every member that
                // converts between units runs into this throw for such a value.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// This gives the same quantity expressed in cubic metres.
        /// </summary>
        internal LiquidVolume ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new LiquidVolume(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(LiquidVolumeUnit unit)
        {
            // Returning the stored value when the units already match skips the multiply and the
            // divide. That keeps exact values exact, because 0.1 Barrel would otherwise pass
            // through two floating-point operations.
            if (Unit == unit)
            {
                return _value;
            }

            // Every conversion goes through cubic metres, so only one factor per unit is needed
            // instead of one per pair of units.
            double baseUnitValue = GetValueInBaseUnit();

            switch (unit) {
                case LiquidVolumeUnit.Barrel: return baseUnitValue/0.158987294928;
                case LiquidVolumeUnit.BillionCubicFeet: return baseUnitValue/28316846.592;
                case LiquidVolumeUnit.CubicFoot: return baseUnitValue/0.028316846592;
                case LiquidVolumeUnit.CubicMeter: return baseUnitValue/1;
                case LiquidVolumeUnit.MillionBarrels: return baseUnitValue/158987.294928;
                case LiquidVolumeUnit.MillionCubicMeter: return baseUnitValue/1000000;
                case LiquidVolumeUnit.MillionStandardCubicFeet: return baseUnitValue/28316.846592;
                case LiquidVolumeUnit.ThousandBarrels: return baseUnitValue/158.987294928;
                case LiquidVolumeUnit.ThousandStandardCubicFeet: return baseUnitValue/28.316846592;
                case LiquidVolumeUnit.TrillionCubicFoot: return baseUnitValue/28316846592;
                default:
                    // The message names the source unit as well as the target unit, but the source
                    // unit cannot be the cause here. GetValueInBaseUnit has already accepted it.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

#endregion

        #region ToString Methods

        /// <inheritdoc/>
        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // "g" is the general format, and it is formatted with CurrentUICulture, not
            // CurrentCulture.
            return ToString("g");
        }

        /// <inheritdoc/>
        /// <summary>
        ///     Get string representation of value and unit using the given format provider.
        /// </summary>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <inheritdoc/>
        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     The format to use, or null to use the format defined for the current UI culture.
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete(
            "This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <inheritdoc/>
        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     The format to use, or null to use the format defined for the current UI culture.
        /// </param>
        /// <param name="format">
        ///     The format string. Using "{0}" for value and "{1}" for unit and localization will then be performed for the
        ///     current culture.
        ///     Defaults to "{0} {1}".
        /// </param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, the same as ToString(string).
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        public string ToString(string format, IFormatProvider provider)
        {
            // The format letters are interpreted by the UnitsNet QuantityFormatter. "s2", for
            // example, selects two significant digits after the radix.
            return QuantityFormatter.Format(this, format, provider);
        }
        #endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(LiquidVolume)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Only the stored number is converted, not a base-unit value. 5 ThousandBarrels
            // becomes 5. Values outside the target range throw OverflowException.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(LiquidVolume)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(LiquidVolume)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Converting to decimal throws OverflowException for doubles beyond decimal's range,
            // such as MaxValue.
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
            // Convert.ToInt32 rounds to the nearest integer, with halves going to even, so 2.5
            // becomes 2. Values out of range throw.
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
            if (conversionType == typeof(LiquidVolume))
                return this;
            if (conversionType == typeof(LiquidVolumeUnit))
                return Unit;
            // This returns QuantityType.Undefined, because this quantity is not registered in the
            // UnitsNet QuantityType enum.
            if (conversionType == typeof(QuantityType))
                return QuantityType;
            if (conversionType == typeof(QuantityInfo))
                return Info;
            if (conversionType == typeof(BaseDimensions))
                return BaseDimensions;

            throw new InvalidCastException($"Converting {typeof(LiquidVolume)} to {conversionType} is not supported.");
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
            // Negative values throw OverflowException when converted to an unsigned type.
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
