using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using UnitsNet;
using UnitsNet.Units;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Dip magnetique.
    /// </summary>
    public struct Dip : IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit>,
                                IEquatable<Dip>,
                                IFormattable,
                                IComparable,
                                IComparable<Dip>,
                                IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        private readonly double _value;

        /// <summary>
        /// This is nullable so that default(Dip) can be told apart from a value built with a unit.
        /// Unit resolves null to BaseUnit.
        /// </summary>
        private readonly Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit? _unit;

        static Dip()
        {
            BaseDimensions = BaseDimensions.Dimensionless;
            BaseUnit = Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit.Radian;
            // Undefined is removed so Units lists only the units a Dip can really be built with.
            // The constructor rejects Undefined too.
            Units = Enum.GetValues(typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit)).Cast<Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit>().Except(new Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit[]{ Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit.Undefined }).ToArray();
            // Zero must be assigned before Info, because the QuantityInfo constructor takes it as
            // an argument. Keep this order.
            Zero = new Dip(0, BaseUnit);
            Info = new QuantityInfo<DipUnit>("Dip",
                new UnitInfo<DipUnit>[]
                {
                    new UnitInfo<DipUnit>(DipUnit.Degrees, BaseUnits.Undefined),
                    new UnitInfo<DipUnit>(DipUnit.Radian, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);

            // These are stored in radians. Converting MaxValue to degrees divides by about
            // 0.01745, which overflows to infinity.
            MaxValue = new Dip(double.MaxValue, BaseUnit);
            MinValue = new Dip(double.MinValue, BaseUnit);
            // This is read from Info, so Info must already be built at this point.
            QuantityType = Info.QuantityType;
        }

        /// <summary>
        ///     Creates the quantity with a value in the <see cref="Unit"/> as specified.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unit">The unit representation the <paramref name="value"/> was specified in.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public Dip(double value, Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit unit)
        {
            // Undefined is refused here so that every constructed value carries a unit the
            // conversion switches can handle.
            if(unit == DipUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // NaN and infinities are rejected here. Any operator whose result is not finite, such
            // as dividing by 0, throws instead of returning a value.
            _value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with a value in the <see cref="BaseUnit"/> representation of the <paramref name="unitSystem" />.
        ///     The <see cref="BaseUnit"/> of this quantity will get which ever unit that was associated as base unit for the specified <paramref name="unitSystem" />.
        /// </summary>
        /// <param name="value">The value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system who's base quantity representation the <paramref name="value"/> was specified in.</param>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentException">If a unit could not be found for the given <paramref name="unitSystem" />.</exception>
        /// <exception cref="ArgumentNullException">If unitSystem is null.</exception>
        public Dip(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // Both units are registered with BaseUnits.Undefined, so a unit system may match
            // neither of them. In that case this is null and the constructor throws below.
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault()?.Value;
            _value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType"/> of this quantity.
        /// </summary>
        public static QuantityInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit> Info { get; }

        /// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of Dip.
        /// </summary>
        public static Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of Dip
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Dip MaxValue { get; }

        /// <summary>
        ///     Represents the smallest possible value of Dip
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Dip MinValue { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType"/> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the Dip quantity.
        /// </summary>
        public static Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit Radian.
        /// </summary>
        public static Dip Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit representation this quantity was constructed with.
        /// </summary>
        public Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType"/> of this quantity.
        /// </summary>
        public QuantityInfo<DipUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;
        
        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType"/> of this quantity.
        /// </summary>
        public QuantityType Type => Info.QuantityType;

        /// <summary>
        ///     The <see cref="BaseDimensions"/> of this quantity.
        /// </summary>
        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        /// <summary>
        ///     Gets the value of this quantity in <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit.Degrees"/>.
        /// </summary>
        public double Degrees => As(DipUnit.Degrees);

        /// <summary>
        ///     Gets the value of this quantity in <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit.Radian"/>.
        /// </summary>
        public double Radians => As(DipUnit.Radian);

        #region Static Methods

        /// <inheritdoc cref="GetAbbreviation(DipUnit, System.IFormatProvider)"/>
        public static string GetAbbreviation(Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Gets the default abbreviation for specified unit in current <see cref="UnitAbbreviationsCache.DefaultCulture"/>.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.DefaultCulture"/> if null.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit unit, IFormatProvider provider)
        {
            // A null provider means the default abbreviation culture is used.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="Dip"/> from  <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit.Degrees"/>.
        /// </summary>
        /// <param name="degrees">Value in <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit.Degrees"/>.</param>
        public static Dip FromDegrees(QuantityValue degrees)
        {
            return new Dip((double) degrees, DipUnit.Degrees);
        }

        /// <summary>
        ///     Creates a <see cref="Dip"/> from  <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit.Radian"/>.
        /// </summary>
        /// <param name="radians">Value in <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit.Radian"/>.</param>
        public static Dip FromRadians(QuantityValue radians)
        {
            return new Dip((double) radians, DipUnit.Radian);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit" /> to <see cref="Dip" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>Dip unit value.</returns>
        public static Dip From(QuantityValue value, Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit fromUnit)
        {
            return new Dip((double)value, fromUnit);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">Angle unit string.</param>
        /// <returns>Unit represented by the string.</returns>
        /// <exception cref="ArgumentException">Error parsing string.</exception>
        public static Dip Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">Angle unit string.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.DefaultCulture"/> if null.</param>
        /// <returns>Unit represented by the string.</returns>
        /// <exception cref="ArgumentException">Error parsing string.</exception>
        public static Dip Parse(string str, IFormatProvider provider)
        {
            // The parsed number and unit pass through From, so NaN, infinities and Undefined are
            // rejected exactly as the constructor rejects them.
            return QuantityParser.Default.Parse<Dip, DipUnit>(
                str,
                provider,
                From);
        }

        /// <inheritdoc cref="TryParse(string, System.IFormatProvider,out Dip)"/>
        public static bool TryParse(string str, out Dip result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">Angle unit string.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitAbbreviationsCache.DefaultCulture"/> if null.</param>
        /// <param name="result">Resulting unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out Dip result)
        {
            // Same rules as Parse, but a failure returns false and leaves result as default(Dip)
            // instead of throwing.
            return QuantityParser.Default.TryParse<Dip, DipUnit>(
                str,
                provider,
                From,
                out result);
        }

        public static DipUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        public static DipUnit ParseUnit(string str, IFormatProvider provider)
        {
            // The unit text is matched against abbreviations for the given culture. A null
            // provider uses the default culture.
            return UnitParser.Default.Parse<DipUnit>(str, provider);
        }

        public static bool TryParseUnit(string str, out DipUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        public static bool TryParseUnit(string str, IFormatProvider provider, out DipUnit unit)
        {
            return UnitParser.Default.TryParse<DipUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
		public static Dip operator -(Dip right)
        {
            return new Dip(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Dip"/> from adding two <see cref="Dip"/>.</summary> 
		public static Dip operator +(Dip left, Dip right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. For example, 1 rad + 90° gives about 2.5707963 rad.
            return new Dip(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }
        /// <summary>Get <see cref="Dip"/> from subtracting two <see cref="Dip"/>.</summary> 
		public static Dip operator -(Dip left, Dip right)
        {
            // As with addition, the result is expressed in the left operand's unit.
            return new Dip(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="Dip"/> from multiplying value and <see cref="Dip"/>.</summary>
        public static Dip operator *(double left, Dip right)
        {
            return new Dip(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="Dip"/> from multiplying value and <see cref="Dip"/>.</summary>
        public static Dip operator *(Dip left, double right)
        {
            return new Dip(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="Dip"/> from dividing by value.</summary>
        public static Dip operator /(Dip left, double right)
        {
            // A zero divisor produces an infinity or NaN, which the constructor then rejects with
            // ArgumentException.
            return new Dip(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="Dip"/> by <see cref="Dip"/>.</summary>
        public static double operator /(Dip left, Dip right)
        {
            // Both sides are taken in radians, so the ratio does not depend on the units they were
            // built with. 90° / (π/2 rad) is about 1.
            return left.Radians / right.Radians;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
		public static bool operator <=(Dip left, Dip right)
        {
            // The comparison happens in the left operand's unit, after converting the right
            // operand. Values converted between units can differ by rounding, so near-equal
            // mixed-unit values may compare either way.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
		public static bool operator >=(Dip left, Dip right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
		public static bool operator <(Dip left, Dip right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
		public static bool operator >(Dip left, Dip right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
		public static bool operator ==(Dip left, Dip right)
        {
            // This is exact floating-point equality after unit conversion. A degrees value and its
            // radian equivalent may come out unequal because of rounding, so use the tolerance
            // overload for mixed units.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
		public static bool operator !=(Dip left, Dip right)
        {
            return !(left == right);
        }

        /// <inheritdoc cref="CompareTo(Dip)"/>
        /// <exception cref="ArgumentException">Expected type Dip.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="obj" /> is <see langword="null" />.</exception>
        public int CompareTo(object obj)
        {
            // Unlike Equals(object), a null argument is an error here and does not just return a
            // result.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is Dip objDip))
                throw new ArgumentException($"Expected type {nameof(Dip)}.", nameof(obj));

            return CompareTo(objDip);
        }

        /// <summary>Compare to another Dip, using the value in this instance's unit.</summary>
        public int CompareTo(Dip other)
        {
            // The other value is converted into this instance's unit before comparing. The sign of
            // the result follows double.CompareTo.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <inheritdoc cref="Equals(Dip)"/>
        public override bool Equals(object obj)
        {
            // A null or non-Dip argument simply gives false and never throws.
            if(ReferenceEquals(null, obj)) return false;

            if(!(obj is Dip objDip))
                return false;

            return this.Equals(objDip);
        }

        /// <summary>Returns true if <see cref="Dip"/> are exactly equal to each other, regardless of the unit it was constructed with.</summary>
        public bool Equals(Dip other)
        {
            // Both values are converted to the base unit, so the units may differ. The match must
            // still be exact after conversion.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>Returns true if <see cref="Dip"/> are equal to each other within the specified absolute or relative tolerance.</summary>
        /// <param name="other">The Dip to compare to.</param>
        /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
        /// <exception cref="ArgumentOutOfRangeException"><paramref name="tolerance"/> is negative.</exception>
        public bool Equals(Dip other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is refused before comparing. Zero is allowed and demands an
            // exact match.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            // The tolerance applies in this instance's unit. For an absolute comparison, 0.01
            // means 0.01 degrees when this value is in degrees.
            return UnitsNet.Comparison.Equals(this.Value, other.As(this.Unit), tolerance, comparisonType);
        }
        
        /// <summary>Returns the hash code for this instance.</summary>
		public override int GetHashCode()
        {
            // The hash uses the value in the base unit, so 90° and its radian equivalent hash
            // alike whenever Equals reports them equal.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        double IQuantity.As(Enum unit)
        {
            // Only DipUnit values are accepted here. An enum of any other quantity type throws and
            // is not converted.
            if(!(unit is Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit unitAs))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit)} is supported.", nameof(unit));

            return As(unitAs);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit unit)
        {
            // This short-cut returns the stored value when the units already match, skipping
            // conversion arithmetic.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <inheritdoc cref="As(Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit)"/>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault()?.Value;
            // A unit system with no matching unit gives an ArgumentException, the same as the
            // constructor does.
            return unit != null ? As((Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit) unit) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }
        
        /// <summary>
        ///     Converts this Dip to another Dip with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <param name="unit">The unit to convert to.</param>
        /// <returns>A Dip with the specified unit.</returns>
        public Dip ToUnit(Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit unit)
        {
            // The value is converted first and then wrapped with the target unit, so the result
            // reports that unit from then on.
            var convertedValue = GetValueAs(unit);
            return new Dip(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit unitAs))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit)} is supported.", nameof(unit));

            return ToUnit(unitAs);
        }

        /// <summary>
        ///     Converts this Dip to the BaseUnit unit representation of <paramref name="unitSystem" />.
        /// </summary>
        /// <param name="unitSystem">The unit system to get the base unit from.</param>
        /// <returns>A Dip with the specified unit.</returns>
        public Dip ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault()?.Value;
            return unit != null ? ToUnit((Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit) unit) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit> IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit>.ToUnit(Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit> IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// Every conversion goes through radians, the base unit. A new DipUnit member needs a case
        /// both here and in GetValueAs, or conversions throw NotImplementedException.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                // Degrees become radians by multiplying by this factor, radians per degree. For
                // example, 90 degrees gives 90 × 0.0174532925199433 ≈ 1.5707963 radians. The same
                // literal divides on the way back, so both directions must keep an identical
                // factor.
                case DipUnit.Degrees: return _value* 1.74532925199433E-02;
                case DipUnit.Radian: return _value;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result is always expressed in Radian, whatever unit this value was built with.
        /// </summary>
        internal Dip ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new Dip(baseUnitValue, BaseUnit);
        }

        /// <summary>
        /// A matching unit returns the stored value untouched, so same-unit reads never pick up
        /// rounding from a round trip through radians.
        /// </summary>
        private double GetValueAs(Talneto.BaselineZ.Utils.UnitSystems.Units.DipUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                // This divides by the factor used in GetValueInBaseUnit, so degrees to radians and
                // back returns the starting value apart from floating-point rounding. For example,
                // 1.5707963 / 0.0174532925199433 ≈ 90.
                case DipUnit.Degrees: return baseUnitValue / 1.74532925199433E-02;
                case DipUnit.Radian: return baseUnitValue;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        /// <summary>
        ///     Get default string representation of value and unit.
        /// </summary>
        public override string ToString()
        {
            // "g" is the default general format. It is formatted with the current UI culture, not
            // the current culture.
            return ToString("g");
        }

        /// <inheritdoc cref="ToString(string,System.IFormatProvider)"/>
		public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using formatting rules for current culture.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            // The format is worked out from the value itself and the requested digit count, and
            // then handed to the older format overload.
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using formatting rules for current culture.
        /// </summary>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
        /// <param name="format">String format to use. Default is "{0} {1}".</param>
        /// <param name="args">Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.</param>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture, matching the other ToString
            // overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            // The value and unit abbreviation become format arguments 0 and 1, placed ahead of the
            // caller's args.
            var formatArgs = UnitFormatter.GetFormatArgs(this.Unit, value, provider, args);
            
            return string.Format(provider, format, formatArgs);
        }
        
        public string ToString(string format)
        {
            // Formatting uses the current UI culture here, not CultureInfo.CurrentCulture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        public string ToString(string format, IFormatProvider provider)
        {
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
            throw new InvalidCastException($"Converting {typeof(Dip)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // The numeric conversions use the stored value in its own unit, not in radians.
            // Out-of-range values throw OverflowException, as Convert does.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Dip)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(Dip)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Values beyond the decimal range, for example near double.MaxValue, throw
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
            // Convert rounds to the nearest integer, with halves going to even. For example, 2.5
            // becomes 2 and 3.5 becomes 4.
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
            // Only the quantity itself and its own metadata types are supported. Every other
            // target type throws InvalidCastException.
            if(conversionType == typeof(Dip))
                return this;
            else if(conversionType == typeof(DipUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return Info.QuantityType;
            else if(conversionType == typeof(QuantityInfo))
                return Info;
            else if(conversionType == typeof(BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(Dip)} to {conversionType} is not supported.");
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
