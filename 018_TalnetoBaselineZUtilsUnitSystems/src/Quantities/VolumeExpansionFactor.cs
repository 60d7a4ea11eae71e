using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Xml.Serialization;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     VolumeExpansionFactor.
    /// </summary>
    // ReSharper disable once PartialTypeWithSinglePart
    public partial struct VolumeExpansionFactor : IQuantity<VolumeExpansionFactorUnit>, IEquatable<VolumeExpansionFactor>, IComparable, IComparable<VolumeExpansionFactor>, IConvertible, IFormattable
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with -OR- <see cref="BaseUnit" /> if default constructed.
        /// </summary>
        private readonly VolumeExpansionFactorUnit? _unit;

        /// <summary>
        /// Runs once per type before first use. Info is built last because it reads BaseUnit and
        /// Zero, which are initialized earlier as static property initializers.
        /// </summary>
        static VolumeExpansionFactor()
        {
            // Every unit here is a pure ratio, so the quantity has no physical dimension.
            BaseDimensions = BaseDimensions.Dimensionless;

            // The unit list must contain every non-Undefined enum member that GetValueInBaseUnit
            // and GetValueAs handle. Each unit uses BaseUnits.Undefined, so GetUnitInfosFor finds
            // no match for a real unit system, and the UnitSystem overloads throw.
            Info = new QuantityInfo<VolumeExpansionFactorUnit>("VolumeExpansionFactor",
                new UnitInfo<VolumeExpansionFactorUnit>[]
                {
                    new UnitInfo<VolumeExpansionFactorUnit>(VolumeExpansionFactorUnit.CubicFootPerCubicFoot, BaseUnits.Undefined),
                    new UnitInfo<VolumeExpansionFactorUnit>(VolumeExpansionFactorUnit.CubicMeterPerCubicMeter, BaseUnits.Undefined),
                    new UnitInfo<VolumeExpansionFactorUnit>(VolumeExpansionFactorUnit.MillionStandardCubicFeetPerReservoirBarrel, BaseUnits.Undefined),
                    new UnitInfo<VolumeExpansionFactorUnit>(VolumeExpansionFactorUnit.One, BaseUnits.Undefined),
                    new UnitInfo<VolumeExpansionFactorUnit>(VolumeExpansionFactorUnit.StandardCubicFootPerReservoirCubicFoot, BaseUnits.Undefined),
                    new UnitInfo<VolumeExpansionFactorUnit>(VolumeExpansionFactorUnit.StockTankBarrelPerReservoirBarrel, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        #region Constructors

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity, or the unit is undefined.</exception>
        public VolumeExpansionFactor(double value, VolumeExpansionFactorUnit unit)
        {
            // Undefined is rejected here so that a stored unit always has a conversion branch. A
            // default-constructed struct skips this check and has a null _unit, which Unit reports
            // as BaseUnit.
            if (unit == VolumeExpansionFactorUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // NaN and infinities are rejected at construction. Arithmetic that overflows or
            // divides by zero therefore throws here instead of producing a non-finite quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given numeric value in units compatible with the given <see cref="UnitSystem"/>.
        ///     The first matching unit of the unit system is used.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">The given <see cref="UnitSystem"/> is null.</exception>
        /// <exception cref="ArgumentException">No unit was found for the given <see cref="UnitSystem"/>.</exception>
        public VolumeExpansionFactor(double value, UnitSystem unitSystem)
        {
            // Checked before the unit lookup so that a null argument reports ArgumentNullException
            // rather than a NullReferenceException on BaseUnits.
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // Every unit is registered with BaseUnits.Undefined, so this normally yields nothing,
            // and the throw below is the usual outcome.
            var unitInfos = Info.GetUnitInfosFor(unitSystem.BaseUnits);
            var firstUnitInfo = unitInfos.FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is validated before the unit lookup, so a NaN value reports a value error
            // even when the unit system would also fail.
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #endregion

        #region Static Properties

        /// <summary>
        ///     Information about the quantity type, such as unit values and names.
        /// </summary>
        public static QuantityInfo<VolumeExpansionFactorUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of VolumeExpansionFactor, which is One. All conversions go via this value.
        /// </summary>
        public static VolumeExpansionFactorUnit BaseUnit { get; } = VolumeExpansionFactorUnit.One;

        /// <summary>
        ///     Represents the largest possible value of VolumeExpansionFactor
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumeExpansionFactor MaxValue { get; } =
            new VolumeExpansionFactor(double.MaxValue, BaseUnit);

        /// <summary>
        ///     Represents the smallest possible value of VolumeExpansionFactor
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static VolumeExpansionFactor MinValue { get; } =
            new VolumeExpansionFactor(double.MinValue, BaseUnit);

        /// <summary>
        /// Always Undefined, because this quantity is not one of the library's built-in quantity
        /// types.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; } = QuantityType.Undefined;

        /// <summary>
        ///     All units of measurement for the VolumeExpansionFactor quantity.
        /// </summary>
        [SuppressMessage("ReSharper", "StaticMemberInGenericType",
            Justification = "Eagerly and deterministically initialized.")]
        public static VolumeExpansionFactorUnit[] Units { get; } =
            Enum.GetValues(typeof(VolumeExpansionFactorUnit))
                .Cast<VolumeExpansionFactorUnit>()
                .Except(new VolumeExpansionFactorUnit[] { VolumeExpansionFactorUnit.Undefined })
                .ToArray();

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit One.
        /// </summary>
        public static VolumeExpansionFactor Zero { get; } = new VolumeExpansionFactor(0, BaseUnit);

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value of this quantity
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// Explicit implementation so that untyped IQuantity callers see the same unit as the typed
        /// Unit property.
        /// </summary>
        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit representation of this instance.
        /// </summary>
        public VolumeExpansionFactorUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="QuantityInfo{TUnitType}" /> representation of this instance.
        /// </summary>
        public QuantityInfo<VolumeExpansionFactorUnit> QuantityInfo => Info;

        /// <summary>
        /// Returns the same static Info for every instance.
        /// </summary>
        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
        /// </summary>
        public QuantityType Type => UnitsNet.QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="BaseDimensions" /> of this instance.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <inheritdoc />
        public double CubicFeetPerCubicFoot => As(VolumeExpansionFactorUnit.CubicFootPerCubicFoot);

        /// <inheritdoc />
        public double CubicMetersPerCubicMeter => As(VolumeExpansionFactorUnit.CubicMeterPerCubicMeter);

        /// <inheritdoc />
        public double MillionStandardCubicFeetsPerReservoirBarrel =>
            As(VolumeExpansionFactorUnit.MillionStandardCubicFeetPerReservoirBarrel);

        /// <inheritdoc />
        public double Ones => As(VolumeExpansionFactorUnit.One);

        /// <inheritdoc />
        public double StandardCubicFeetPerReservoirCubicFoot =>
            As(VolumeExpansionFactorUnit.StandardCubicFootPerReservoirCubicFoot);

        /// <inheritdoc />
        public double StockTankBarrelsPerReservoirBarrel =>
            As(VolumeExpansionFactorUnit.StockTankBarrelPerReservoirBarrel);

        #endregion

        #region Static Methods

        /// <summary>
        /// A null provider defers culture selection to the abbreviation cache.
        /// </summary>
        public static string GetAbbreviation(VolumeExpansionFactorUnit unit) => GetAbbreviation(unit, null);

        /// <summary>
        ///     Gets the default abbreviation for a given <see cref="VolumeExpansionFactorUnit" />
        ///     and optional <paramref name="provider" />.
        /// </summary>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(VolumeExpansionFactorUnit unit, [CanBeNull]IFormatProvider provider) =>
            UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

        #region Factory methods

        /// <summary>
        ///     Creates a <see cref="VolumeExpansionFactor" /> from <see cref="VolumeExpansionFactorUnit.CubicFootPerCubicFoot" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static VolumeExpansionFactor FromCubicFeetPerCubicFoot(QuantityValue cubicfeetpercubicfoot)
        {
            // QuantityValue is cast to double, so a decimal input may lose precision before
            // validation.
            return new VolumeExpansionFactor((double)cubicfeetpercubicfoot, VolumeExpansionFactorUnit.CubicFootPerCubicFoot);
        }
        /// <summary>
        ///     Creates a <see cref="VolumeExpansionFactor" /> from <see cref="VolumeExpansionFactorUnit.CubicMeterPerCubicMeter" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static VolumeExpansionFactor FromCubicMetersPerCubicMeter(QuantityValue cubicmeterspercubicmeter)
        {
            // Same construction path as the other factories: NaN or infinity throws.
            return new VolumeExpansionFactor((double)cubicmeterspercubicmeter, VolumeExpansionFactorUnit.CubicMeterPerCubicMeter);
        }
        /// <summary>
        ///     Creates a <see cref="VolumeExpansionFactor" /> from <see cref="VolumeExpansionFactorUnit.MillionStandardCubicFeetPerReservoirBarrel" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static VolumeExpansionFactor FromMillionStandardCubicFeetsPerReservoirBarrel(QuantityValue millionstandardcubicfeetsperreservoirbarrel)
        {
            // The value is stored in this unit unchanged. Conversion to the base unit happens only
            // when the value is read.
            return new VolumeExpansionFactor((double)millionstandardcubicfeetsperreservoirbarrel, VolumeExpansionFactorUnit.MillionStandardCubicFeetPerReservoirBarrel);
        }
        /// <summary>
        ///     Creates a <see cref="VolumeExpansionFactor" /> from <see cref="VolumeExpansionFactorUnit.One" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static VolumeExpansionFactor FromOnes(QuantityValue ones)
        {
            // One is the base unit, so values made here need no scaling when converted.
            return new VolumeExpansionFactor((double)ones, VolumeExpansionFactorUnit.One);
        }
        /// <summary>
        ///     Creates a <see cref="VolumeExpansionFactor" /> from <see cref="VolumeExpansionFactorUnit.StandardCubicFootPerReservoirCubicFoot" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static VolumeExpansionFactor FromStandardCubicFeetPerReservoirCubicFoot(QuantityValue standardcubicfeetperreservoircubicfoot)
        {
            // This unit converts to the base unit with a factor of 1.
            return new VolumeExpansionFactor((double)standardcubicfeetperreservoircubicfoot, VolumeExpansionFactorUnit.StandardCubicFootPerReservoirCubicFoot);
        }
        /// <summary>
        ///     Creates a <see cref="VolumeExpansionFactor" /> from <see cref="VolumeExpansionFactorUnit.StockTankBarrelPerReservoirBarrel" />.
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public static VolumeExpansionFactor FromStockTankBarrelsPerReservoirBarrel(QuantityValue stocktankbarrelsperreservoirbarrel)
        {
            // This unit converts to the base unit with a factor of 1.
            return new VolumeExpansionFactor((double)stocktankbarrelsperreservoirbarrel, VolumeExpansionFactorUnit.StockTankBarrelPerReservoirBarrel);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="VolumeExpansionFactorUnit" /> to <see cref="VolumeExpansionFactor" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>VolumeExpansionFactor unit value.</returns>
        public static VolumeExpansionFactor From(QuantityValue value, VolumeExpansionFactorUnit fromUnit)
        {
            // Passed as the factory delegate to the parsers below. An Undefined fromUnit throws in
            // the constructor.
            return new VolumeExpansionFactor((double)value, fromUnit);
        }

        #endregion

        #region Parsing

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <exception cref="ArgumentNullException">The error that is thrown if <paramref name="str" /> is null.</exception>
        /// <exception cref="ArgumentException">
        ///     Error parsing string.
        /// </exception>
        /// <returns>
        ///     The <see cref="VolumeExpansionFactor" /> value that represents the...
        /// </returns>
        public static VolumeExpansionFactor Parse(string str)
        {
           // A null provider leaves culture selection to the parser.
           return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        /// </param>
        /// <exception cref="ArgumentNullException">The error that is thrown if <paramref name="str" /> is null.</exception>
        /// <returns>
        ///     The <see cref="VolumeExpansionFactor" /> value that
        /// </returns>
        public static VolumeExpansionFactor Parse(string str, [CanBeNull]IFormatProvider provider)
        {
            // Number and unit parsing are delegated to QuantityParser. From builds the result, so
            // parsed values pass the same NaN, infinity and Undefined checks.
            return QuantityParser.Default.Parse<VolumeExpansionFactor, VolumeExpansionFactorUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse([CanBeNull]string str, out VolumeExpansionFactor result)
        {
            // Same as the provider overload with a null provider.
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse([CanBeNull]string str, [CanBeNull]IFormatProvider provider, out VolumeExpansionFactor result)
        {
            // Returns false instead of throwing on bad input. result is
            // default(VolumeExpansionFactor) on failure.
            return QuantityParser.Default.TryParse<VolumeExpansionFactor, VolumeExpansionFactorUnit>(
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
        /// <exception cref="ArgumentNullException">The error that is thrown if <paramref name="str" /> is null.</exception>
        /// <exception cref="ArgumentException">
        ///     Error parsing string.
        /// </exception>
        /// <returns>
        ///     The <see cref="VolumeExpansionFactorUnit" /> value that represents the...
        /// </returns>
        public static VolumeExpansionFactorUnit ParseUnit(string str)
        {
           // A null provider leaves culture selection to the parser.
           return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        /// </param>
        /// <exception cref="ArgumentNullException">The error that is thrown if <paramref name="str" /> is null.</exception>
        /// <returns>
        ///     The <see cref="VolumeExpansionFactorUnit" /> value that represents the...
        /// </returns>
        public static VolumeExpansionFactorUnit ParseUnit(string str, [CanBeNull]IFormatProvider provider)
        {
            // The string must be a unit abbreviation only. Any number in it is not accepted by the
            // unit parser.
            return UnitParser.Default.Parse<VolumeExpansionFactorUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a string with a unit abbreviation to its enum value.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="unit">Resulting unit enum value if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out VolumeExpansionFactorUnit unit)
        {
            // Same as the provider overload with a null provider.
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a string with a unit abbreviation to its enum value..
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use when parsing number and unit.
        /// </param>
        /// <param name="unit">Resulting unit enum value if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, [CanBeNull]IFormatProvider provider, out VolumeExpansionFactorUnit unit)
        {
            // Returns false for unknown abbreviations instead of throwing.
            return UnitParser.Default.TryParse<VolumeExpansionFactorUnit>(str, provider, out unit);
        }

        #endregion

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static VolumeExpansionFactor operator -(VolumeExpansionFactor right)
        {
            // The unit is kept, so negation never converts the value.
            return new VolumeExpansionFactor(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="VolumeExpansionFactor" /> from adding two <see cref="VolumeExpansionFactor" />.</summary>
        public static VolumeExpansionFactor operator +(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            // The result takes the left operand's unit. Example: 1 One + 1 One = 2 One, and the
            // right operand is converted into the left unit first.
            return new VolumeExpansionFactor(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="VolumeExpansionFactor" /> from subtracting two <see cref="VolumeExpansionFactor" />.</summary>
        public static VolumeExpansionFactor operator -(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            // The result takes the left operand's unit, as in addition.
            return new VolumeExpansionFactor(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="VolumeExpansionFactor" /> from multiplying value and <see cref="VolumeExpansionFactor" />.</summary>
        public static VolumeExpansionFactor operator *(double left, VolumeExpansionFactor right)
        {
            // Scales in place, keeping the quantity's unit.
            return new VolumeExpansionFactor(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="VolumeExpansionFactor" /> from multiplying value and <see cref="VolumeExpansionFactor" />.</summary>
        public static VolumeExpansionFactor operator *(VolumeExpansionFactor left, double right)
        {
            // Scales in place, keeping the quantity's unit.
            return new VolumeExpansionFactor(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="VolumeExpansionFactor" /> from dividing <see cref="VolumeExpansionFactor" /> by value.</summary>
        public static VolumeExpansionFactor operator /(VolumeExpansionFactor left, double right)
        {
            // Dividing by 0 gives infinity or NaN, which the constructor rejects with
            // ArgumentException.
            return new VolumeExpansionFactor(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="VolumeExpansionFactor" /> by <see cref="VolumeExpansionFactor" />.</summary>
        public static double operator /(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            // Both operands are compared in the base unit, so the ratio is unitless and
            // independent of either stored unit. A zero right operand yields infinity or NaN
            // without throwing.
            return left.Ones / right.Ones;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            // The comparison uses the left operand's unit, so the right value may carry rounding
            // from conversion.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            // Same conversion into the left unit as the other relational operators.
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            // Same conversion into the left unit as the other relational operators.
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            // Same conversion into the left unit as the other relational operators.
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            // Exact double equality after conversion, not a tolerance comparison.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(VolumeExpansionFactor left, VolumeExpansionFactor right)
        {
            // Defined through == so that both operators always agree.
            return !(left == right);
        }

        /// <inheritdoc />
        public int CompareTo(object obj)
        {
            // A null argument throws, unlike Equals(object), which returns false.
            if (ReferenceEquals(obj, null)) throw new ArgumentNullException(nameof(obj));
            // A boxed value of another quantity type is rejected even if its number matches.
            if (!(obj is VolumeExpansionFactor objVolumeExpansionFactor))
                throw new ArgumentException("Expected type VolumeExpansionFactor.", nameof(obj));

            // Calls the typed overload, which compares in this instance's unit.
            return CompareTo(objVolumeExpansionFactor);
        }

        /// <inheritdoc />
        public int CompareTo(VolumeExpansionFactor other)
        {
            // The other value is converted into this unit. double.CompareTo orders values
            // consistently, with no NaN case because NaN is rejected at construction.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        ///     Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this object.</param>
        public override bool Equals(object obj)
        {
            // Null and foreign types are not equal, so this never throws.
            if (ReferenceEquals(obj, null) || !(obj is VolumeExpansionFactor objVolumeExpansionFactor))
                return false;

            // Calls the typed overload, so equality works across units.
            return Equals(objVolumeExpansionFactor);
        }

        /// <inheritdoc />
        /// <summary>
        ///     Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        public bool Equals(VolumeExpansionFactor other)
        {
            // Exact comparison after converting both values to the base unit. Two quantities in different units
            // that convert with rounding error can compare unequal.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     Compare equality to another VolumeExpansionFactor within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other VolumeExpansionFactor to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <returns>True if the current value is within the tolerance of the given VolumeExpansionFactor.</returns>
        public bool Equals(VolumeExpansionFactor other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance would make every comparison false, so it is rejected up front.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            // Both values are expressed in this instance's unit before the tolerance is applied,
            // so an absolute tolerance is measured in that unit.
            double thisValue = (double)this.Value;
            double otherValueInThisUnits = other.As(this.Unit);

            // A relative tolerance scales with thisValue. For example, 0.01 relative tolerance on
            // 100 allows a difference of up to 1.
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A hash code for the current <see cref="T:VolumeExpansionFactor" />.</returns>
        public override int GetHashCode()
        {
            // The hash uses the value in the base unit, as Equals does. Equal values in
            // different units therefore hash alike.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(VolumeExpansionFactorUnit unit)
        {
            // The same-unit path returns the stored value exactly, with no round trip through the
            // base unit.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            // Throws NotImplementedException for a unit without a conversion branch, for example a
            // cast integer outside the enum.
            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts to the first unit that matches the given <see cref="UnitSystem"/>.
        /// </summary>
        /// <returns>Value converted to the matching unit.</returns>
        public double As(UnitSystem unitSystem)
        {
            // Null is rejected before the lookup.
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Every unit is registered with BaseUnits.Undefined, so this lookup normally finds
            // nothing and the method throws.
            var unitInfos = Info.GetUnitInfosFor(unitSystem.BaseUnits);

            var firstUnitInfo = unitInfos.FirstOrDefault();
            // An empty match means no unit fits the system's base units.
            if (firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            // Only the first matching unit is used.
            return As(firstUnitInfo.Value);
        }

        /// <summary>
        ///     Converts this VolumeExpansionFactor to another VolumeExpansionFactor with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A VolumeExpansionFactor with the specified unit.</returns>
        public VolumeExpansionFactor ToUnit(VolumeExpansionFactorUnit unit)
        {
            // The value is converted before construction, so the result revalidates the converted
            // number.
            var convertedValue = GetValueAs(unit);
            return new VolumeExpansionFactor(convertedValue, unit);
        }

        /// <summary>
        ///     Converts this VolumeExpansionFactor to the first unit that matches the given <see cref="UnitSystem"/>.
        /// </summary>
        /// <returns>A VolumeExpansionFactor in the matching unit.</returns>
        public VolumeExpansionFactor ToUnit(UnitSystem unitSystem)
        {
            // Null is rejected before the lookup.
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));

            // This lookup uses the same registration as As(UnitSystem), so it normally finds no
            // unit.
            var unitInfos = Info.GetUnitInfosFor(unitSystem.BaseUnits);

            var firstUnitInfo = unitInfos.FirstOrDefault();
            // An empty match means no unit fits the system's base units.
            if (firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            // Only the first matching unit is used.
            return ToUnit(firstUnitInfo.Value);
        }

        #endregion

        #region Implementation of IQuantity

        /// <summary>
        /// Untyped entry point. Only this quantity's unit enum is accepted.
        /// </summary>
        double IQuantity.As(Enum unit)
        {
            // A null unit fails the pattern match and then throws NullReferenceException on
            // unit.GetType().
            if (!(unit is VolumeExpansionFactorUnit unitAsVolumeExpansionFactorUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(VolumeExpansionFactorUnit)} is supported.",
                    nameof(unit));

            // Uses the typed As, including its same-unit shortcut.
            return As(unitAsVolumeExpansionFactorUnit);
        }

        /// <summary>
        ///     Converts this <see cref="VolumeExpansionFactor" /> to another <see cref="VolumeExpansionFactor" /> with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A <see cref="VolumeExpansionFactor" /> with the specified unit.</returns>
        IQuantity IQuantity.ToUnit(Enum unit)
        {
            // Same type check as IQuantity.As, with the same behaviour for a null unit.
            if (!(unit is VolumeExpansionFactorUnit unitAsVolumeExpansionFactorUnit))
                throw new ArgumentException(
                    $"The given unit is of type {unit.GetType()}. Only {typeof(VolumeExpansionFactorUnit)} is supported.",
                    nameof(unit));

            // The struct is boxed into the IQuantity result.
            return ToUnit(unitAsVolumeExpansionFactorUnit);
        }

        /// <summary>
        /// Has the same UnitSystem lookup failure as the public overload.
        /// </summary>
        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        ///     Converts this <see cref="VolumeExpansionFactor" /> to another <see cref="VolumeExpansionFactor" /> with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A <see cref="VolumeExpansionFactor" /> with the specified unit.</returns>
        IQuantity<VolumeExpansionFactorUnit> IQuantity<VolumeExpansionFactorUnit>.ToUnit(VolumeExpansionFactorUnit unit)
        {
            // Returns the boxed struct.
            return ToUnit(unit);
        }

        /// <summary>
        /// Has the same UnitSystem lookup failure as the public overload.
        /// </summary>
        IQuantity<VolumeExpansionFactorUnit> IQuantity<VolumeExpansionFactorUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        #endregion

        #region Explicit implementation of IQuantity

        /// <summary>
        /// Returns the value as the default unit.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            // Each case must match a conversion case in GetValueAs so that round trips return the
            // original value.
            switch(Unit)
            {
                // A factor of 1: the stored value is already the base value.
                case VolumeExpansionFactorUnit.CubicFootPerCubicFoot: return _value;
                case VolumeExpansionFactorUnit.CubicMeterPerCubicMeter: return _value;
                // Multiplying by the first constant and dividing by the second gives the base
                // value. Example: 1 → 1 × 28.316846592 / 0.158987294928 ≈ 178.1076 One.
                case VolumeExpansionFactorUnit.MillionStandardCubicFeetPerReservoirBarrel: return (_value*28.316846592) / 0.158987294928;
                case VolumeExpansionFactorUnit.One: return _value;
                case VolumeExpansionFactorUnit.StandardCubicFootPerReservoirCubicFoot: return _value;
                case VolumeExpansionFactorUnit.StockTankBarrelPerReservoirBarrel: return _value;
                // Reached only for enum values that are not listed, which the constructor does not
                // block other than Undefined.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result is always expressed in One, the base unit.
        /// </summary>
        internal VolumeExpansionFactor ToBaseUnit()
        {
            double valueInBase = GetValueInBaseUnit();
            return new VolumeExpansionFactor(valueInBase, BaseUnit);
        }

        /// <summary>
        /// Returns the value of this instance in the specified unit.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>The converted value.</returns>
        /// <exception cref="NotImplementedException">
        /// The conversion has not been implemented in <see cref="VolumeExpansionFactor"/>.
        /// </exception>
        private double GetValueAs(VolumeExpansionFactorUnit unit)
        {
            // The same-unit shortcut avoids rounding from the base round trip, which matters for
            // the MillionStandard unit.
            if (Unit == unit)
                return _value;

            // Every conversion passes through the base unit, so each unit needs only one pair of
            // factors.
            var baseUnitValue = GetValueInBaseUnit();
            switch (unit)
            {
                case VolumeExpansionFactorUnit.CubicFootPerCubicFoot: return baseUnitValue;
                case VolumeExpansionFactorUnit.CubicMeterPerCubicMeter: return baseUnitValue;
                // This is the inverse of the factor in GetValueInBaseUnit. Example: 178.1076 One →
                // about 1.
                case VolumeExpansionFactorUnit.MillionStandardCubicFeetPerReservoirBarrel: return (baseUnitValue/28.316846592) * 0.158987294928;
                case VolumeExpansionFactorUnit.One: return baseUnitValue;
                case VolumeExpansionFactorUnit.StandardCubicFootPerReservoirCubicFoot: return baseUnitValue;
                case VolumeExpansionFactorUnit.StockTankBarrelPerReservoirBarrel: return baseUnitValue;
                // The message names the source and target units to identify the missing branch.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion
    }
}
