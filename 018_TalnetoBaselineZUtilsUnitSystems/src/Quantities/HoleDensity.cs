/*
 * Holds a hole density as a double paired with one of three units, with reciprocal meters as the
 * base unit, and plugs it into the UnitsNet quantity interfaces for conversion, parsing,
 * formatting, comparison and arithmetic. The static constructor builds the shared metadata once:
 * base unit, unit list, dimensions and QuantityInfo. Instances read that metadata. Conversions go
 * through GetValueInBaseUnit, which maps the stored value to reciprocal meters, and GetValueAs,
 * which maps from there to the target unit; As, ToUnit, the operators, CompareTo and Equals all
 * build on these two. Binary operators and ordering convert the right operand into the left
 * operand's unit, while equality and hashing compare base-unit values.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    using Talneto.BaselineZ.Utils.UnitSystems.Units;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using UnitsNet;
    using UnitsNet.InternalHelpers;
    using UnitsNet.Units;
    /// <summary>
    /// An immutable value type whose only instance state is the two readonly fields, so arithmetic
    /// and unit conversion always return new instances.
    /// </summary>
    public struct HoleDensity : IQuantity<HoleDensityUnit>, IQuantity, IFormattable, IEquatable<HoleDensity>, IComparable, IComparable<HoleDensity>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// The magnitude is kept in whatever unit _unit names, not in the base unit; conversion
        /// happens when the value is read.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// This is nullable because default(HoleDensity) runs no constructor and leaves it null;
        /// Unit then falls back to BaseUnit, so the default instance reads as zero reciprocal
        /// meters.
        /// </summary>
        private readonly HoleDensityUnit? _unit;

        /// <summary>
        /// BaseUnit is assigned first because MaxValue, MinValue and Zero are built from it, and
        /// Zero must exist before Info, which takes it as an argument.
        /// </summary>
        static HoleDensity()
        {
            BaseUnit = HoleDensityUnit.ReciprocalMeter;
            MaxValue = new HoleDensity(double.MaxValue, BaseUnit);
            MinValue = new HoleDensity(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // new HoleDensityUnit[1] holds a single default (zero) enum value, so Except drops
            // that value from the list of all declared units.
            Units = Enum.GetValues(typeof(HoleDensityUnit)).Cast<HoleDensityUnit>().Except(new HoleDensityUnit[1]).ToArray();
            Zero = new HoleDensity(0.0, BaseUnit);
            // The exponents are in the UnitsNet order with length first, so this is length to the
            // power minus one, matching a count per unit of length.
            BaseDimensions = new BaseDimensions(-1, 0, 0, 0, 0, 0, 0);
            // Registers the three supported units, each with undefined base units, together with
            // the name, base unit, zero and dimensions that QuantityInfo lookups report.
            Info = new QuantityInfo<HoleDensityUnit>("HoleDensity",
                new UnitInfo<HoleDensityUnit>[3]
                {
                        new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<HoleDensityUnit>(HoleDensityUnit.HolesPerFoot, BaseUnits.Undefined),
                        new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<HoleDensityUnit>(HoleDensityUnit.HolesPerMeter, BaseUnits.Undefined),
                        new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<HoleDensityUnit>(HoleDensityUnit.ReciprocalMeter, BaseUnits.Undefined)
                },
                BaseUnit,
                Zero,
                BaseDimensions);
        }

        /// <summary>
        /// The undefined unit is refused before the value is checked, so a call with both arguments
        /// bad gets the unit error.
        /// </summary>
        public HoleDensity(double value, HoleDensityUnit unit)
        {
            if (unit == HoleDensityUnit.Undefined)
            {
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");
            }
            // The value is stored as passed, in the given unit, after Guard.EnsureValidNumber has
            // validated it.
            _value = Guard.EnsureValidNumber(value, "value");
            _unit = unit;
        }

        /// <summary>
        /// Chooses the unit by asking Info for units whose base units match those of the system,
        /// and takes the first match.
        /// </summary>
        public HoleDensity(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null)
            {
                throw new ArgumentNullException("unitSystem");
            }
            UnitInfo<HoleDensityUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, "value");
            // With no matching unit, the throw inside the conditional aborts construction, so no
            // half-built instance escapes.
            _unit = ((unitInfo != null) ? new HoleDensityUnit?(unitInfo.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem"));
        }

        public static QuantityInfo<HoleDensityUnit> Info { get; }

        public static BaseDimensions BaseDimensions { get; }

        public static HoleDensityUnit BaseUnit { get; }

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static HoleDensity MaxValue { get; }

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static HoleDensity MinValue { get; }

        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        public static HoleDensityUnit[] Units { get; }

        public static HoleDensity Zero { get; }

        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        /// A default-constructed instance has no stored unit and reports the base unit here.
        /// </summary>
        public HoleDensityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        public QuantityInfo<HoleDensityUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        public QuantityType Type => QuantityType.Undefined;

        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        /// Each of these three properties converts through As; for example, 1 reciprocal meter
        /// reads as 1 hole per meter and as 0.3048 holes per foot.
        /// </summary>
        public double HolesPerFoot => As(HoleDensityUnit.HolesPerFoot);

        public double HolesPerMeter => As(HoleDensityUnit.HolesPerMeter);

        public double ReciprocalMeters => As(HoleDensityUnit.ReciprocalMeter);

        public static string GetAbbreviation(HoleDensityUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        public static string GetAbbreviation(HoleDensityUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        /// The From methods cast QuantityValue to double and leave all validation to the unit
        /// constructor.
        /// </summary>
        public static HoleDensity FromHolesPerFoot(QuantityValue holesperfoot)
        {
            return new HoleDensity((double)holesperfoot, HoleDensityUnit.HolesPerFoot);
        }

        public static HoleDensity FromHolesPerMeter(QuantityValue holespermeter)
        {
            return new HoleDensity((double)holespermeter, HoleDensityUnit.HolesPerMeter);
        }

        public static HoleDensity FromReciprocalMeters(QuantityValue reciprocalmeters)
        {
            return new HoleDensity((double)reciprocalmeters, HoleDensityUnit.ReciprocalMeter);
        }

        public static HoleDensity From(QuantityValue value, HoleDensityUnit fromUnit)
        {
            return new HoleDensity((double)value, fromUnit);
        }

        public static HoleDensity Parse(string str)
        {
            return Parse(str, null);
        }

        public static HoleDensity Parse(string str, IFormatProvider provider)
        {
            // From is passed as the factory that turns the parsed number and unit into a quantity.
            return QuantityParser.Default.Parse<HoleDensity, HoleDensityUnit>(str, provider, From);
        }

        public static bool TryParse(string str, out HoleDensity result)
        {
            return TryParse(str, null, out result);
        }

        public static bool TryParse(string str, IFormatProvider provider, out HoleDensity result)
        {
            // Parses the same way as Parse but reports failure by returning false instead of
            // throwing.
            return QuantityParser.Default.TryParse<HoleDensity, HoleDensityUnit>(str, provider, From, out result);
        }

        public static HoleDensityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        public static HoleDensityUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Parses only a unit abbreviation, without a number.
            return UnitParser.Default.Parse<HoleDensityUnit>(str, provider);
        }

        public static bool TryParseUnit(string str, out HoleDensityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        public static bool TryParseUnit(string str, IFormatProvider provider, out HoleDensityUnit unit)
        {
            return UnitParser.Default.TryParse(str, provider, out unit);
        }

        /// <summary>
        /// Negation keeps the unit, so no conversion rounding is introduced.
        /// </summary>
        public static HoleDensity operator -(HoleDensity right)
        {
            return new HoleDensity(-right.Value, right.Unit);
        }

        /// <summary>
        /// The result takes the left operand's unit. For example, 1 HolesPerMeter + 1 HolesPerFoot
        /// converts the right side to 1 / 0.3048 ≈ 3.2808 and yields about 4.2808 holes per meter.
        /// </summary>
        public static HoleDensity operator +(HoleDensity left, HoleDensity right)
        {
            return new HoleDensity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        public static HoleDensity operator -(HoleDensity left, HoleDensity right)
        {
            return new HoleDensity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        /// Scaling keeps the quantity's unit, and the product passes back through the constructor
        /// and its number validation.
        /// </summary>
        public static HoleDensity operator *(double left, HoleDensity right)
        {
            return new HoleDensity(left * right.Value, right.Unit);
        }

        public static HoleDensity operator *(HoleDensity left, double right)
        {
            return new HoleDensity(left.Value * right, left.Unit);
        }

        /// <summary>
        /// Dividing by zero gives an infinite or NaN double, which the constructor's validation
        /// then receives.
        /// </summary>
        public static HoleDensity operator /(HoleDensity left, double right)
        {
            return new HoleDensity(left.Value / right, left.Unit);
        }

        /// <summary>
        /// Both densities are read in reciprocal meters and a plain ratio is returned; for example,
        /// 1 hole per foot over 1 hole per meter gives about 3.2808.
        /// </summary>
        public static double operator /(HoleDensity left, HoleDensity right)
        {
            return left.ReciprocalMeters / right.ReciprocalMeters;
        }

        /// <summary>
        /// The ordering operators convert the right operand into the left operand's unit and
        /// compare the doubles directly, with no tolerance.
        /// </summary>
        public static bool operator <=(HoleDensity left, HoleDensity right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static bool operator >=(HoleDensity left, HoleDensity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static bool operator <(HoleDensity left, HoleDensity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static bool operator >(HoleDensity left, HoleDensity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>
        /// Equality is exact on base-unit values, so 1 HolesPerMeter equals 1 ReciprocalMeter,
        /// while a value stored per foot can differ by floating-point rounding.
        /// </summary>
        public static bool operator ==(HoleDensity left, HoleDensity right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(HoleDensity left, HoleDensity right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Null and arguments that are not a HoleDensity throw here instead of being given an
        /// order.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }
            return ((!(obj is HoleDensity)))
                ? throw new ArgumentException("Expected type HoleDensity.", "obj")
                : CompareTo((HoleDensity)obj);
        }

        public int CompareTo(HoleDensity other)
        {
            // Compares in this instance's unit, and returns a negative, zero or positive result as
            // double.CompareTo does.
            return _value.CompareTo(other.GetValueAs(Unit));
        }

        /// <summary>
        /// Null or any other type gives false rather than throwing.
        /// </summary>
        public override bool Equals(object obj)
        {
            return ((obj == null) || (!(obj is HoleDensity))) ? false : Equals((HoleDensity)obj);
        }

        /// <summary>
        /// Both sides are converted to reciprocal meters. Holes per meter and reciprocal meters
        /// pass through unchanged, so those two compare exactly.
        /// </summary>
        public bool Equals(HoleDensity other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        /// Compares in this instance's unit, and comparisonType selects whether Comparison.Equals
        /// treats the tolerance as relative or absolute.
        /// </summary>
        public bool Equals(HoleDensity other, double tolerance, ComparisonType comparisonType)
        {
            if (tolerance < 0.0)
            {
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
            }
            double value = Value;
            double num = other.As(Unit);
            return Comparison.Equals(value, num, tolerance, comparisonType);
        }

        public override int GetHashCode()
        {
            // The hash uses the value converted to the base unit, so equal quantities stored in
            // different units share a hash code.
            return new
            {
                Info.Name,
                Value = GetValueInBaseUnit()
            }.GetHashCode();
        }

        /// <summary>
        /// When the unit already matches, the stored value is returned untouched, which avoids a
        /// round trip through the base unit.
        /// </summary>
        public double As(HoleDensityUnit unit)
        {
            return (Unit == unit) ? Convert.ToDouble(Value) : Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        /// Resolves the target unit the same way as the UnitSystem constructor, and throws if no
        /// unit matches.
        /// </summary>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null)
            {
                throw new ArgumentNullException("unitSystem");
            }

            UnitInfo<HoleDensityUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return unitInfo == null
                ? throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem")
                : As(unitInfo.Value);
        }

        /// <summary>
        /// This non-generic entry point throws for anything that is not a HoleDensityUnit; the cast
        /// through object unboxes the enum.
        /// </summary>
        double IQuantity.As(Enum unit)
        {
            if (!(unit is HoleDensityUnit))
            {
                throw new ArgumentException(string.Format("The given unit is of type {0}. Only {1} is supported.", unit.GetType(), typeof(HoleDensityUnit)), "unit");
            }

            return As((HoleDensityUnit)(object)unit);
        }

        /// <summary>
        /// Returns a new instance holding the converted value, and the receiver keeps its own unit.
        /// </summary>
        public HoleDensity ToUnit(HoleDensityUnit unit)
        {
            return new HoleDensity(GetValueAs(unit), unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is HoleDensityUnit))
            {
                throw new ArgumentException(string.Format("The given unit is of type {0}. Only {1} is supported.", unit.GetType(), typeof(HoleDensityUnit)), "unit");
            }

            return ToUnit((HoleDensityUnit)(object)unit);
        }

        public HoleDensity ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null)
            {
                throw new ArgumentNullException("unitSystem");
            }

            UnitInfo<HoleDensityUnit> unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            return unitInfo == null ? throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem") : ToUnit(unitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        IQuantity<HoleDensityUnit> IQuantity<HoleDensityUnit>.ToUnit(HoleDensityUnit unit)
        {
            return ToUnit(unit);
        }

        IQuantity<HoleDensityUnit> IQuantity<HoleDensityUnit>.ToUnit(UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// Only HolesPerFoot needs scaling. A foot is 0.3048 m, so 10 holes per foot become 10 /
        /// 0.3048 ≈ 32.81 per meter; the other two units equal the base unit numerically.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            return Unit switch
            {
                HoleDensityUnit.HolesPerFoot => _value / 0.3048,
                HoleDensityUnit.HolesPerMeter => _value,
                HoleDensityUnit.ReciprocalMeter => _value,
                _ => throw new NotImplementedException($"Can not convert {Unit} to base units.")
            };
        }

        /// <summary>
        /// Normalizes to reciprocal meters; for example, 3 holes per foot becomes about 9.843
        /// reciprocal meters.
        /// </summary>
        internal HoleDensity ToBaseUnit()
        {
            return new HoleDensity(GetValueInBaseUnit(), BaseUnit);
        }

        /// <summary>
        /// A request for the same unit skips conversion so the value round-trips exactly. Otherwise
        /// the value goes to the base unit first and then out, so each unit needs only one case in
        /// each switch.
        /// </summary>
        private double GetValueAs(HoleDensityUnit unit)
        {
            if (Unit == unit)
            {
                return _value;
            }
            double valueInBaseUnit = GetValueInBaseUnit();
            // This is the inverse of GetValueInBaseUnit: 32.81 per meter times 0.3048 gives back
            // about 10 holes per foot.
            return unit switch
            {
                HoleDensityUnit.HolesPerFoot => valueInBaseUnit * 0.3048,
                HoleDensityUnit.HolesPerMeter => valueInBaseUnit,
                HoleDensityUnit.ReciprocalMeter => valueInBaseUnit,
                _ => throw new NotImplementedException($"Can not convert {Unit} to {unit}."),
            };
        }

        /// <summary>
        /// Uses the general "g" format with the current UI culture, by way of ToString(string).
        /// </summary>
        public override string ToString()
        {
            return ToString("g");
        }

        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // Builds a numeric format string for the requested digits and passes it to the
            // overload below, with no extra arguments.
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException("format");
            if (args == null) throw new ArgumentNullException("args");

            // A null provider falls back to the current UI culture, the same culture that
            // ToString(string) uses.
            provider = provider ?? CultureInfo.CurrentUICulture;
            double value = Convert.ToDouble(Value);

            // UnitFormatter assembles the format arguments from the unit, the value and the
            // caller's extra args before string.Format fills them in.
            object[] formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            string valueString = string.Format(provider, format, formatArgs);
            return valueString;
        }

        public string ToString(string format)
        {
            // Uses CurrentUICulture rather than CurrentCulture for both the number and the
            // abbreviation.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        public string ToString(string format, IFormatProvider provider)
        {
            return QuantityFormatter.Format(this, format, provider);
        }

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(HoleDensity)} to bool is not supported.");
        }

        /// <summary>
        /// The numeric conversions use the raw stored value in its own unit, not the base unit.
        /// Convert rounds to the nearest integer and throws OverflowException outside the target
        /// type's range.
        /// </summary>
        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(HoleDensity)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(HoleDensity)} to DateTime is not supported.");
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
        /// Besides the quantity itself, only its unit and its static metadata can be obtained;
        /// every other target type throws InvalidCastException.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(HoleDensity))
            {
                return this;
            }

            if (conversionType == typeof(HoleDensityUnit))
            {
                return Unit;
            }

            if (conversionType == typeof(QuantityType))
            {
                return QuantityType;
            }

            if (conversionType == typeof(QuantityInfo))
            {
                return Info;
            }

            if (conversionType == typeof(BaseDimensions))
            {
                return BaseDimensions;
            }
            throw new InvalidCastException($"Converting {typeof(HoleDensity)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // The unsigned conversions throw OverflowException for stored values that round below
            // zero.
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
    }
}
