/*
 * Holds a gas density as a number paired with a unit, keeping the number exactly as given and
 * converting only when asked. Every conversion passes through kilograms per cubic meter:
 * GetValueInBaseUnit maps the stored value into that base unit, and GetValueAs maps it onward to
 * the target unit. Adding a unit therefore needs a case in both switches and an entry in the Info
 * list built by the static constructor. Arithmetic, ordering and CompareTo express the right
 * operand in the left operand's unit, while equality and hashing compare base-unit values.
 * Parsing, formatting and abbreviation lookup are handed to the UnitsNet parser, formatter and
 * abbreviation cache, with From serving as the parser's factory.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

#nullable enable

#pragma warning disable CS1591

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    /// Immutable value type: every operation that changes the amount or the unit returns a new
    /// instance built through the validating constructor, so NaN, infinity and the Undefined unit
    /// are rejected wherever a result is produced.
    /// </summary>
    public struct GasDensity :
        UnitsNet.IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>,
        UnitsNet.IQuantity,
        IFormattable,
        IEquatable<GasDensity>,
        IComparable,
        IComparable<GasDensity>,
        IConvertible
    {
        /// <summary>
        /// QuantityValue converts implicitly from double, so the untyped interface sees the same
        /// stored number, in the stored unit, not in the base unit.
        /// </summary>
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// The numeric value this quantity was constructed with.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// The unit this quantity was constructed with.
        /// </summary>
        private readonly Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit? _unit;

        /// <summary>
        /// Assignment order matters here: BaseUnit must exist before MaxValue, MinValue and Zero
        /// are built from it, and Zero and BaseDimensions must be set before Info, which receives
        /// both.
        /// </summary>
        static GasDensity()
        {
            BaseUnit = Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.KilogramPerCubicMeter;
            MaxValue = new GasDensity(double.MaxValue, BaseUnit);
            MinValue = new GasDensity(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Units comes from the enum itself minus Undefined, so it lists every declared member
            // even if a member has no case in the conversion switches below.
            Units = Enum.GetValues(typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit)).Cast<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>().Except(new Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit[]{ Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.Undefined }).ToArray();
            Zero = new GasDensity(0, BaseUnit);

            // In UnitsNet the exponents run length, mass, time, current, temperature, amount,
            // luminous intensity, so (-3, 1, ...) is mass per length cubed, the dimension of a
            // density.
            BaseDimensions = new UnitsNet.BaseDimensions(-3, 1, 0, 0, 0, 0, 0);


            // Each unit is registered with BaseUnits.Undefined, so lookups by a unit system's base
            // units depend on how GetUnitInfosFor treats entries that declare no base units.
            Info = new UnitsNet.QuantityInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>("GasDensity",
                new UnitsNet.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>[] {
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.BarPerMeterEq, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.GramPerCubicCentimeter, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.KilogramPerCubicMeter, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.KilopascalPerMeterEq, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.PoundForcePerSquareInchPerFoot, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.PoundPerCubicFoot, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.PoundPerCubicInch, BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.SpecificGravityToAir, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        /// Creates the quantity with a value and the other specified in <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit"/>.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity with.</param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public GasDensity(double value, Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit unit)
        {
            // Undefined is refused up front because neither conversion switch has a case for it;
            // letting it through would defer the failure to the first conversion.
            if(unit == Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // Per the documented contract, NaN or infinity raise ArgumentException here, which is
            // how results like dividing by zero in the operators below surface as errors.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        /// Creates the quantity with a value and the other specified in the given <paramref name="unitSystem"/>.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system to create the quantity with.</param>
        /// <exception cref="ArgumentNullException">
        ///     If <paramref name="unitSystem"/> is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        ///     If <paramref name="unitSystem"/> does not contain a unit of this quantity type.
        /// </exception>
        public GasDensity(double value, UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

            // FirstOrDefault yields null when no registered unit matches the system's base units;
            // the value is validated before that null is acted on, so a NaN value reports its own
            // error first.
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The throw expression runs only when the lookup found nothing, leaving the struct
            // unassigned in that case.
            _unit = units?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        public static UnitsNet.QuantityInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit> Info { get; }

        public static UnitsNet.BaseDimensions BaseDimensions { get; }

        public static Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit BaseUnit { get; }

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasDensity MaxValue { get; }

        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasDensity MinValue { get; }

        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        public static Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit[] Units { get; }

        public static GasDensity Zero { get; }

        /// <summary>
        /// Value is always in Unit, never normalised, so reading it without Unit gives a number
        /// with no meaning.
        /// </summary>
        public double Value => _value;

        Enum IQuantity.Unit => Unit;

        /// <summary>
        /// A default(GasDensity) has a null _unit and a zero value; falling back to BaseUnit makes
        /// it read as 0 kg/m³ instead of failing.
        /// </summary>
        public Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        public UnitsNet.QuantityInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit> QuantityInfo => Info;

        UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// Type and QuantityType both report Undefined; code that needs to identify this quantity
        /// should use Info or Dimensions.
        /// </summary>
        public QuantityType Type => QuantityType.Undefined;

        public UnitsNet.BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        /// Each named property below converts through As, so reading the stored unit returns the
        /// value untouched and any other unit goes through the base unit.
        /// </summary>
        public double BarsPerMeterEq => As(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.BarPerMeterEq);

        public double GramsPerCubicCentimeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.GramPerCubicCentimeter);

        public double KilogramsPerCubicMeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.KilogramPerCubicMeter);

        public double KilopascalsPerMeterEq => As(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.KilopascalPerMeterEq);

        public double PoundForcesPerSquareInchPerFoot => As(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.PoundForcePerSquareInchPerFoot);

        public double PoundsPerCubicFoot => As(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.PoundPerCubicFoot);

        public double PoundsPerCubicInch => As(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.PoundPerCubicInch);

        public double SpecificGravityToAirs => As(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.SpecificGravityToAir);

        /// <summary>
        /// Passing null as the provider lets the abbreviation cache pick its default culture.
        /// </summary>
        public static string GetAbbreviation(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        public static string GetAbbreviation(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit unit, IFormatProvider? provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        /// Each From* factory narrows the QuantityValue to double and then uses the validating
        /// constructor, so NaN or infinity throws here rather than later.
        /// </summary>
        public static GasDensity FromBarsPerMeterEq(QuantityValue barspermetereq)
        {
            double value = (double) barspermetereq;
            return new GasDensity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.BarPerMeterEq);
        }

        public static GasDensity FromGramsPerCubicCentimeter(QuantityValue gramspercubiccentimeter)
        {
            double value = (double) gramspercubiccentimeter;
            return new GasDensity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.GramPerCubicCentimeter);
        }

        public static GasDensity FromKilogramsPerCubicMeter(QuantityValue kilogramspercubicmeter)
        {
            double value = (double) kilogramspercubicmeter;
            return new GasDensity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.KilogramPerCubicMeter);
        }

        public static GasDensity FromKilopascalsPerMeterEq(QuantityValue kilopascalspermetereq)
        {
            double value = (double) kilopascalspermetereq;
            return new GasDensity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.KilopascalPerMeterEq);
        }

        public static GasDensity FromPoundForcesPerSquareInchPerFoot(QuantityValue poundforcespersquareinchperfoot)
        {
            double value = (double) poundforcespersquareinchperfoot;
            return new GasDensity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.PoundForcePerSquareInchPerFoot);
        }

        public static GasDensity FromPoundsPerCubicFoot(QuantityValue poundspercubicfoot)
        {
            double value = (double) poundspercubicfoot;
            return new GasDensity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.PoundPerCubicFoot);
        }

        public static GasDensity FromPoundsPerCubicInch(QuantityValue poundspercubicinch)
        {
            double value = (double) poundspercubicinch;
            return new GasDensity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.PoundPerCubicInch);
        }

        public static GasDensity FromSpecificGravityToAirs(QuantityValue specificgravitytoairs)
        {
            double value = (double) specificgravitytoairs;
            return new GasDensity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.SpecificGravityToAir);
        }

        /// <summary>
        /// Its signature matches the factory delegate the quantity parser expects, which is why
        /// Parse and TryParse pass it by method group.
        /// </summary>
        public static GasDensity From(QuantityValue value, Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit fromUnit)
        {
            return new GasDensity((double)value, fromUnit);
        }

        public static GasDensity Parse(string str)
        {
            return Parse(str, null);
        }

        public static GasDensity Parse(string str, IFormatProvider? provider)
        {
            // The parser splits the string into number and abbreviation, resolves the abbreviation
            // to a GasDensityUnit for the provider's culture, and calls From with the pair.
            return QuantityParser.Default.Parse<GasDensity, Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>(
                str,
                provider,
                From);
        }

        public static bool TryParse(string? str, out GasDensity result)
        {
            return TryParse(str, null, out result);
        }

        public static bool TryParse(string? str, IFormatProvider? provider, out GasDensity result)
        {
            // Returns false and sets result to default instead of throwing when the string or unit
            // cannot be read.
            return QuantityParser.Default.TryParse<GasDensity, Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>(
                str,
                provider,
                From,
                out result);
        }

        public static Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        public static Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit ParseUnit(string str, IFormatProvider? provider)
        {
            // Resolves an abbreviation string to the enum member using the culture of the
            // provider.
            return UnitParser.Default.Parse<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>(str, provider);
        }

        public static bool TryParseUnit(string str, out Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        public static bool TryParseUnit(string str, IFormatProvider? provider, out Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit unit)
        {
            return UnitParser.Default.TryParse<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>(str, provider, out unit);
        }

        /// <summary>
        /// Negation keeps the operand's unit, so -(2 lb/ft³) is -2 lb/ft³ with no conversion.
        /// </summary>
        public static GasDensity operator -(GasDensity right)
        {
            return new GasDensity(-right.Value, right.Unit);
        }

        /// <summary>
        /// The result takes the left operand's unit. Example: 1 g/cm³ + 1000 kg/m³ converts the
        /// right to 1000 / 1e-3 * 1e-6 = 1 g/cm³ and returns 2 g/cm³.
        /// </summary>
        public static GasDensity operator +(GasDensity left, GasDensity right)
        {
            return new GasDensity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        /// Same unit rule as addition: the right operand is expressed in the left's unit before
        /// subtracting, so the order of operands decides the result's unit.
        /// </summary>
        public static GasDensity operator -(GasDensity left, GasDensity right)
        {
            return new GasDensity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>
        /// Scaling acts on the stored number in its own unit, so 2 * 3 lb/ft³ is 6 lb/ft³ with no
        /// conversion.
        /// </summary>
        public static GasDensity operator *(double left, GasDensity right)
        {
            return new GasDensity(left * right.Value, right.Unit);
        }

        public static GasDensity operator *(GasDensity left, double right)
        {
            return new GasDensity(left.Value * right, left.Unit);
        }

        public static GasDensity operator /(GasDensity left, double right)
        {
            // Dividing by zero yields infinity or NaN, which the constructor then rejects with
            // ArgumentException.
            return new GasDensity(left.Value / right, left.Unit);
        }

        /// <summary>
        /// Both sides go to kg/m³ first, so the unitless ratio does not depend on how each was
        /// stored: 2 g/cm³ / 1000 kg/m³ is 2000 / 1000 = 2.
        /// </summary>
        public static double operator /(GasDensity left, GasDensity right)
        {
            return left.KilogramsPerCubicMeter / right.KilogramsPerCubicMeter;
        }

        /// <summary>
        /// Ordering operators compare in the left operand's unit, so the right side's conversion
        /// carries all the rounding.
        /// </summary>
        public static bool operator <=(GasDensity left, GasDensity right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        public static bool operator >=(GasDensity left, GasDensity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        public static bool operator <(GasDensity left, GasDensity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        public static bool operator >(GasDensity left, GasDensity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>
        /// == compares exact base-unit doubles through Equals, unlike the ordering operators, which
        /// convert into the left's unit.
        /// </summary>
        public static bool operator ==(GasDensity left, GasDensity right)
        {
            return left.Equals(right);
        }

        public static bool operator !=(GasDensity left, GasDensity right)
        {
            return !(left == right);
        }

        /// <summary>
        /// Null and foreign types throw instead of sorting first or last, so mixed collections
        /// cannot be ordered with this overload.
        /// </summary>
        public int CompareTo(object? obj)
        {
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is GasDensity objGasDensity)) throw new ArgumentException("Expected type GasDensity.", nameof(obj));

            return CompareTo(objGasDensity);
        }

        public int CompareTo(GasDensity other)
        {
            // The other quantity is converted into this instance's unit, and double.CompareTo then
            // orders the stored numbers.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        public override bool Equals(object? obj)
        {
            if(obj is null || !(obj is GasDensity objGasDensity))
                return false;

            return Equals(objGasDensity);
        }

        public bool Equals(GasDensity other)
        {
            // Equality converts both values to the base unit and then compares the doubles
            // exactly. Values that went through a conversion can differ in the last bits and
            // compare unequal. Use the tolerance overload for those cases.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        /// The tolerance is applied in this instance's unit: other is converted into it first. With
        /// a relative comparison, 0.01 accepts values within 1% of this value; with an absolute
        /// one, 0.01 means 0.01 of Unit.
        /// </summary>
        public bool Equals(GasDensity other, double tolerance, ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        public override int GetHashCode()
        {
            // The hash combines the quantity name and the value in the base unit. Equal physical
            // amounts stored in different units therefore hash alike.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        /// <summary>
        /// The same-unit shortcut returns the stored number with no arithmetic, so reading back the
        /// unit a quantity was built in never adds rounding.
        /// </summary>
        public double As(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit unit)
        {
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        /// Uses the first unit whose registration matches the system's base units and throws
        /// ArgumentException when there is none.
        /// </summary>
        public double As(UnitSystem unitSystem)
        {
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            var unitInfos = Info.GetUnitInfosFor(unitSystem.BaseUnits);

            var firstUnitInfo = unitInfos.FirstOrDefault();
            if(firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(firstUnitInfo.Value);
        }

        double IQuantity.As(Enum unit)
        {
            // The untyped interface accepts any Enum, so units of other quantities are rejected
            // here with the offending type named in the message.
            if(!(unit is Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit unitAsGasDensityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit)} is supported.", nameof(unit));

            return As(unitAsGasDensityUnit);
        }

        /// <summary>
        /// The converted value passes through the constructor again, so a conversion that overflows
        /// to infinity throws instead of producing a broken quantity.
        /// </summary>
        public GasDensity ToUnit(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new GasDensity(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit unitAsGasDensityUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsGasDensityUnit);
        }

        public GasDensity ToUnit(UnitSystem unitSystem)
        {
            if(unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            // Same unit-system lookup as As(UnitSystem): first match wins and an empty result
            // throws.
            var unitInfos = Info.GetUnitInfosFor(unitSystem.BaseUnits);

            var firstUnitInfo = unitInfos.FirstOrDefault();
            if(firstUnitInfo == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(firstUnitInfo.Value);
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit> IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>.ToUnit(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit unit) => ToUnit(unit);

        IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit> IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Returns the value of this quantity if <see cref="Unit"/> is the base unit KilogramPerCubicMeter.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            // Each case multiplies by the numerator and divides by the denominator of the unit's
            // factor. Examples for a stored 1: BarPerMeterEq gives 1e5 / 9.80665 ≈ 10197.16,
            // GramPerCubicCentimeter gives 1e-3 / 1e-6 = 1000, PoundPerCubicFoot gives 0.45359237
            // / 0.028316846592 ≈ 16.018, PoundForcePerSquareInchPerFoot ≈ 2306.66,
            // SpecificGravityToAir gives 1.2232.
            switch(Unit)
            {
                case Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.BarPerMeterEq: return (_value*1e5)/9.8066499999999991;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.GramPerCubicCentimeter: return (_value*1e-3)/1.0E-06;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.KilogramPerCubicMeter: return _value;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.KilopascalPerMeterEq: return (_value*1e3)/9.8066499999999991;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.PoundForcePerSquareInchPerFoot: return (_value*6894.75729316836)/2.98906692;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.PoundPerCubicFoot: return (_value*(0.45359237/1))/0.028316846592;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.PoundPerCubicInch: return (_value*(0.45359237/1))/1.6387064e-05;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.SpecificGravityToAir: return _value*1.2232;
                default:
                    // Reached only for an enum member with no case, such as a unit added to the
                    // enum but not here.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// Gives a copy expressed in kg/m³ with the same physical amount.
        /// </summary>
        internal GasDensity ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new GasDensity(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit unit)
        {
            // Skipping the round trip keeps same-unit reads exact; otherwise even the base unit
            // would be divided and multiplied back.
            if(Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            // Every case is the exact inverse of its counterpart above. Example: 10197.16 kg/m³ to
            // BarPerMeterEq is 10197.16 / 1e5 * 9.80665 ≈ 1, recovering the original up to
            // floating-point rounding.
            switch(unit)
            {
                case Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.BarPerMeterEq: return baseUnitValue/1e5*9.8066499999999991;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.GramPerCubicCentimeter: return baseUnitValue/1e-3*1.0E-06;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.KilogramPerCubicMeter: return baseUnitValue;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.KilopascalPerMeterEq: return baseUnitValue/1e3*9.8066499999999991;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.PoundForcePerSquareInchPerFoot: return baseUnitValue/6894.75729316836*2.98906692;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.PoundPerCubicFoot: return baseUnitValue/(0.45359237/1)*0.028316846592;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.PoundPerCubicInch: return baseUnitValue/(0.45359237/1)*1.6387064e-05;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit.SpecificGravityToAir: return baseUnitValue/1.2232;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        /// <summary>
        /// The "g" format is the general format of the UnitsNet formatter, and the parameterless
        /// overloads use the current UI culture.
        /// </summary>
        public override string ToString()
        {
            return ToString("g");
        }

        public string ToString(IFormatProvider? provider)
        {
            return ToString("g", provider);
        }

        [Obsolete(@"This method is deprecated and will be removed at a future release. Please use ToString(""s2"") or ToString(""s2"", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            // Builds a numeric format string from the value and the requested digit count, then
            // hands it to the formatting overload that takes a provider and a format.
            var value = Convert.ToDouble(Value);
            var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider? provider, string format, params object[] args)
        {
            if(format == null) throw new ArgumentNullException(nameof(format));
            if(args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture, matching ToString(string).
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The formatter puts the value and the unit abbreviation ahead of any caller
            // arguments, so the format string refers to them first.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        public string ToString(string format)
        {
            // CurrentUICulture is used here, not CurrentCulture, so number formatting follows the
            // UI language setting.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        public string ToString(string? format, IFormatProvider? provider)
        {
            return QuantityFormatter.Format<Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit>(this, format, provider);
        }

        /// <summary>
        /// Object is reported because the struct is not a primitive, although most numeric
        /// conversions below still succeed.
        /// </summary>
        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasDensity)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider? provider)
        {
            // Numeric conversions use the raw stored number in the stored unit, not the base unit;
            // Convert rounds to the nearest integer and throws OverflowException when the number
            // is out of range, as a negative value for byte would be.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasDensity)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasDensity)} to DateTime is not supported.");
        }

        decimal IConvertible.ToDecimal(IFormatProvider? provider)
        {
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

        /// <summary>
        /// Only the quantity itself and its metadata types are offered; any other target type
        /// throws InvalidCastException.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            if(conversionType == typeof(GasDensity))
                return this;
            else if(conversionType == typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.GasDensityUnit))
                return Unit;
            else if(conversionType == typeof(QuantityType))
                return GasDensity.QuantityType;
            else if(conversionType == typeof(UnitsNet.QuantityInfo))
                return GasDensity.Info;
            else if(conversionType == typeof(UnitsNet.BaseDimensions))
                return GasDensity.BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(GasDensity)} to {conversionType} is not supported.");
        }

        /// <summary>
        /// Unsigned targets throw OverflowException for negative stored values, because Convert
        /// checks the range after rounding.
        /// </summary>
        ushort IConvertible.ToUInt16(IFormatProvider? provider)
        {
            return Convert.ToUInt16(_value);
        }

        uint IConvertible.ToUInt32(IFormatProvider? provider)
        {
            return Convert.ToUInt32(_value);
        }

        ulong IConvertible.ToUInt64(IFormatProvider? provider)
        {
            return Convert.ToUInt64(_value);
        }
    }
}
