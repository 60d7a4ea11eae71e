/*
 * Holds a water density as an immutable value paired with one of nine units, following the
 * UnitsNet quantity pattern so that the library's parsers, formatters and generic IQuantity code
 * can handle it. The value is stored exactly as given, in the unit it was created with.
 * Conversions always pass through kilograms per cubic metre: GetValueInBaseUnit turns the stored
 * value into that base unit, and GetValueAs turns a base value into the target unit. The static
 * constructor fills the shared metadata (base unit, unit list, dimensions, QuantityInfo) that the
 * constructors, parsing and UnitSystem lookups read. Arithmetic and ordering convert the right
 * operand into the left operand's unit, while equality and hashing compare base-unit values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Utils.UnitSystems.Units;


namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Density of water, expressed as mass per volume or as the equivalent pressure gradient.
    /// </summary>
    public struct WaterDensity : IQuantity<WaterDensityUnit>, IEquatable<WaterDensity>, IComparable, IComparable<WaterDensity>, IConvertible, IFormattable
    {
        /// <summary>
        /// Exposes the stored double through the non-generic interface; the double becomes a
        /// QuantityValue by implicit conversion.
        /// </summary>
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        /// <summary>
        /// Tolerance-based equality for the untyped interface is handed entirely to
        /// QuantityTolerance.
        /// </summary>
        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        private readonly WaterDensityUnit? _unit;

        /// <summary>
        /// Runs once, before the type is first used. The assignments are ordered because later ones
        /// read earlier ones: BaseUnit must be set before MaxValue, MinValue and Zero are built
        /// with it, and Zero and BaseDimensions must be set before Info receives them.
        /// </summary>
        static WaterDensity()
        {
            BaseUnit = WaterDensityUnit.KilogramPerCubicMeter;
            MaxValue = new WaterDensity(double.MaxValue, BaseUnit);
            // Both bounds sit at the extremes of double and are expressed in the base unit.
            MinValue = new WaterDensity(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Lists every enum member except Undefined, which the constructor rejects, so Units
            // holds only units a quantity can actually be built with.
            Units = Enum.GetValues(typeof(WaterDensityUnit)).Cast<WaterDensityUnit>().Except(new WaterDensityUnit[] { WaterDensityUnit.Undefined }).ToArray();
            Zero = new WaterDensity(0, BaseUnit);
            // The exponents follow UnitsNet's order (length, mass, time, current, temperature,
            // amount, luminous intensity), so -3 and 1 mean mass per volume; the pressure-gradient
            // units share this dimension because they are converted to their density equivalents.
            BaseDimensions = new BaseDimensions(-3, 1, 0, 0, 0, 0, 0);
            // Registers the nine units with no base-unit mapping (BaseUnits.Undefined); the
            // UnitSystem overloads below search this list and throw when no entry matches.
            Info = new QuantityInfo<WaterDensityUnit>("WaterDensity",
                new UnitInfo<WaterDensityUnit>[]
                {
                    new UnitInfo<WaterDensityUnit>(WaterDensityUnit.BarPerMeterEq, BaseUnits.Undefined),
                    new UnitInfo<WaterDensityUnit>(WaterDensityUnit.GramPerCubicCentimeter, BaseUnits.Undefined),
                    new UnitInfo<WaterDensityUnit>(WaterDensityUnit.KilogramPerCubicMeter, BaseUnits.Undefined),
                    new UnitInfo<WaterDensityUnit>(WaterDensityUnit.KilopascalPerMeterEq, BaseUnits.Undefined),
                    new UnitInfo<WaterDensityUnit>(WaterDensityUnit.PoundForcePerSquareInchPerFoot, BaseUnits.Undefined),
                    new UnitInfo<WaterDensityUnit>(WaterDensityUnit.PoundPerCubicFoot, BaseUnits.Undefined),
                    new UnitInfo<WaterDensityUnit>(WaterDensityUnit.PoundPerCubicInch, BaseUnits.Undefined),
                    new UnitInfo<WaterDensityUnit>(WaterDensityUnit.PoundPerGallon, BaseUnits.Undefined),
                    new UnitInfo<WaterDensityUnit>(WaterDensityUnit.SpecificGravityApiDef, BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        public WaterDensity(double value, WaterDensityUnit unit)
        {
            // Undefined is rejected here, so every constructed instance has a concrete unit. Only
            // default(WaterDensity) leaves _unit null, and the Unit property turns that into the
            // base unit.
            if (unit == WaterDensityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard.EnsureValidNumber rejects NaN and infinities, so operators that produce them,
            // such as dividing by zero, throw instead of returning a value.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with the given value in the first unit matching the base units of the unit system.
        /// </summary>
        public WaterDensity(double value, UnitSystem unitSystem)
        {
            // Null systems are rejected before any lookup is made.
            if (unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Takes the first registered unit whose base units fit the system; the value is taken
            // as already expressed in that unit and is not converted.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The throw fires when no registered unit matches, which happens after the value has
            // already been validated.
            _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <summary>
        /// Shared metadata built in the static constructor; the QuantityInfo property and ToType
        /// also return it.
        /// </summary>
        public static QuantityInfo<WaterDensityUnit> Info { get; }

        public static BaseDimensions BaseDimensions { get; }

        /// <summary>
        /// The unit that every conversion passes through; it is also the fallback when _unit is
        /// null.
        /// </summary>
        public static WaterDensityUnit BaseUnit { get; }

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static WaterDensity MaxValue { get; }

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static WaterDensity MinValue { get; }

        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        /// <summary>
        /// Built once and shared, so any change a caller makes to the array's elements is seen by
        /// every other reader.
        /// </summary>
        public static WaterDensityUnit[] Units { get; }

        /// <summary>
        /// Zero in kilograms per cubic metre; it equals zero in any unit because Equals compares
        /// base-unit values.
        /// </summary>
        public static WaterDensity Zero { get; }

        #endregion

        #region Properties

        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        /// A null _unit only occurs for default(WaterDensity), so a default instance reads as 0
        /// kg/m³ instead of failing.
        /// </summary>
        public WaterDensityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        public QuantityInfo<WaterDensityUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// Matches the static QuantityType set in the static constructor.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        public BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        /// Each conversion property calls As with its unit. Reading the property for the stored
        /// unit returns the stored value unchanged, and every other property goes through the base
        /// unit.
        /// </summary>
        public double BarsPerMeterEq => As(WaterDensityUnit.BarPerMeterEq);

        public double GramsPerCubicCentimeter => As(WaterDensityUnit.GramPerCubicCentimeter);

        public double KilogramsPerCubicMeter => As(WaterDensityUnit.KilogramPerCubicMeter);

        public double KilopascalsPerMeterEq => As(WaterDensityUnit.KilopascalPerMeterEq);

        public double PoundForcesPerSquareInchPerFoot => As(WaterDensityUnit.PoundForcePerSquareInchPerFoot);

        public double PoundsPerCubicFoot => As(WaterDensityUnit.PoundPerCubicFoot);

        public double PoundsPerCubicInch => As(WaterDensityUnit.PoundPerCubicInch);

        public double PoundsPerGallon => As(WaterDensityUnit.PoundPerGallon);

        public double SpecificGravityApiDefs => As(WaterDensityUnit.SpecificGravityApiDef);

        #endregion

        #region Static Methods

        public static string GetAbbreviation(WaterDensityUnit unit)
        {
            // Passes a null provider, leaving the choice of culture to the abbreviation cache.
            return GetAbbreviation(unit, null);
        }

        public static string GetAbbreviation(WaterDensityUnit unit, IFormatProvider provider)
        {
            // Looks the unit up in UnitsNet's shared abbreviation cache, so the result depends on
            // an abbreviation having been registered for this unit.
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        /// The factory methods all cast the QuantityValue to double and pass it to the validating
        /// constructor, so they share its rules on undefined units and invalid numbers.
        /// </summary>
        public static WaterDensity FromBarsPerMeterEq(QuantityValue barspermetereq)
        {
            double value = (double) barspermetereq;
            return new WaterDensity(value, WaterDensityUnit.BarPerMeterEq);
        }

        public static WaterDensity FromGramsPerCubicCentimeter(QuantityValue gramspercubiccentimeter)
        {
            double value = (double) gramspercubiccentimeter;
            return new WaterDensity(value, WaterDensityUnit.GramPerCubicCentimeter);
        }

        public static WaterDensity FromKilogramsPerCubicMeter(QuantityValue kilogramspercubicmeter)
        {
            double value = (double) kilogramspercubicmeter;
            return new WaterDensity(value, WaterDensityUnit.KilogramPerCubicMeter);
        }

        public static WaterDensity FromKilopascalsPerMeterEq(QuantityValue kilopascalspermetereq)
        {
            double value = (double) kilopascalspermetereq;
            return new WaterDensity(value, WaterDensityUnit.KilopascalPerMeterEq);
        }

        public static WaterDensity FromPoundForcesPerSquareInchPerFoot(QuantityValue poundforcespersquareinchperfoot)
        {
            double value = (double) poundforcespersquareinchperfoot;
            return new WaterDensity(value, WaterDensityUnit.PoundForcePerSquareInchPerFoot);
        }

        public static WaterDensity FromPoundsPerCubicFoot(QuantityValue poundspercubicfoot)
        {
            double value = (double) poundspercubicfoot;
            return new WaterDensity(value, WaterDensityUnit.PoundPerCubicFoot);
        }

        public static WaterDensity FromPoundsPerCubicInch(QuantityValue poundspercubicinch)
        {
            double value = (double) poundspercubicinch;
            return new WaterDensity(value, WaterDensityUnit.PoundPerCubicInch);
        }

        public static WaterDensity FromPoundsPerGallon(QuantityValue poundspergallon)
        {
            double value = (double) poundspergallon;
            return new WaterDensity(value, WaterDensityUnit.PoundPerGallon);
        }

        public static WaterDensity FromSpecificGravityApiDefs(QuantityValue specificgravityapidefs)
        {
            double value = (double) specificgravityapidefs;
            return new WaterDensity(value, WaterDensityUnit.SpecificGravityApiDef);
        }

        public static WaterDensity From(QuantityValue value, WaterDensityUnit fromUnit)
        {
            // This generic factory is also the construction callback that Parse and TryParse pass
            // to the parser.
            return new WaterDensity((double) value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        public static WaterDensity Parse(string str)
        {
            return Parse(str, null);
        }

        public static WaterDensity Parse(string str, IFormatProvider provider)
        {
            // QuantityParser splits the text into a number and a unit abbreviation, resolves the
            // abbreviation against WaterDensityUnit, and builds the result through From.
            return QuantityParser.Default.Parse<WaterDensity, WaterDensityUnit>(
                str,
                provider,
                From);
        }

        public static bool TryParse(string str, out WaterDensity result)
        {
            return TryParse(str, null, out result);
        }

        public static bool TryParse(string str, IFormatProvider provider, out WaterDensity result)
        {
            // Follows the same path as Parse but reports failure through the return value instead
            // of throwing.
            return QuantityParser.Default.TryParse<WaterDensity, WaterDensityUnit>(
                str,
                provider,
                From,
                out result);
        }

        public static WaterDensityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        public static WaterDensityUnit ParseUnit(string str, IFormatProvider provider)
        {
            // Resolves only the unit part of a string, using the abbreviations UnitParser knows
            // for WaterDensityUnit.
            return UnitParser.Default.Parse<WaterDensityUnit>(str, provider);
        }

        public static bool TryParseUnit(string str, out WaterDensityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        public static bool TryParseUnit(string str, IFormatProvider provider, out WaterDensityUnit unit)
        {
            return UnitParser.Default.TryParse<WaterDensityUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        public static WaterDensity operator -(WaterDensity right)
        {
            // Negation keeps the unit: 1 g/cm³ becomes -1 g/cm³.
            return new WaterDensity(-right.Value, right.Unit);
        }

        public static WaterDensity operator +(WaterDensity left, WaterDensity right)
        {
            // The result takes the left operand's unit. For 1 g/cm³ + 1000 kg/m³, the right side
            // is converted to 1 g/cm³ and the sum is 2 g/cm³.
            return new WaterDensity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        public static WaterDensity operator -(WaterDensity left, WaterDensity right)
        {
            // Subtraction works the same way: 1000 kg/m³ - 0.5 g/cm³ converts the right side to
            // 500 kg/m³ and yields 500 kg/m³.
            return new WaterDensity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        public static WaterDensity operator *(double left, WaterDensity right)
        {
            // Scaling by a plain number keeps the quantity's unit; no conversion takes place.
            return new WaterDensity(left * right.Value, right.Unit);
        }

        public static WaterDensity operator *(WaterDensity left, double right)
        {
            return new WaterDensity(left.Value * right, left.Unit);
        }

        public static WaterDensity operator /(WaterDensity left, double right)
        {
            // Dividing by zero produces an infinite or NaN value, and the constructor rejects it
            // with an exception.
            return new WaterDensity(left.Value / right, left.Unit);
        }

        public static double operator /(WaterDensity left, WaterDensity right)
        {
            // Both sides are read in kilograms per cubic metre, so the ratio is unitless: 2 g/cm³
            // / 1000 kg/m³ gives 2000 / 1000 = 2.
            return left.KilogramsPerCubicMeter / right.KilogramsPerCubicMeter;
        }

        #endregion

        #region Equality / IComparable

        public static bool operator <=(WaterDensity left, WaterDensity right)
        {
            // The ordering operators convert the right operand into the left operand's unit and
            // compare the raw doubles, with no tolerance.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static bool operator >=(WaterDensity left, WaterDensity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static bool operator <(WaterDensity left, WaterDensity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static bool operator >(WaterDensity left, WaterDensity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        public static bool operator ==(WaterDensity left, WaterDensity right)
        {
            // Delegates to Equals, which compares the base-unit doubles exactly. Quantities that
            // describe the same density in different units can differ after conversion round-off,
            // so the tolerance overload suits converted values.
            return left.Equals(right);
        }

        public static bool operator !=(WaterDensity left, WaterDensity right)
        {
            return !(left == right);
        }

        public int CompareTo(object obj)
        {
            // Null and values of other types throw rather than being ordered.
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is WaterDensity objWaterDensity)) throw new ArgumentException("Expected type WaterDensity.", nameof(obj));

            return CompareTo(objWaterDensity);
        }

        public int CompareTo(WaterDensity other)
        {
            // The other quantity is converted into this instance's unit before its stored value is
            // compared.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        public override bool Equals(object obj)
        {
            // Null or a value of any other type gives false instead of throwing, in contrast to
            // CompareTo(object).
            if (obj is null || !(obj is WaterDensity objWaterDensity))
                return false;

            return Equals(objWaterDensity);
        }

        public bool Equals(WaterDensity other)
        {
            // Both sides are brought to kilograms per cubic metre, and the two doubles must be
            // exactly equal.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        public bool Equals(WaterDensity other, double tolerance, ComparisonType comparisonType)
        {
            // Negative tolerances throw; a zero tolerance asks for exact equality in this
            // instance's unit.
            if (tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = (double) this.Value;
            // The comparison happens in this instance's unit, so an absolute tolerance is measured
            // in that unit: 0.01 means 0.01 g/cm³ when this value is in grams per cubic
            // centimetre.
            double otherValueInThisUnits = other.As(this.Unit);

            // ComparisonType chooses whether the tolerance is an absolute difference or a fraction
            // of thisValue.
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        public override int GetHashCode()
        {
            // Hashes the quantity name together with the base-unit value, so instances that Equals
            // treats as equal get the same hash even when their units differ.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        public double As(WaterDensityUnit unit)
        {
            // A request for the stored unit returns the stored value directly, skipping the round
            // trip through the base unit and its rounding.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        public double As(UnitSystem unitSystem)
        {
            if (unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Uses the first registered unit that matches the system's base units; if none
            // matches, it throws ArgumentException.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        double IQuantity.As(Enum unit)
        {
            // Accepts only WaterDensityUnit values and throws ArgumentException for an enum of any
            // other type.
            if (!(unit is WaterDensityUnit unitAsWaterDensityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(WaterDensityUnit)} is supported.", nameof(unit));

            return As(unitAsWaterDensityUnit);
        }

        public WaterDensity ToUnit(WaterDensityUnit unit)
        {
            // Returns a new instance and leaves the receiver unchanged, since the struct's fields
            // are readonly.
            var convertedValue = GetValueAs(unit);
            return new WaterDensity(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if (!(unit is WaterDensityUnit unitAsWaterDensityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(WaterDensityUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsWaterDensityUnit);
        }

        public WaterDensity ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Resolves the unit exactly as As(UnitSystem) does, then converts into it.
            var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            if (firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity<WaterDensityUnit> IQuantity<WaterDensityUnit>.ToUnit(WaterDensityUnit unit) => ToUnit(unit);

        IQuantity<WaterDensityUnit> IQuantity<WaterDensityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value to the base unit.
        /// </summary>
        /// <returns>This value in the base unit.</returns>
        private double GetValueInBaseUnit()
        {
            // Each case scales the stored value by the size of one unit in kg/m³. For example, 1
            // bar/m gives 100000 / 9.80665 ≈ 10197.16, 1 psi/ft gives 6894.757 / 2.98906692 ≈
            // 2306.66, 1 lb/gal gives 0.45359237 / 0.003785411784 ≈ 119.83, and a specific gravity
            // of 1 gives 999.014.
            switch (Unit)
            {
                // The pressure-gradient units are divided by 9.80665, standard gravity in m/s²,
                // which turns pressure per length into mass per volume.
                case WaterDensityUnit.BarPerMeterEq:
                    return _value * ((100000D)) / (9.80665);
                case WaterDensityUnit.GramPerCubicCentimeter:
                    // Grams per cubic centimetre scale by 0.001 / 0.000001 = 1000, so 1.03 g/cm³
                    // becomes 1030 kg/m³.
                    return _value * ((0.001D)) / (0.000001D);
                case WaterDensityUnit.KilogramPerCubicMeter:
                    return _value;
                case WaterDensityUnit.KilopascalPerMeterEq:
                    return _value * ((1000D)) / (9.80665);
                case WaterDensityUnit.PoundForcePerSquareInchPerFoot:
                    return _value * (6894.75729316836D) / (2.98906692D);
                case WaterDensityUnit.PoundPerCubicFoot:
                    return _value * (0.45359237D) / (0.028316846592D);
                case WaterDensityUnit.PoundPerCubicInch:
                    return _value * (0.45359237D) / (0.000016387064D);
                case WaterDensityUnit.PoundPerGallon:
                    return _value * (0.45359237D) / (0.003785411784D);
                case WaterDensityUnit.SpecificGravityApiDef:
                    return _value * (999.014D);
                // A unit added to the enum but not to this switch throws NotImplementedException
                // on any conversion, including Equals and GetHashCode.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal WaterDensity ToBaseUnit()
        {
            // Builds a new instance holding the base-unit value with the base unit, so the result
            // passes through the constructor's validation again.
            var baseUnitValue = GetValueInBaseUnit();
            return new WaterDensity(baseUnitValue, BaseUnit);
        }

        /// <summary>
        ///     Get value as another unit.
        /// </summary>
        private double GetValueAs(WaterDensityUnit unit)
        {
            // The same-unit shortcut returns the stored double untouched. Every other target goes
            // through the base unit and applies the inverse of the factor used in
            // GetValueInBaseUnit.
            if (Unit == unit)
                return _value;

            double baseUnitValue = GetValueInBaseUnit();
            // Worked trace: 10 lb/gal first becomes about 1198.26 kg/m³, then 1198.26 / 6894.757 ×
            // 2.98906692 ≈ 0.5195 psi/ft.
            switch (unit)
            {
                case WaterDensityUnit.BarPerMeterEq:
                    return baseUnitValue / ((100000D)) * (9.80665);
                case WaterDensityUnit.GramPerCubicCentimeter:
                    return baseUnitValue / ((0.001D)) * (0.000001D);
                case WaterDensityUnit.KilogramPerCubicMeter:
                    return baseUnitValue;
                case WaterDensityUnit.KilopascalPerMeterEq:
                    return baseUnitValue / ((1000D)) * (9.80665);
                case WaterDensityUnit.PoundForcePerSquareInchPerFoot:
                    return baseUnitValue / (6894.75729316836D) * (2.98906692D);
                case WaterDensityUnit.PoundPerCubicFoot:
                    return baseUnitValue / (0.45359237D) * (0.028316846592D);
                case WaterDensityUnit.PoundPerCubicInch:
                    return baseUnitValue / (0.45359237D) * (0.000016387064D);
                case WaterDensityUnit.PoundPerGallon:
                    return baseUnitValue / (0.45359237D) * (0.003785411784D);
                case WaterDensityUnit.SpecificGravityApiDef:
                    return baseUnitValue / (999.014D);
                default:
                    // The message names both the source and the target unit.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        public override string ToString()
        {
            // Uses the general "g" format with CurrentUICulture through the string overload.
            return ToString("g");
        }

        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            // Builds a format string from the value and the digit count, then passes it through
            // the params overload with no extra arguments.
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            // Null format or args throw before any formatting happens.
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // UnitFormatter places the value and the unit abbreviation ahead of the caller's
            // arguments, so the format string can refer to them by position.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        public string ToString(string format)
        {
            // Formats with CurrentUICulture rather than CurrentCulture.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        public string ToString(string format, IFormatProvider provider)
        {
            // QuantityFormatter reads the format specifier, such as "g" or "s2", and writes the
            // value together with the unit abbreviation.
            return QuantityFormatter.Format<WaterDensityUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Methods

        TypeCode IConvertible.GetTypeCode()
        {
            // Reports Object, because the struct matches none of the primitive type codes.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            // Conversions to bool, char and DateTime are unsupported and always throw
            // InvalidCastException.
            throw new InvalidCastException($"Converting {typeof(WaterDensity)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Numeric conversions use the stored value in its own unit, not the base unit. The
            // same density gives 1 as 1.03 g/cm³ but 1030 as 1030 kg/m³. Convert rounds to the
            // nearest integer and throws OverflowException outside the target type's range.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(WaterDensity)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(WaterDensity)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            // Convert.ToDecimal throws OverflowException for doubles beyond decimal's range.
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
            // Produces the same text as ToString("g", provider).
            return ToString("g", provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Supports only the quantity itself and its metadata types; any other type, numeric
            // types included, throws InvalidCastException.
            if (conversionType == typeof(WaterDensity))
                return this;
            else if (conversionType == typeof(WaterDensityUnit))
                return Unit;
            else if (conversionType == typeof(QuantityType))
                return WaterDensity.QuantityType;
            else if (conversionType == typeof(QuantityInfo))
                return WaterDensity.Info;
            else if (conversionType == typeof(BaseDimensions))
                return WaterDensity.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(WaterDensity)} to {conversionType} is not supported.");
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            // The unsigned conversions throw OverflowException for stored values below -0.5,
            // because they round outside the unsigned range.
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
