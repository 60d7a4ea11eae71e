using System;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <inheritdoc cref="IQuantity{VolumeGasCumulativeUnit}" />
    
    public struct VolumeGasCumulative : IQuantity<VolumeGasCumulativeUnit>, IQuantity, IFormattable, IEquatable<VolumeGasCumulative>, IComparable, IComparable<VolumeGasCumulative>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;
        /// <summary>
        /// The unit is nullable because default(VolumeGasCumulative) skips the constructors and
        /// leaves it null. Unit then reports cubic metres, so a default instance reads as zero
        /// cubic metres.
        /// </summary>
        private readonly VolumeGasCumulativeUnit? _unit;
        static VolumeGasCumulative()
        {
            // BaseUnit must be set before MaxValue, MinValue and Zero are built, because they are
            // constructed with it. Moving this line down would pass the enum default into those
            // constructors.
            BaseUnit = VolumeGasCumulativeUnit.CubicMeter;
            MaxValue = new VolumeGasCumulative(double.MaxValue, BaseUnit);
            MinValue = new VolumeGasCumulative(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            // Undefined is excluded so Units lists only units the constructors accept. The
            // constructor rejects Undefined.
            Units = Enum.GetValues(typeof(VolumeGasCumulativeUnit)).Cast<VolumeGasCumulativeUnit>().Except(new VolumeGasCumulativeUnit[]{ VolumeGasCumulativeUnit.Undefined }).ToArray();
            Zero = new VolumeGasCumulative(0, BaseUnit);
            // The only nonzero exponent is the first one, 3. This declares the dimension as length
            // cubed.
            BaseDimensions = new BaseDimensions(3, 0, 0, 0, 0, 0, 0);
            // Every unit here uses BaseUnits.Undefined, so GetUnitInfosFor on a UnitSystem can be
            // expected to find no match. In that case the UnitSystem overloads throw
            // ArgumentException.
            Info = new QuantityInfo<VolumeGasCumulativeUnit>("VolumeGasCumulative",
                new UnitInfo<VolumeGasCumulativeUnit>[]
                {
                    new UnitInfo<VolumeGasCumulativeUnit>(VolumeGasCumulativeUnit.BillionCubicFeet, BaseUnits.Undefined),
                    new UnitInfo<VolumeGasCumulativeUnit>(VolumeGasCumulativeUnit.CubicFoot, BaseUnits.Undefined),
                    new UnitInfo<VolumeGasCumulativeUnit>(VolumeGasCumulativeUnit.CubicMeter, BaseUnits.Undefined),
                    new UnitInfo<VolumeGasCumulativeUnit>(VolumeGasCumulativeUnit.MillionCubicMeter, BaseUnits.Undefined),
                    new UnitInfo<VolumeGasCumulativeUnit>(VolumeGasCumulativeUnit.MillionStandardCubicFeet, BaseUnits.Undefined),
                    new UnitInfo<VolumeGasCumulativeUnit>(VolumeGasCumulativeUnit.ThousandStandardCubicFeet, BaseUnits.Undefined),
                    new UnitInfo<VolumeGasCumulativeUnit>(VolumeGasCumulativeUnit.TrillionCubicFoot, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with a value and unit.
        /// </summary>
        /// <param name="value">The value of the quantity</param>
        /// <param name="unit">A unit of VolumeGasCumulative</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public VolumeGasCumulative(double value, VolumeGasCumulativeUnit unit)
        {
            // Undefined is rejected here so that no instance built through this constructor
            // carries a unit that the conversion switches cannot handle.
            if(unit == VolumeGasCumulativeUnit.Undefined) 
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard.EnsureValidNumber rejects NaN and infinities. Every arithmetic operator builds
            // its result through this constructor, so an overflow to infinity, or 0/0, throws
            // instead of producing an invalid quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value)); 
            _unit = unit;
        }

        /// <inheritdoc cref="VolumeGasCumulative(double, VolumeGasCumulativeUnit)"/>
        public VolumeGasCumulative(double value, UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // The first matching unit wins when several units share the base units of the system.
            var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            // The value is validated before the unit lookup, so a NaN or infinite value is
            // reported before a missing unit.
            _value = Guard.EnsureValidNumber(value, nameof(value));

            if(unitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            // unitInfo.Value is the unit enum taken from the matched UnitInfo. It is not the
            // numeric quantity value.
            _unit = unitInfo.Value;
        }

        /// <inheritdoc />
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumeGasCumulative MaxValue { get; }

        /// <inheritdoc />
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumeGasCumulative MinValue { get; }


        /// <summary>
        ///     The <see cref="QuantityInfo"/> for this quantity.
        /// </summary>
        public static QuantityInfo<VolumeGasCumulativeUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions"/> for this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The quantity type of VolumeGasCumulative.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }


        /// <summary>
        ///     The base unit of VolumeGasCumulative, which is CubicMeter. All conversions go via this value.
        /// </summary>
        public static VolumeGasCumulativeUnit BaseUnit { get; }

        /// <summary>
        ///     All units of measurement for the VolumeGasCumulative quantity.
        /// </summary>
        public static VolumeGasCumulativeUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit CubicMeter.
        /// </summary>
        public static VolumeGasCumulative Zero { get; }

        /// <inheritdoc />
        public double Value => _value;

        /// <summary>
        /// Both this explicit member and the public Unit go through GetValueOrDefault. This means a
        /// default-constructed instance never exposes a null or Undefined unit.
        /// </summary>
        Enum IQuantity.Unit => Unit;
        /// <inheritdoc />
        public VolumeGasCumulativeUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <inheritdoc />
        public QuantityInfo<VolumeGasCumulativeUnit> QuantityInfo => Info;
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <inheritdoc />
        public QuantityType Type => QuantityType.Undefined;

            /// <inheritdoc />
        public BaseDimensions Dimensions => BaseDimensions;

        #region Conversion Properties

        /// <summary>
        ///     Gets the value of this quantity in BillionCubicFeet.
        /// </summary>
        public double BillionCubicFeets => As(VolumeGasCumulativeUnit.BillionCubicFeet);

        /// <summary>
        ///     Gets the value of this quantity in CubicFeet.
        /// </summary>
        public double CubicFeet => As(VolumeGasCumulativeUnit.CubicFoot);

        /// <summary>
        ///     Gets the value of this quantity in CubicMeters.
        /// </summary>
        public double CubicMeters => As(VolumeGasCumulativeUnit.CubicMeter);

        /// <summary>
        ///     Gets the value of this quantity in MillionCubicMeters.
        /// </summary>
        public double MillionCubicMeters => As(VolumeGasCumulativeUnit.MillionCubicMeter);

        /// <summary>
        ///     Gets the value of this quantity in MillionStandardCubicFeets.
        /// </summary>
        public double MillionStandardCubicFeets => As(VolumeGasCumulativeUnit.MillionStandardCubicFeet);

        /// <summary>
        ///     Gets the value of this quantity in ThousandStandardCubicFeets.
        /// </summary>
        public double ThousandStandardCubicFeets => As(VolumeGasCumulativeUnit.ThousandStandardCubicFeet);

        /// <summary>
        ///     Gets the value of this quantity in TrillionCubicFeet.
        /// </summary>
        public double TrillionCubicFeet => As(VolumeGasCumulativeUnit.TrillionCubicFoot);

        #endregion

        #region Static Methods
        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(VolumeGasCumulativeUnit unit)
        {
            // A null provider is passed on, which leaves the choice of culture to the abbreviation
            // cache.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Provider to use for lookup.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(VolumeGasCumulativeUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get VolumeGasCumulative from BillionCubicFeet.
        /// </summary>
        public static VolumeGasCumulative FromBillionCubicFeets(QuantityValue billioncubicfeets)
        {
            return new VolumeGasCumulative((double)billioncubicfeets, VolumeGasCumulativeUnit.BillionCubicFeet);
        }
        /// <summary>
        ///     Get VolumeGasCumulative from CubicFeet.
        /// </summary>
        public static VolumeGasCumulative FromCubicFeet(QuantityValue cubicfeet)
        {
            return new VolumeGasCumulative((double)cubicfeet, VolumeGasCumulativeUnit.CubicFoot);
        }
        /// <summary>
        ///     Get VolumeGasCumulative from CubicMeters.
        /// </summary>
        public static VolumeGasCumulative FromCubicMeters(QuantityValue cubicmeters)
        {
            return new VolumeGasCumulative((double)cubicmeters, VolumeGasCumulativeUnit.CubicMeter);
        }
        /// <summary>
        ///     Get VolumeGasCumulative from MillionCubicMeters.
        /// </summary>
        public static VolumeGasCumulative FromMillionCubicMeters(QuantityValue millioncubicmeters)
        {
            return new VolumeGasCumulative((double)millioncubicmeters, VolumeGasCumulativeUnit.MillionCubicMeter);
        }
        /// <summary>
        ///     Get VolumeGasCumulative from MillionStandardCubicFeets.
        /// </summary>
        public static VolumeGasCumulative FromMillionStandardCubicFeets(QuantityValue millionstandardcubicfeets)
        {
            return new VolumeGasCumulative((double)millionstandardcubicfeets, VolumeGasCumulativeUnit.MillionStandardCubicFeet);
        }
        /// <summary>
        ///     Get VolumeGasCumulative from ThousandStandardCubicFeets.
        /// </summary>
        public static VolumeGasCumulative FromThousandStandardCubicFeets(QuantityValue thousandstandardcubicfeets)
        {
            return new VolumeGasCumulative((double)thousandstandardcubicfeets, VolumeGasCumulativeUnit.ThousandStandardCubicFeet);
        }
        /// <summary>
        ///     Get VolumeGasCumulative from TrillionCubicFeet.
        /// </summary>
        public static VolumeGasCumulative FromTrillionCubicFeet(QuantityValue trillioncubicfeet)
        {
            return new VolumeGasCumulative((double)trillioncubicfeet, VolumeGasCumulativeUnit.TrillionCubicFoot);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="VolumeGasCumulativeUnit" /> to <see cref="VolumeGasCumulative" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>VolumeGasCumulative unit value.</returns>
        public static VolumeGasCumulative From(QuantityValue value, VolumeGasCumulativeUnit fromUnit)
        {
            return new VolumeGasCumulative((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", 
        ///     such as "1.5 kg" or a more complex string such as "1.5 kg m/s^2"]]>
        /// </summary>
        /// <exception cref="ArgumentNullException">
        ///     The value of 'str' cannot be null.
        ///     or
        ///     The value of 'provider' cannot be null.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m/s^2".
        /// </exception>
        /// <exception cref="UnitsNetException">
        ///     If anything unexpected failed. Typically caused by invalid inputs.
        /// </exception>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        public static VolumeGasCumulative Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", 
        ///     such as "1.5 kg" or a more complex string such as "1.5 kg m/s^2"]]>
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.</param>
        /// <exception cref="ArgumentNullException">
        ///     The value of 'str' cannot be null.
        ///     or
        ///     The value of 'provider' cannot be null.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m/s^2".
        /// </exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static VolumeGasCumulative Parse(string str, IFormatProvider? provider)
        {
            // The parser is given From as the factory, so a parsed number and unit go through the
            // same validating constructor as direct construction.
            return QuantityParser.Default.Parse<VolumeGasCumulative, VolumeGasCumulativeUnit>(
                str,
                provider, 
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", 
        ///     such as "1.5 kg" or a more complex string such as "1.5 kg m/s^2"]]>. Parses quantities and units of this type only, and
        ///     is therefore less ambiguous in its parsing than the universal Quantity parser
        /// </summary>
        /// <returns>True if successful, otherwise false.</returns>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out VolumeGasCumulative result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", 
        ///     such as "1.5 kg" or a more complex string such as "1.5 kg m/s^2"]]>. Parses quantities and units of this type only, and
        ///     is therefore less ambiguous in its parsing than the universal Quantity parser
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt; &lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m/s^2".</exception>
        public static bool TryParse(string? str, IFormatProvider? provider, out VolumeGasCumulative result)
        {
            // This uses the same From factory as Parse. A failed parse returns false and leaves
            // result at its default.
            return QuantityParser.Default.TryParse<VolumeGasCumulative, VolumeGasCumulativeUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns>The parsed unit.</returns>
        public static VolumeGasCumulativeUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.</param>
        /// <returns>The parsed unit.</returns>
        public static VolumeGasCumulativeUnit ParseUnit(string str, IFormatProvider? provider)
        {
            return UnitParser.Default.Parse<VolumeGasCumulativeUnit>(str, provider);
        }
        
        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">The parsed unit.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out VolumeGasCumulativeUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }
        
        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture"/> if null.</param>
        /// <param name="unit">The parsed unit.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out VolumeGasCumulativeUnit unit)
        {
            return UnitParser.Default.TryParse<VolumeGasCumulativeUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static VolumeGasCumulative operator -(VolumeGasCumulative right)
        {
            // Negation keeps the unit, so -(5 ft³) is -5 ft³ with no conversion.
            return new VolumeGasCumulative(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="VolumeGasCumulative" /> from adding two <see cref="VolumeGasCumulative"/>.</summary>
        public static VolumeGasCumulative operator +(VolumeGasCumulative left, VolumeGasCumulative right)
        {
            // The result takes the left operand's unit and the right side is converted into it.
            // For example 1 m³ + 1 MMm³ gives 1000001 m³, and a sum of two huge values that
            // overflows to infinity throws in the constructor.
            return new VolumeGasCumulative(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="VolumeGasCumulative" /> from subtracting two <see cref="VolumeGasCumulative"/>.</summary>
        public static VolumeGasCumulative operator -(VolumeGasCumulative left, VolumeGasCumulative right)
        {
            // The result takes the left operand's unit, the same as with addition.
            return new VolumeGasCumulative(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="VolumeGasCumulative" /> from multiplying value and <see cref="VolumeGasCumulative"/>.</summary>
        public static VolumeGasCumulative operator *(double left, VolumeGasCumulative right)
        {
            return new VolumeGasCumulative(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="VolumeGasCumulative" /> from multiplying value and <see cref="VolumeGasCumulative"/>.</summary>
        public static VolumeGasCumulative operator *(VolumeGasCumulative left, double right)
        {
            return new VolumeGasCumulative(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="VolumeGasCumulative" /> from dividing <see cref="VolumeGasCumulative"/> by value.</summary>
        public static VolumeGasCumulative operator /(VolumeGasCumulative left, double right)
        {
            // Dividing by zero gives infinity or NaN, which the constructor rejects with
            // ArgumentException rather than returning it.
            return new VolumeGasCumulative(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="VolumeGasCumulative"/> by <see cref="VolumeGasCumulative"/>.</summary>
        public static double operator /(VolumeGasCumulative left, VolumeGasCumulative right)
        {
            // Both sides are converted to cubic metres, so the ratio does not depend on either
            // unit. For example 1 MMm³ / 1000 m³ gives 1000. If the right side is zero, this
            // returns infinity or NaN and does not throw.
            return left.CubicMeters / right.CubicMeters;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(VolumeGasCumulative left, VolumeGasCumulative right)
        {
            // All four relational operators convert the right side into the left operand's unit
            // before comparing.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(VolumeGasCumulative left, VolumeGasCumulative right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(VolumeGasCumulative left, VolumeGasCumulative right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(VolumeGasCumulative left, VolumeGasCumulative right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(VolumeGasCumulative left, VolumeGasCumulative right)
        {
            // Equality is exact after conversion, so values that differ only by rounding in the
            // conversion factors compare unequal. Use the tolerance overload of Equals for those.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(VolumeGasCumulative left, VolumeGasCumulative right)
        {
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object? obj)
        {
            // A null argument throws instead of sorting first, and so does an object of another
            // type.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is VolumeGasCumulative objVolumeGasCumulative)) throw new ArgumentException("Expected type VolumeGasCumulative.", nameof(obj));
            return CompareTo(objVolumeGasCumulative);
        }

        /// <inheritdoc />
        public int CompareTo(VolumeGasCumulative other)
        {
            // double.CompareTo is used here rather than the < operator, so NaN orders below all
            // numbers and CompareTo still gives a total order.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Compare equality to another VolumeGasCumulative Quantity within quantity itself.
        /// </summary>
        /// <param name="obj">The value to compare with.</param>
        /// <returns>True if the value of both quantities is equal.</returns>
        public override bool Equals(object? obj)
        {
            // Boxed values of other quantity types are never equal, even when their magnitudes
            // match.
            if(obj is null || !(obj is VolumeGasCumulative objVolumeGasCumulative))
                return false;

            return Equals(objVolumeGasCumulative);
        }

        /// <summary>
        /// Compare exact equality to another VolumeGasCumulative Quantity.
        /// </summary>
        /// <param name="other">The value to compare with.</param>
        /// <returns>True if the value of both quantities is equal.</returns>
        public bool Equals(VolumeGasCumulative other)
        {
            // Both quantities are converted to the base unit, so a.Equals(b) and b.Equals(a)
            // agree when the units differ.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     <para>Compare the difference between two <see cref="VolumeGasCumulative"/> Quantities within a certain <paramref name="tolerance" />.</para>
        ///     <para>The other quantity is converted to the unit of this quantity before comparing.</para>
        /// </summary>
        /// <param name="other">The other value to compare to.</param>
        /// <param name="tolerance">The relative/absolute difference between this and another <see cref="VolumeGasCumulative"/> Quantities.
        ///     Must be greater than or equal to zero.</param>
        /// <param name="comparisonType">
        ///     The comparison type to treat the tolerance with.
        /// </param>
        /// <returns>True if the difference between the two quantities is less than or equal to the given <paramref name="tolerance"/></returns>
        /// <exception cref="ArgumentOutOfRangeException">Tolerance cannot be a negative value.</exception>
        /// <seealso cref="ComparisonType"/>
        public bool Equals(VolumeGasCumulative other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance would make every comparison fail, so it is rejected up front.
            // Zero is allowed and means exact equality.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance),"Tolerance must be greater than or equal to 0.");

            // As returns the value unchanged when the units match, so no conversion error is added
            // in that case.
            double otherValueInCurrentUnits = other.As(this.Unit);

            double thisValue = (double)this.Value;
            double otherValue = otherValueInCurrentUnits;
            return Comparison.Equals(thisValue, otherValue, tolerance, comparisonType);
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            // The hash is built from the value in the base unit. Equal quantities in different
            // units, such as 1 MMm³ and 1000000 m³, hash alike.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        /// Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(VolumeGasCumulativeUnit unit)
        {
            // When the units match, the stored value is returned untouched, with no trip through
            // cubic metres.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }
        
        /// <inheritdoc />
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Only the first unit matching the system's base units is used, the same rule as the
            // UnitSystem constructor.
            if(Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault() is not {} unitInfo)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(unitInfo.Value);
        }

        /// <inheritdoc />
        double IQuantity.As(Enum unit)
        {
            // A unit enum from another quantity is rejected instead of being cast by its numeric
            // value.
            if(unit is not VolumeGasCumulativeUnit unitAsVolumeGasCumulativeUnit)
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(VolumeGasCumulativeUnit)} is supported.", nameof(unit));

            return As(unitAsVolumeGasCumulativeUnit);
        }

        /// <summary>
        ///     Converts this quantity to a new quantity in the given unit.
        /// </summary>
        public VolumeGasCumulative ToUnit(VolumeGasCumulativeUnit unit)
        {
            // The converted value is checked again by the constructor. A conversion that overflows
            // to infinity, for example double.MaxValue TCF into cubic feet, throws.
            var convertedValue = GetValueAs(unit);
            return new VolumeGasCumulative(convertedValue, unit);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // This has the same type check as the IQuantity.As overload. A mismatched enum throws
            // instead of being reinterpreted.
            if(unit is not VolumeGasCumulativeUnit unitAsVolumeGasCumulativeUnit)
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(VolumeGasCumulativeUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsVolumeGasCumulativeUnit);
        }

        /// <inheritdoc />
        public VolumeGasCumulative ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // This uses the same first-match rule as the UnitSystem constructor and As.
            if(Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault() is not {} unitInfo)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(unitInfo.Value);
        }

        /// <inheritdoc />
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <inheritdoc />
        IQuantity<VolumeGasCumulativeUnit> IQuantity<VolumeGasCumulativeUnit>.ToUnit(VolumeGasCumulativeUnit unit) => ToUnit(unit);

        /// <inheritdoc />
        IQuantity<VolumeGasCumulativeUnit> IQuantity<VolumeGasCumulativeUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Convert from <see cref="VolumeGasCumulativeUnit" /> to <see cref="BaseUnit" />.
        /// </summary>
        /// <returns>Value converted to <see cref="BaseUnit" />.</returns>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                // Each factor converts one unit straight to cubic metres and is built on
                // 0.028316846592 m³ per cubic foot. For example 1 thousand standard cubic feet is
                // 1000 × 0.028316846592 = 28.316846592 m³, and 1 billion cubic feet is
                // 2.8316846592E+7 m³. These factors must match the divisors in GetValueAs, or a
                // round trip through the base unit stops returning the starting value.
                case VolumeGasCumulativeUnit.BillionCubicFeet: return _value * 2.8316846592E+7d;
                case VolumeGasCumulativeUnit.CubicFoot: return _value * 0.028316846592d;
                case VolumeGasCumulativeUnit.CubicMeter: return _value;
                case VolumeGasCumulativeUnit.MillionCubicMeter: return (_value) * 1e6d;
                case VolumeGasCumulativeUnit.MillionStandardCubicFeet: return _value * 28316.846592d;
                case VolumeGasCumulativeUnit.ThousandStandardCubicFeet: return _value * 28.316846592d;
                case VolumeGasCumulativeUnit.TrillionCubicFoot: return _value * 2.8316846592E+10d;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The value is converted first and then passed through the validating constructor, so a
        /// huge value that overflows in cubic metres throws.
        /// </summary>
        internal VolumeGasCumulative ToBaseUnit()
        {
            var value = GetValueInBaseUnit();
            return new VolumeGasCumulative(value, BaseUnit);
        }

        private double GetValueAs(VolumeGasCumulativeUnit unit)
        {
            // Returning the stored value when the units already match skips the multiply and
            // divide through cubic metres. That keeps the value bit-exact, which Equals and the
            // comparison operators rely on when both sides share a unit.
            if (Unit == unit)
                return _value;

            // Conversion between two non-base units always goes through cubic metres, so a new
            // unit only needs one case in each switch. It does not need a factor for every pair of
            // units.
            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                // This is the reverse of GetValueInBaseUnit, so every divisor here must equal the
                // multiplier for the same unit there. For example 56.633693184 m³ / 28.316846592
                // gives 2 thousand standard cubic feet.
                case VolumeGasCumulativeUnit.BillionCubicFeet: return baseUnitValue / 2.8316846592E+7d;
                case VolumeGasCumulativeUnit.CubicFoot: return baseUnitValue / 0.028316846592d;
                case VolumeGasCumulativeUnit.CubicMeter: return baseUnitValue;
                case VolumeGasCumulativeUnit.MillionCubicMeter: return baseUnitValue / (1e6d);
                case VolumeGasCumulativeUnit.MillionStandardCubicFeet: return baseUnitValue / 28316.846592d;
                case VolumeGasCumulativeUnit.ThousandStandardCubicFeet: return baseUnitValue / 28.316846592d;
                case VolumeGasCumulativeUnit.TrillionCubicFoot: return baseUnitValue / 2.8316846592E+10d;
                default:
                    // The message names both the source and target units, but either switch can
                    // fail first. GetValueInBaseUnit fails on the source unit, and this branch
                    // fails only on the target unit.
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
            return ToString("g");
        }

        /// <summary>
        /// Gets the default string representation of value and unit using the specified format provider.
        /// </summary>
        /// <param name="provider">The format provider, typically a CultureInfo to use for the unit abbreviation.</param>
        /// <returns>The default string representation.</returns>
        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit with the given number of significant digits after the radix point.
        /// </summary>
        /// <param name="provider">
        ///     The format to use.
        ///     - Or null to use the current format info.
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            // The value is formatted in its stored unit. No conversion happens before formatting.
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     The format to use.
        ///     - Or null to use the current format info.
        /// </param>
        /// <param name="format">String format to use.</param>
        /// <param name="args">Arguments for string format. Value and unit are implictly included as arguments 0 and 1.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object?[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            if (args == null)
                throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the UI culture, not the current culture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // UnitFormatter places the value and unit abbreviation at indices 0 and 1 ahead of
            // args. The format string must refer to those positions.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit formatted following the current culture, e.g. "1.2 kg".
        /// </summary>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // The UI culture is used here, so output can differ from ToString(format, null) if
            // that path resolves null differently.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit formatted following the specified culture, e.g. "1,2 kg".
        /// </summary>
        /// <param name="format">String format to use.</param>
        /// <param name="provider">The format to use, or null for current format.</param>
        /// <returns>String representation.</returns>
        public string ToString(string? format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format<VolumeGasCumulativeUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        /// <inheritdoc />
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }
        
        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumeGasCumulative)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            // The integer conversions use the stored value in its current unit, not cubic metres.
            // The value is rounded, and anything outside the target type's range throws
            // OverflowException.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumeGasCumulative)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(VolumeGasCumulative)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
            // Values beyond decimal's range, such as MaxValue, throw OverflowException.
            return Convert.ToDecimal(_value);
        }

        double IConvertible.ToDouble(IFormatProvider? provider)
        {
            return Convert.ToDouble(_value);
        }

        short IConvertible.ToInt16(IFormatProvider? provider)
        {
            return Convert.ToInt16(_value);
        }

        int IConvertible.ToInt32(IFormatProvider? provider)
        {
            return Convert.ToInt32(_value);
        }

        long IConvertible.ToInt64(IFormatProvider? provider)
        {
            return Convert.ToInt64(_value);
        }

        sbyte IConvertible.ToSByte(IFormatProvider? provider)
        {
            return Convert.ToSByte(_value);
        }

        float IConvertible.ToSingle(IFormatProvider? provider)
        {
            return Convert.ToSingle(_value);
        }

        string IConvertible.ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            // Only the quantity itself and its metadata types are supported here. Numeric types go
            // through the specific To* methods instead.
            if(conversionType == typeof(VolumeGasCumulative))
                return this;
            else if(conversionType == typeof(VolumeGasCumulativeUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(VolumeGasCumulative)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider? provider)
        {
            // A negative value throws OverflowException, the same as in the other unsigned
            // conversions.
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider? provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
