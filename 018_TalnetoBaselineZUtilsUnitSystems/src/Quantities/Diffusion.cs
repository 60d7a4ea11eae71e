/*
 * Models a diffusion quantity as a double plus a unit, for square centimetres, square feet or
 * square metres per second, and plugs it into the UnitsNet quantity interfaces. Unit conversion
 * goes through square metres per second. GetValueInBaseUnit multiplies into that unit, and
 * GetValueAs divides back out into the target unit. Arithmetic, comparison, equality, hashing and
 * the As and ToUnit methods all route through these two helpers. Parsing and formatting hand off
 * to the UnitsNet parser, formatter and abbreviation cache. The static constructor fills every
 * shared descriptor once, before any member is used.
 */
using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Immutable value type: both fields are readonly, so each operation returns a new instance. A
    /// default instance has value 0 and a null unit, which reads as square metres per second.
    /// </summary>
    public struct Diffusion : IQuantity<DiffusionUnit>, IQuantity, IFormattable, IEquatable<Diffusion>, IComparable, IComparable<Diffusion>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        private readonly double _value;

        /// <summary>
        /// Nullable so that default(Diffusion) needs no constructor call; Unit turns null into
        /// BaseUnit.
        /// </summary>
        private readonly DiffusionUnit? _unit;

        /// <summary>
        /// Order matters here: BaseUnit is set first because MaxValue, MinValue, Zero and Info are
        /// all built from it.
        /// </summary>
        static Diffusion()
        {
            BaseUnit = DiffusionUnit.SquareMeterPerSecond;
            MaxValue = new Diffusion(double.MaxValue, BaseUnit);
            MinValue = new Diffusion(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            // Lists every enum member except the one whose numeric value is zero; the one-element
            // array holds the enum's default value.
            Units = ((DiffusionUnit[])Enum.GetValues(typeof(DiffusionUnit))).Except((DiffusionUnit[])new DiffusionUnit[1]).ToArray<DiffusionUnit>();
            Zero = new Diffusion(0.0, BaseUnit);
            // UnitsNet orders these exponents as length, mass, time, current, temperature, amount
            // and luminous intensity, so this is length squared over time.
            BaseDimensions = new BaseDimensions(2, 0, -1, 0, 0, 0, 0);
            Info = new QuantityInfo<DiffusionUnit>("Diffusion", (UnitInfo<DiffusionUnit>[])new UnitInfo<DiffusionUnit>[3]
            {
                new UnitInfo<DiffusionUnit>(DiffusionUnit.SquareCentimeterPerSecond, UnitsNet.BaseUnits.Undefined),
                new UnitInfo<DiffusionUnit>(DiffusionUnit.SquareFootPerSecond, UnitsNet.BaseUnits.Undefined),
                new UnitInfo<DiffusionUnit>(DiffusionUnit.SquareMeterPerSecond, UnitsNet.BaseUnits.Undefined)
            }, BaseUnit, (IQuantity<DiffusionUnit>)Zero, BaseDimensions);
        }

        public static QuantityInfo<DiffusionUnit> Info { get; }

        public static BaseDimensions BaseDimensions { get; }

        public static DiffusionUnit BaseUnit { get; }

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Diffusion MaxValue { get; }

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static Diffusion MinValue { get; }

        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static UnitsNet.QuantityType QuantityType { get; }

        public static DiffusionUnit[] Units { get; }

        public static Diffusion Zero { get; }

        public double Value => this._value;

        Enum IQuantity.Unit => (Enum)this.Unit;

        public DiffusionUnit Unit => this._unit ?? Diffusion.BaseUnit;

        public QuantityInfo<DiffusionUnit> QuantityInfo => Diffusion.Info;

        QuantityInfo IQuantity.QuantityInfo => (QuantityInfo)Diffusion.Info;

        public UnitsNet.QuantityType Type => Diffusion.QuantityType;

        public BaseDimensions Dimensions => Diffusion.BaseDimensions;

        public double SquareCentimetersPerSecond => this.As(DiffusionUnit.SquareCentimeterPerSecond);

        public double SquareFeetPerSecond => this.As(DiffusionUnit.SquareFootPerSecond);

        public double SquareMetersPerSecond => this.As(DiffusionUnit.SquareMeterPerSecond);

        /// <summary>
        /// Rejects the Undefined unit before storing anything. The value is passed through
        /// UnitsNet's Guard.EnsureValidNumber before it is kept.
        /// </summary>
        public Diffusion(double value, DiffusionUnit unit)
        {
            if (unit == DiffusionUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
            this._value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
            this._unit = new DiffusionUnit?(unit);
        }

        /// <summary>
        /// Takes the first unit whose info matches the system's base units. If none matches, the
        /// conditional throws before _unit is assigned.
        /// </summary>
        public Diffusion(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));
            UnitsNet.UnitInfo<DiffusionUnit> unitInfo = Diffusion.Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault<UnitsNet.UnitInfo<DiffusionUnit>>();
            this._value = UnitsNet.InternalHelpers.Guard.EnsureValidNumber(value, nameof(value));
            this._unit = unitInfo == null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : new DiffusionUnit?(unitInfo.Value);
        }

        public static string GetAbbreviation(DiffusionUnit unit) => Diffusion.GetAbbreviation(unit, (IFormatProvider)null);

        public static string GetAbbreviation(DiffusionUnit unit, IFormatProvider provider) => UnitAbbreviationsCache.Default.GetDefaultAbbreviation<DiffusionUnit>(unit, provider);

        /// <summary>
        /// The QuantityValue argument is cast to double before it reaches the main constructor and
        /// its checks.
        /// </summary>
        public static Diffusion FromSquareCentimetersPerSecond(QuantityValue squarecentimeterspersecond) => new Diffusion((double)squarecentimeterspersecond, DiffusionUnit.SquareCentimeterPerSecond);

        public static Diffusion FromSquareFeetPerSecond(QuantityValue squarefeetpersecond) => new Diffusion((double)squarefeetpersecond, DiffusionUnit.SquareFootPerSecond);

        public static Diffusion FromSquareMetersPerSecond(QuantityValue squaremeterspersecond) => new Diffusion((double)squaremeterspersecond, DiffusionUnit.SquareMeterPerSecond);

        public static Diffusion From(QuantityValue value, DiffusionUnit fromUnit) => new Diffusion((double)value, fromUnit);

        public static Diffusion Parse(string str) => Diffusion.Parse(str, (IFormatProvider)null);

        /// <summary>
        /// From is handed to the parser as a delegate, so a parsed number and unit become a
        /// Diffusion through the same checks as the constructor.
        /// </summary>
        public static Diffusion Parse(string str, IFormatProvider provider) => QuantityParser.Default.Parse<Diffusion, DiffusionUnit>(str, provider, new QuantityFromDelegate<Diffusion, DiffusionUnit>(Diffusion.From));

        public static bool TryParse(string str, out Diffusion result) => Diffusion.TryParse(str, (IFormatProvider)null, out result);

        public static bool TryParse(string str, IFormatProvider provider, out Diffusion result) => QuantityParser.Default.TryParse<Diffusion, DiffusionUnit>(str, provider, new QuantityFromDelegate<Diffusion, DiffusionUnit>(Diffusion.From), out result);

        public static DiffusionUnit ParseUnit(string str) => Diffusion.ParseUnit(str, (IFormatProvider)null);

        public static DiffusionUnit ParseUnit(string str, IFormatProvider provider) => UnitParser.Default.Parse<DiffusionUnit>(str, provider);

        public static bool TryParseUnit(string str, out DiffusionUnit unit) => Diffusion.TryParseUnit(str, (IFormatProvider)null, out unit);

        public static bool TryParseUnit(string str, IFormatProvider provider, out DiffusionUnit unit) => UnitParser.Default.TryParse<DiffusionUnit>(str, provider, out unit);

        /// <summary>
        /// Negation keeps the operand's unit; only the sign of the stored number changes.
        /// </summary>
        public static Diffusion operator -(Diffusion right) => new Diffusion(-right.Value, right.Unit);

        /// <summary>
        /// The result takes the left operand's unit, with the right one converted into it first.
        /// For example, 1 m²/s + 10000 cm²/s: 10000 × 0.0001 = 1, giving 2 m²/s.
        /// </summary>
        public static Diffusion operator +(Diffusion left, Diffusion right) => new Diffusion(left.Value + right.GetValueAs(left.Unit), left.Unit);

        public static Diffusion operator -(Diffusion left, Diffusion right) => new Diffusion(left.Value - right.GetValueAs(left.Unit), left.Unit);

        /// <summary>
        /// Scaling multiplies the stored number and keeps the unit, so no conversion happens.
        /// </summary>
        public static Diffusion operator *(double left, Diffusion right) => new Diffusion(left * right.Value, right.Unit);

        public static Diffusion operator *(Diffusion left, double right) => new Diffusion(left.Value * right, left.Unit);

        public static Diffusion operator /(Diffusion left, double right) => new Diffusion(left.Value / right, left.Unit);

        /// <summary>
        /// Both operands are converted to square metres per second, so the unitless ratio does not
        /// depend on the units they are held in. For example, 1 ft²/s divided by 1 m²/s is
        /// 0.09290304.
        /// </summary>
        public static double operator /(Diffusion left, Diffusion right) => left.SquareMetersPerSecond / right.SquareMetersPerSecond;

        /// <summary>
        /// Relational operators compare in the left operand's unit, with the right side converted
        /// into it.
        /// </summary>
        public static bool operator <=(Diffusion left, Diffusion right) => left.Value <= right.GetValueAs(left.Unit);

        public static bool operator >=(Diffusion left, Diffusion right) => left.Value >= right.GetValueAs(left.Unit);

        public static bool operator <(Diffusion left, Diffusion right) => left.Value < right.GetValueAs(left.Unit);

        public static bool operator >(Diffusion left, Diffusion right) => left.Value > right.GetValueAs(left.Unit);

        /// <summary>
        /// Both operators delegate to Equals(Diffusion), which compares exact base-unit doubles
        /// with no tolerance.
        /// </summary>
        public static bool operator ==(Diffusion left, Diffusion right) => left.Equals(right);

        public static bool operator !=(Diffusion left, Diffusion right) => !(left == right);

        /// <summary>
        /// Null throws here, while Equals(object) returns false for null. A value of any other type
        /// also throws.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
                throw new ArgumentNullException(nameof(obj));
            return !(obj is Diffusion other) ? throw new ArgumentException("Expected type Diffusion.", nameof(obj)) : this.CompareTo(other);
        }

        /// <summary>
        /// Uses double.CompareTo, which orders NaN below every other value instead of treating it
        /// as unordered.
        /// </summary>
        public int CompareTo(Diffusion other) => this._value.CompareTo(other.GetValueAs(this.Unit));

        public override bool Equals(object obj)
        {
            if (obj == null || !(obj is Diffusion other))
                return false;
            return this.Equals(other);
        }

        /// <summary>
        /// Both sides are converted to square metres per second and compared exactly. Rounding in
        /// the conversion factors can make two values that should match compare unequal; the
        /// tolerance overload exists for that case.
        /// </summary>
        public bool Equals(Diffusion other) => GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());

        /// <summary>
        /// A negative tolerance throws. The other value is converted into this instance's unit, so
        /// an absolute tolerance is read in this instance's unit.
        /// </summary>
        public bool Equals(Diffusion other, double tolerance, ComparisonType comparisonType)
        {
            if (tolerance < 0.0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");
            double num1 = (double)this.Value;
            double num2 = other.As(this.Unit);
            return UnitsNet.Comparison.Equals(num1, num2, tolerance, comparisonType);
        }

        /// <summary>
        /// The hash uses the value in the base unit, as Equals does, so two values that Equals
        /// reports as equal hash alike even when held in different units.
        /// </summary>
        public override int GetHashCode() => new
        {
            Diffusion.Info.Name,
            Value = GetValueInBaseUnit()
        }.GetHashCode();

        /// <summary>
        /// When the unit already matches, the stored number is returned as is, with no round trip
        /// through the base unit.
        /// </summary>
        public double As(DiffusionUnit unit) => this.Unit == unit ? Convert.ToDouble(this.Value) : Convert.ToDouble(this.GetValueAs(unit));

        /// <summary>
        /// Uses the same first-match lookup as the unit-system constructor and throws the same
        /// exception when nothing matches.
        /// </summary>
        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));
            UnitsNet.UnitInfo<DiffusionUnit> unitInfo = this.QuantityInfo.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault<UnitsNet.UnitInfo<DiffusionUnit>>();
            return unitInfo == null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : this.As(unitInfo.Value);
        }

        /// <summary>
        /// The non-generic interface takes any Enum, so a unit of another enum type throws
        /// ArgumentException rather than being converted.
        /// </summary>
        double IQuantity.As(Enum unit) => this.As(unit is DiffusionUnit unit1 ? unit1 : throw new ArgumentException(string.Format("The given unit is of type {0}. Only {1} is supported.", (object)unit.GetType(), (object)typeof(DiffusionUnit)), nameof(unit)));

        /// <summary>
        /// The result is built with the main constructor, so the converted value passes the same
        /// number check again.
        /// </summary>
        public Diffusion ToUnit(DiffusionUnit unit) => new Diffusion(this.GetValueAs(unit), unit);

        IQuantity IQuantity.ToUnit(Enum unit) => (IQuantity)this.ToUnit(unit is DiffusionUnit unit1 ? unit1 : throw new ArgumentException(string.Format("The given unit is of type {0}. Only {1} is supported.", (object)unit.GetType(), (object)typeof(DiffusionUnit)), nameof(unit)));

        public Diffusion ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null)
                throw new ArgumentNullException(nameof(unitSystem));
            UnitsNet.UnitInfo<DiffusionUnit> unitInfo = this.QuantityInfo.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault<UnitsNet.UnitInfo<DiffusionUnit>>();
            return unitInfo == null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : this.ToUnit(unitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => (IQuantity)this.ToUnit(unitSystem);

        IQuantity<DiffusionUnit> IQuantity<DiffusionUnit>.ToUnit(DiffusionUnit unit) => (IQuantity<DiffusionUnit>)this.ToUnit(unit);

        IQuantity<DiffusionUnit> IQuantity<DiffusionUnit>.ToUnit(UnitSystem unitSystem) => (IQuantity<DiffusionUnit>)this.ToUnit(unitSystem);

        /// <summary>
        /// Converts the stored number into square metres per second. For example, 5 cm²/s gives 5 ×
        /// 0.0001 = 0.0005, and 2 ft²/s gives 0.18580608. An enum value not listed in the switch
        /// throws NotImplementedException.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            switch (this.Unit)
            {
                case DiffusionUnit.SquareCentimeterPerSecond:
                    return this._value * 0.0001;
                case DiffusionUnit.SquareFootPerSecond:
                    return this._value * 0.09290304;
                case DiffusionUnit.SquareMeterPerSecond:
                    return this._value;
                default:
                    throw new NotImplementedException(string.Format("Can not convert {0} to base units.", (object)this.Unit));
            }
        }

        /// <summary>
        /// Returns a copy that holds its value in square metres per second, built with the main
        /// constructor.
        /// </summary>
        internal Diffusion ToBaseUnit() => new Diffusion(this.GetValueInBaseUnit(), Diffusion.BaseUnit);

        /// <summary>
        /// Converts in two steps, first into the base unit, then dividing by the target unit's
        /// factor. For example, 1 m²/s to square feet is 1 / 0.09290304, about 10.7639.
        /// </summary>
        private double GetValueAs(DiffusionUnit unit)
        {
            // This shortcut returns the exact stored number, so converting into the current unit
            // adds no floating-point error.
            if (this.Unit == unit)
                return this._value;
            double baseUnit = this.GetValueInBaseUnit();
            switch (unit)
            {
                case DiffusionUnit.SquareCentimeterPerSecond:
                    return baseUnit / 0.0001;
                case DiffusionUnit.SquareFootPerSecond:
                    return baseUnit / 0.09290304;
                case DiffusionUnit.SquareMeterPerSecond:
                    return baseUnit;
                default:
                    throw new NotImplementedException(string.Format("Can not convert {0} to {1}.", (object)this.Unit, (object)unit));
            }
        }

        /// <summary>
        /// The "g" format goes through QuantityFormatter, using the current UI culture.
        /// </summary>
        public override string ToString() => this.ToString("g");

        public string ToString(IFormatProvider provider) => this.ToString("g", provider);

        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix) => this.ToString(provider, UnitFormatter.GetFormat(Convert.ToDouble(this.Value), significantDigitsAfterRadix));

        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            if (args == null)
                throw new ArgumentNullException(nameof(args));
            // A null provider falls back to the current UI culture, not the invariant culture.
            provider = provider ?? (IFormatProvider)CultureInfo.CurrentUICulture;
            double num = Convert.ToDouble(this.Value);
            // UnitFormatter builds the arguments for string.Format from the unit, the value, the
            // provider and the caller's extra args.
            object[] formatArgs = UnitFormatter.GetFormatArgs<DiffusionUnit>(this.Unit, num, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        /// The current UI culture is used, so output can change with the thread's UI language.
        /// </summary>
        public string ToString(string format) => this.ToString(format, (IFormatProvider)CultureInfo.CurrentUICulture);

        public string ToString(string format, IFormatProvider provider) => QuantityFormatter.Format<DiffusionUnit>((IQuantity<DiffusionUnit>)this, format, provider);

        TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

        bool IConvertible.ToBoolean(IFormatProvider provider) => throw new InvalidCastException(string.Format("Converting {0} to bool is not supported.", (object)typeof(Diffusion)));

        /// <summary>
        /// These numeric conversions use the raw number in the current unit, not the base unit: 1
        /// ft²/s converts to 1, not 0.0929. Convert rounds to the nearest integer, with halves
        /// going to even, and throws OverflowException when the value is out of range.
        /// </summary>
        byte IConvertible.ToByte(IFormatProvider provider) => Convert.ToByte(this._value);

        char IConvertible.ToChar(IFormatProvider provider) => throw new InvalidCastException(string.Format("Converting {0} to char is not supported.", (object)typeof(Diffusion)));

        DateTime IConvertible.ToDateTime(IFormatProvider provider) => throw new InvalidCastException(string.Format("Converting {0} to DateTime is not supported.", (object)typeof(Diffusion)));

        /// <summary>
        /// Convert.ToDecimal throws OverflowException for NaN, infinity, or magnitudes beyond the
        /// decimal range.
        /// </summary>
        Decimal IConvertible.ToDecimal(IFormatProvider provider) => Convert.ToDecimal(this._value);

        double IConvertible.ToDouble(IFormatProvider provider) => Convert.ToDouble(this._value);

        short IConvertible.ToInt16(IFormatProvider provider) => Convert.ToInt16(this._value);

        int IConvertible.ToInt32(IFormatProvider provider) => Convert.ToInt32(this._value);

        long IConvertible.ToInt64(IFormatProvider provider) => Convert.ToInt64(this._value);

        sbyte IConvertible.ToSByte(IFormatProvider provider) => Convert.ToSByte(this._value);

        float IConvertible.ToSingle(IFormatProvider provider) => Convert.ToSingle(this._value);

        string IConvertible.ToString(IFormatProvider provider) => this.ToString("g", provider);

        /// <summary>
        /// Supports only the struct itself and a few descriptor types; every other target type
        /// throws InvalidCastException.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(Diffusion))
                return (object)this;
            if (conversionType == typeof(DiffusionUnit))
                return (object)this.Unit;
            if (conversionType == typeof(UnitsNet.QuantityType))
                return (object)Diffusion.QuantityType;
            // Matches only the exact non-generic QuantityInfo type; a request for
            // QuantityInfo<DiffusionUnit> falls through to the final check.
            if (conversionType == typeof(QuantityInfo))
                return (object)Diffusion.Info;
            return conversionType == typeof(BaseDimensions) ? (object)Diffusion.BaseDimensions : throw new InvalidCastException(string.Format("Converting {0} to {1} is not supported.", (object)typeof(Diffusion), (object)conversionType));
        }

        /// <summary>
        /// Unsigned targets also throw OverflowException for negative values, unless rounding
        /// brings them to zero first.
        /// </summary>
        ushort IConvertible.ToUInt16(IFormatProvider provider) => Convert.ToUInt16(this._value);

        uint IConvertible.ToUInt32(IFormatProvider provider) => Convert.ToUInt32(this._value);

        ulong IConvertible.ToUInt64(IFormatProvider provider) => Convert.ToUInt64(this._value);
    }
}
