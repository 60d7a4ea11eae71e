using System;
using UnitsNet;
using UnitsNet.Units;
using System.Linq;
using System.Globalization;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Utils.UnitSystems.Units;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities {
    public struct GasFormationVolumeFactor : IQuantity<GasFormationVolumeFactorUnit>, IQuantity, IFormattable, IEquatable<GasFormationVolumeFactor>, IComparable, IComparable<GasFormationVolumeFactor>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        private readonly double _value;
        /// <summary>
        /// This is nullable so that the all-zero default instance can be told apart from one built
        /// with an explicit unit. The Unit property maps null to BaseUnit.
        /// </summary>
        private readonly GasFormationVolumeFactorUnit? _unit;

        /// <inheritdoc />
        public QuantityInfo<GasFormationVolumeFactorUnit> QuantityInfo => Info;

        QuantityInfo IQuantity.QuantityInfo => Info;

        /// <summary>
        /// A default-constructed struct has a null _unit. Reading Unit then reports the base unit
        /// One, so default(GasFormationVolumeFactor) behaves like Zero.
        /// </summary>
        public GasFormationVolumeFactorUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        Enum IQuantity.Unit => Unit;

        public static GasFormationVolumeFactor Zero { get; }
        public double Value => _value;

        /// <inheritdoc />
        public QuantityType Type => QuantityType.Undefined;

        /// <inheritdoc />
        public BaseDimensions Dimensions => BaseDimensions;

        /// <summary>
        /// BaseUnit must be set before MaxValue, MinValue and Zero are built, because they read it.
        /// Zero must exist before Info, because Info takes it as an argument.
        /// </summary>
        static GasFormationVolumeFactor()
        {
            BaseUnit = GasFormationVolumeFactorUnit.One;
            MaxValue = new GasFormationVolumeFactor(double.MaxValue, BaseUnit);
            MinValue = new GasFormationVolumeFactor(double.MinValue, BaseUnit);
            QuantityType = QuantityType.Undefined;
            // Undefined is excluded so that Units lists only the units a quantity can actually be
            // constructed with. The constructor rejects Undefined.
            Units = Enum.GetValues(typeof(GasFormationVolumeFactorUnit)).Cast<GasFormationVolumeFactorUnit>().Except(new[] { GasFormationVolumeFactorUnit.Undefined }).ToArray();
            Zero = new GasFormationVolumeFactor(0, BaseUnit);
            BaseDimensions = BaseDimensions.Dimensionless;
            // Every unit is registered with BaseUnits.Undefined. Because of this, lookups by a
            // UnitSystem's base units are expected to find no match, and those overloads then
            // throw ArgumentException.
            Info =
                new QuantityInfo<GasFormationVolumeFactorUnit>("GasFormationVolumeFactor",
                    new UnitInfo<GasFormationVolumeFactorUnit>[]
                    {
                    new UnitInfo<GasFormationVolumeFactorUnit>(GasFormationVolumeFactorUnit.CubicCentimeterPerCubicCentimeter, BaseUnits.Undefined),
                    new UnitInfo<GasFormationVolumeFactorUnit>(GasFormationVolumeFactorUnit.CubicFootPerCubicFoot, BaseUnits.Undefined),
                    new UnitInfo<GasFormationVolumeFactorUnit>(GasFormationVolumeFactorUnit.CubicMeterPerCubicMeter, BaseUnits.Undefined),
                    new UnitInfo<GasFormationVolumeFactorUnit>(GasFormationVolumeFactorUnit.One, BaseUnits.Undefined),
                    new UnitInfo<GasFormationVolumeFactorUnit>(GasFormationVolumeFactorUnit.ReservoirBarrelPerStandardCubicFoot, BaseUnits.Undefined),
                    new UnitInfo<GasFormationVolumeFactorUnit>(GasFormationVolumeFactorUnit.ReservoirBarrelPerThousandStandardCubicFeet, BaseUnits.Undefined),
                    }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value and unit.
        /// </summary>
        /// <param name="value">Value to construct the quantity with in unit <see cref="Unit"/>.</param>
        /// <param name="unit">Unit representation the quantity is assigned.</param>
        public GasFormationVolumeFactor(double value, GasFormationVolumeFactorUnit unit)
        {
            // Undefined is rejected here so no instance can carry it. The conversion switches have
            // no case for it and would throw later.
            if(unit == GasFormationVolumeFactorUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");

            // Guard.EnsureValidNumber is applied to every value, including results of arithmetic
            // and conversion. So operations that produce NaN or infinity, such as dividing by
            // zero, throw here instead of storing the value.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates the quantity with the given numeric value in the first unit found for the given unit system.
        /// </summary>
        /// <param name="value">Value to construct the quantity with in unit (<see cref="Unit"/>).</param>
        /// <param name="unitSystem">The unit system in which the new instance is represented.</param>
        /// <exception cref="ArgumentNullException">If no unit system is specified.</exception>
        /// <exception cref="ArgumentException">If no units are found for the specified unit system.</exception>
        public GasFormationVolumeFactor(double value, UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // This takes the first unit whose base units match. The order of the UnitInfo array in
            // the static constructor therefore decides which unit is chosen.
            var firstUnit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // The value is validated before the unit lookup result is checked. An invalid number
            // is therefore reported ahead of a missing unit.
            _unit = firstUnit != null ? firstUnit.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <inheritdoc />
        public static QuantityInfo<GasFormationVolumeFactorUnit> Info { get; }

        /// <summary>
        ///     Gets an instance of this quantity with the smallest possible value in the base unit One.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasFormationVolumeFactor MinValue { get; }

        /// <summary>
        ///     Gets an instance of this quantity with the largest possible value in the base unit One.
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static GasFormationVolumeFactor MaxValue { get; }

        /// <inheritdoc />
        public static BaseDimensions BaseDimensions { get; }

        /// <inheritdoc />
        public static GasFormationVolumeFactorUnit BaseUnit { get; }

        /// <inheritdoc />
        public static GasFormationVolumeFactorUnit[] Units { get; }

        /// <inheritdoc />
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static QuantityType QuantityType { get; }

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get GasFormationVolumeFactor in CubicCentimetersPerCubicCentimeter.
        /// </summary>
        public double CubicCentimetersPerCubicCentimeter => As(GasFormationVolumeFactorUnit.CubicCentimeterPerCubicCentimeter);

        /// <summary>
        ///     Get GasFormationVolumeFactor in CubicFeetPerCubicFoot.
        /// </summary>
        public double CubicFeetPerCubicFoot => As(GasFormationVolumeFactorUnit.CubicFootPerCubicFoot);

        /// <summary>
        ///     Get GasFormationVolumeFactor in CubicMetersPerCubicMeter.
        /// </summary>
        public double CubicMetersPerCubicMeter => As(GasFormationVolumeFactorUnit.CubicMeterPerCubicMeter);

        /// <summary>
        ///     Get GasFormationVolumeFactor in Ones.
        /// </summary>
        public double Ones => As(GasFormationVolumeFactorUnit.One);

        /// <summary>
        ///     Get GasFormationVolumeFactor in ReservoirBarrelsPerStandardCubicFoot.
        /// </summary>
        public double ReservoirBarrelsPerStandardCubicFoot => As(GasFormationVolumeFactorUnit.ReservoirBarrelPerStandardCubicFoot);

        /// <summary>
        ///     Get GasFormationVolumeFactor in ReservoirBarrelsPerThousandStandardCubicFeet.
        /// </summary>
        public double ReservoirBarrelsPerThousandStandardCubicFeet => As(GasFormationVolumeFactorUnit.ReservoirBarrelPerThousandStandardCubicFeet);

        #endregion

        #region Static Methods

        public static string GetAbbreviation(GasFormationVolumeFactorUnit unit) => GetAbbreviation(unit, null);

        #endregion

        #region Static Factory Methods

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" /> if null.</param>
        /// <returns>
        ///     Unit abbreviation string.
        /// </returns>
        public static string GetAbbreviation(GasFormationVolumeFactorUnit unit, IFormatProvider provider)
        {
            return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        /// <summary>
        ///     Creates a <see cref="GasFormationVolumeFactor" /> from <see cref="GasFormationVolumeFactorUnit.CubicCentimeterPerCubicCentimeter" />.
        /// </summary>
        public static GasFormationVolumeFactor FromCubicCentimetersPerCubicCentimeter(QuantityValue cubiccentimeterspercubiccentimeter)
        {
            double value = (double) cubiccentimeterspercubiccentimeter;
            return new GasFormationVolumeFactor(value, GasFormationVolumeFactorUnit.CubicCentimeterPerCubicCentimeter);
        }
        /// <summary>
        ///     Creates a <see cref="GasFormationVolumeFactor" /> from <see cref="GasFormationVolumeFactorUnit.CubicFootPerCubicFoot" />.
        /// </summary>
        public static GasFormationVolumeFactor FromCubicFeetPerCubicFoot(QuantityValue cubicfeetpercubicfoot)
        {
            double value = (double) cubicfeetpercubicfoot;
            return new GasFormationVolumeFactor(value, GasFormationVolumeFactorUnit.CubicFootPerCubicFoot);
        }
        /// <summary>
        ///     Creates a <see cref="GasFormationVolumeFactor" /> from <see cref="GasFormationVolumeFactorUnit.CubicMeterPerCubicMeter" />.
        /// </summary>
        public static GasFormationVolumeFactor FromCubicMetersPerCubicMeter(QuantityValue cubicmeterspercubicmeter)
        {
            double value = (double) cubicmeterspercubicmeter;
            return new GasFormationVolumeFactor(value, GasFormationVolumeFactorUnit.CubicMeterPerCubicMeter);
        }
        /// <summary>
        ///     Creates a <see cref="GasFormationVolumeFactor" /> from <see cref="GasFormationVolumeFactorUnit.One" />.
        /// </summary>
        public static GasFormationVolumeFactor FromOnes(QuantityValue ones)
        {
            double value = (double) ones;
            return new GasFormationVolumeFactor(value, GasFormationVolumeFactorUnit.One);
        }
        /// <summary>
        ///     Creates a <see cref="GasFormationVolumeFactor" /> from <see cref="GasFormationVolumeFactorUnit.ReservoirBarrelPerStandardCubicFoot" />.
        /// </summary>
        public static GasFormationVolumeFactor FromReservoirBarrelsPerStandardCubicFoot(QuantityValue reservoirbarrelsperstandardcubicfoot)
        {
            double value = (double) reservoirbarrelsperstandardcubicfoot;
            return new GasFormationVolumeFactor(value, GasFormationVolumeFactorUnit.ReservoirBarrelPerStandardCubicFoot);
        }
        /// <summary>
        ///     Creates a <see cref="GasFormationVolumeFactor" /> from <see cref="GasFormationVolumeFactorUnit.ReservoirBarrelPerThousandStandardCubicFeet" />.
        /// </summary>
        public static GasFormationVolumeFactor FromReservoirBarrelsPerThousandStandardCubicFeet(QuantityValue reservoirbarrelsperthousandstandardcubicfeet)
        {
            double value = (double) reservoirbarrelsperthousandstandardcubicfeet;
            return new GasFormationVolumeFactor(value, GasFormationVolumeFactorUnit.ReservoirBarrelPerThousandStandardCubicFeet);
        }
        public static GasFormationVolumeFactor From(QuantityValue value, GasFormationVolumeFactorUnit fromUnit)
        {
            return new GasFormationVolumeFactor((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m". Otherwise an <see cref="ArgumentException"/> is thrown.
        /// </exception>
        /// <exception cref="ArgumentNullException">The string is null.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        /// Example: Volume.Parse("1 cup") will throw, as it can refer to <see cref="Volume.UsCustomaryCup"/> or <see cref="Volume.MetricCup"/>.</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException"/> to allow you to distinguish
        ///     UnitsNet exceptions from other exceptions.
        /// </exception>
        /// <remarks>
        ///     If only one pair is specified, apply the default parser for which units can be omitted.
        ///     If two pairs, resolve their respective units based on unit abbreviations or name. The units can be in any order, but can't be the same.
        /// </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <returns></returns>
        public static GasFormationVolumeFactor Parse(string str) => Parse(str, null);

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        /// <exception cref="ArgumentException">
        ///     Expected string to have one or two pairs of quantity and unit in the format
        ///     "&lt;quantity&gt; &lt;unit&gt;". Eg. "5.5 m". Otherwise an <see cref="ArgumentException"/> is thrown.
        /// </exception>
        /// <exception cref="ArgumentNullException">The string is null.</exception>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        /// Example: Volume.Parse("1 cup") will throw, as it can refer to <see cref="Volume.UsCustomaryCup"/> or <see cref="Volume.MetricCup"/>.</exception>
        /// <exception cref="UnitsNetException">
        ///     If anything else goes wrong, typically due to a bug or unhandled case.
        ///     We wrap exceptions in <see cref="UnitsNetException"/> to allow you to distinguish
        ///     UnitsNet exceptions from other exceptions.
        /// </exception>
        /// <remarks>
        ///     If only one pair is specified, apply the default parser for which units can be omitted.
        ///     If two pairs, resolve their respective units based on unit abbreviations or name. The units can be in any order, but can't be the same.
        /// </remarks>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="GlobalConfiguration.DefaultCulture"/> if null.</param>
        /// <returns></returns>
        public static GasFormationVolumeFactor Parse(string str, IFormatProvider provider)
        {
            return QuantityParser.Default.Parse<GasFormationVolumeFactor, GasFormationVolumeFactorUnit>(
                str,
                provider,
                From);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        ///
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        /// Example: Volume.Parse("1 cup") will throw, as it can refer to <see cref="Volume.UsCustomaryCup"/> or <see cref="Volume.MetricCup"/>.</exception>
        ///
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful, otherwise default.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out GasFormationVolumeFactor result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;".
        /// </summary>
        ///
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        /// Example: Volume.Parse("1 cup") will throw, as it can refer to <see cref="Volume.UsCustomaryCup"/> or <see cref="Volume.MetricCup"/>.</exception>
        ///
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="GlobalConfiguration.DefaultCulture"/> if null.</param>
        /// <param name="result">Resulting unit quantity if successful, otherwise default.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out GasFormationVolumeFactor result)
        {
            return QuantityParser.Default.TryParse<GasFormationVolumeFactor, GasFormationVolumeFactorUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        /// Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.
        /// Example: Volume.ParseUnit("cm") will throw, as it can refer to <see cref="VolumeUnit.Centiliter"/> and <see cref="VolumeUnit.CubicCentimeter"/>.</exception>
        public static GasFormationVolumeFactorUnit ParseUnit(string str) => ParseUnit(str, null);

        public static GasFormationVolumeFactorUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitParser.Default.Parse<GasFormationVolumeFactorUnit>(str, provider);
        }

        public static bool TryParseUnit(string str, out GasFormationVolumeFactorUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        public static bool TryParseUnit(string str, IFormatProvider provider, out GasFormationVolumeFactorUnit unit)
        {
            return UnitParser.Default.TryParse<GasFormationVolumeFactorUnit>(str, provider, out unit);
        }

        #endregion

        /// <summary>Negate the value.</summary>
        public static GasFormationVolumeFactor operator -(GasFormationVolumeFactor right)
        {
            return new GasFormationVolumeFactor(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasFormationVolumeFactor"/> from adding two <see cref="GasFormationVolumeFactor"/>.</summary>
        public static GasFormationVolumeFactor operator +(GasFormationVolumeFactor left, GasFormationVolumeFactor right)
        {
            // The result keeps the left operand's unit, and the right operand is converted into
            // it. Example: 1 One + 0.005 bbl/scf gives about 1.02807 One.
            return new GasFormationVolumeFactor(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasFormationVolumeFactor"/> from subtracting two <see cref="GasFormationVolumeFactor"/>.</summary>
        public static GasFormationVolumeFactor operator -(GasFormationVolumeFactor left, GasFormationVolumeFactor right)
        {
            // Like addition, the result is in the left operand's unit.
            return new GasFormationVolumeFactor(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="GasFormationVolumeFactor"/> by multiplying value with a <see cref="double"/>.</summary>
        public static GasFormationVolumeFactor operator *(double left, GasFormationVolumeFactor right)
        {
            return new GasFormationVolumeFactor(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="GasFormationVolumeFactor"/> by multiplying value with a <see cref="double"/>.</summary>
        public static GasFormationVolumeFactor operator *(GasFormationVolumeFactor left, double right)
        {
            return new GasFormationVolumeFactor(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="GasFormationVolumeFactor"/> by dividing value with a <see cref="double"/>.</summary>
        public static GasFormationVolumeFactor operator /(GasFormationVolumeFactor left, double right)
        {
            // Dividing by zero gives infinity or NaN, and the constructor then rejects it with an
            // exception.
            return new GasFormationVolumeFactor(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="GasFormationVolumeFactor" /> by <see cref="GasFormationVolumeFactor"/>.</summary>
        public static double operator /(GasFormationVolumeFactor left, GasFormationVolumeFactor right)
        {
            // The ratio is computed in the base unit, so it does not depend on which units the two
            // operands were created with.
            return left.Ones / right.Ones;
        }

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(GasFormationVolumeFactor left, GasFormationVolumeFactor right)
        {
            // Comparisons convert the right side into the left side's unit. Results can differ by
            // rounding from comparing in the base unit.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(GasFormationVolumeFactor left, GasFormationVolumeFactor right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(GasFormationVolumeFactor left, GasFormationVolumeFactor right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(GasFormationVolumeFactor left, GasFormationVolumeFactor right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(GasFormationVolumeFactor left, GasFormationVolumeFactor right)
        {
            // This is exact equality after conversion. Values that differ only through conversion
            // rounding compare unequal, so use the tolerance overload for those.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(GasFormationVolumeFactor left, GasFormationVolumeFactor right)
        {
            return !(left == right);
        }

        #region IComparable Members

        public int CompareTo(object obj)
        {
            // A null argument throws here, while Equals(object) returns false for null. This
            // follows the IComparable contract.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            if(!(obj is GasFormationVolumeFactor objGasFormationVolumeFactor)) throw new ArgumentException("Expected type GasFormationVolumeFactor.", nameof(obj));
            return CompareTo(objGasFormationVolumeFactor);
        }

        #endregion

        #region IComparable<GasFormationVolumeFactor> Members
        public int CompareTo(GasFormationVolumeFactor other)
        {
            // The comparison is done in this instance's unit. a.CompareTo(b) and b.CompareTo(a)
            // can therefore disagree slightly around rounding.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }
        #endregion

        #region Equality / General Comparison

        /// <inheritdoc />
        public override bool Equals(object  obj)
        {
            if(obj is null || !(obj is GasFormationVolumeFactor objGasFormationVolumeFactor))
            {
                return false;
            }

            return Equals(objGasFormationVolumeFactor);
        }

        /// <inheritdoc />
        public bool Equals(GasFormationVolumeFactor other)
        {
            // Equality and GetHashCode both use the value in the base unit, so two equal
            // quantities in different units hash alike.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <inheritdoc />
        public bool Equals(GasFormationVolumeFactor other, double tolerance, ComparisonType comparisonType)
        {
            // A negative tolerance is rejected before any conversion takes place.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double amount = Value;
            // The tolerance is applied in this instance's unit, so the same tolerance means
            // different absolute amounts for different receiver units.
            var otherAmount = other.As(this.Unit);

            return Comparison.Equals(amount, otherAmount, tolerance, comparisonType);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // The hash covers the value in the base unit only. 1 One and 1
            // CubicMeterPerCubicMeter therefore hash alike, as they compare equal.
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        double IQuantity.As(Enum unit)
        {
            // Non-generic callers can pass any Enum. Only this quantity's unit enum is accepted,
            // and any other type throws ArgumentException.
            if(!(unit is GasFormationVolumeFactorUnit unitAsGasFormationVolumeFactorUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GasFormationVolumeFactorUnit)} is supported.", nameof(unit));

            return As(unitAsGasFormationVolumeFactorUnit);
        }

        /// <summary>
        ///     Convert to a new <see cref="GasFormationVolumeFactor" /> with the specified unit.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>A <see cref="GasFormationVolumeFactor" /> with the specified unit.</returns>
        IQuantity<GasFormationVolumeFactorUnit> IQuantity<GasFormationVolumeFactorUnit>.ToUnit(GasFormationVolumeFactorUnit unit) => ToUnit(unit);

        /// <summary>
        ///     Convert the current value to the specified unit.
        /// </summary>
        /// <param name="unit">Unit to convert to.</param>
        /// <returns>Value after conversion.</returns>
        public double As(GasFormationVolumeFactorUnit unit)
        {
            // This shortcut returns the stored value unconverted when the unit already matches.
            if(Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);

            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this GasFormationVolumeFactor to another GasFormationVolumeFactor with the specified <see cref="UnitSystem"/>
        /// </summary>
        /// <param name="unitSystem">The unit system to convert to.</param>
        /// <returns>A GasFormationVolumeFactor with the specified unit system.</returns>
        IQuantity<GasFormationVolumeFactorUnit> IQuantity<GasFormationVolumeFactorUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        public double As(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var firstUnit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            // This throws when no unit matches the system's base units, which is the expected
            // outcome given how Info registers units.
            return firstUnit != null ? As(firstUnit.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        /// <summary>
        ///     Converts this GasFormationVolumeFactor to another GasFormationVolumeFactor with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A GasFormationVolumeFactor with the specified unit.</returns>
        public GasFormationVolumeFactor ToUnit(GasFormationVolumeFactorUnit unit)
        {
            // The value is converted before construction, so the new instance is validated in the
            // target unit.
            var convertedValue = GetValueAs(unit);
            return new GasFormationVolumeFactor(convertedValue, unit);
        }

        IQuantity IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is GasFormationVolumeFactorUnit unitAsGasFormationVolumeFactorUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(GasFormationVolumeFactorUnit)} is supported.", nameof(unit));

            return ToUnit(unitAsGasFormationVolumeFactorUnit);
        }

        /// <summary>
        ///     Converts this GasFormationVolumeFactor to the first unit found for the given <see cref="UnitSystem"/>.
        /// </summary>
        /// <param name="unitSystem">The unit system to convert to.</param>
        /// <returns>A GasFormationVolumeFactor with the specified unit system.</returns>
        public GasFormationVolumeFactor ToUnit(UnitSystem unitSystem)
        {
            if (unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            var firstUnit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            return firstUnit != null ? ToUnit(firstUnit.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

        /// <summary>
        ///     Converts the current value + unit to the base unit.
        ///     This is typically the first unit used to created the <see cref="GasFormationVolumeFactor"/> class.
        /// </summary>
        /// <returns>GasFormationVolumeFactor in the base unit representation.</returns>
        private double GetValueInBaseUnit()
        {
            switch(Unit)
            {
                // All volume-per-volume units are the same pure ratio, so their values pass
                // through unchanged. Only the barrel-based units need scaling.
                case GasFormationVolumeFactorUnit.CubicCentimeterPerCubicCentimeter: return _value;
                case GasFormationVolumeFactorUnit.CubicFootPerCubicFoot: return _value;
                case GasFormationVolumeFactorUnit.CubicMeterPerCubicMeter: return _value;
                case GasFormationVolumeFactorUnit.One: return _value;
                // Converts reservoir barrels per standard cubic foot to the dimensionless base
                // unit. It multiplies by the barrel size in cubic meters and divides by the cubic
                // foot size in cubic meters. Example: 0.005 bbl/scf gives
                // 0.005*0.158987294928/0.028316846592 ≈ 0.02807 in One.
                case GasFormationVolumeFactorUnit.ReservoirBarrelPerStandardCubicFoot: return (_value*0.158987294928)/0.028316846592;
                // This is the same conversion but per thousand cubic feet, so the divisor is 1000
                // times larger (28.316846592 m³). Example: 5 bbl/Mscf ≈ 0.02807 in One, which
                // matches 0.005 bbl/scf above.
                case GasFormationVolumeFactorUnit.ReservoirBarrelPerThousandStandardCubicFeet: return  (_value*0.158987294928)/28.316846592;
                // A unit added to the enum without a case here reaches this line. Every conversion
                // that goes through the base unit then fails for it.
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// The result is always in One, whatever unit this instance holds.
        /// </summary>
        internal GasFormationVolumeFactor ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new GasFormationVolumeFactor(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(GasFormationVolumeFactorUnit unit)
        {
            // Returning early when the unit already matches avoids a round trip through the barrel
            // constants, so same-unit reads come back exact with no floating-point drift.
            if(Unit == unit)
                return _value;

            // Every conversion goes through One, so each unit needs only one case in each
            // direction rather than one per pair of units.
            var baseUnitValue = GetValueInBaseUnit();

            switch(unit)
            {
                case GasFormationVolumeFactorUnit.CubicCentimeterPerCubicCentimeter: return baseUnitValue;
                case GasFormationVolumeFactorUnit.CubicFootPerCubicFoot: return baseUnitValue;
                case GasFormationVolumeFactorUnit.CubicMeterPerCubicMeter: return baseUnitValue;
                case GasFormationVolumeFactorUnit.One: return baseUnitValue;
                // This is the inverse of the barrel case in GetValueInBaseUnit. Keep the two
                // constant pairs identical, or a round trip through the base unit will drift.
                case GasFormationVolumeFactorUnit.ReservoirBarrelPerStandardCubicFoot: return (baseUnitValue / 0.158987294928) * 0.028316846592;
                // This is the inverse of the per-thousand case. The factor 28.316846592 has to
                // stay 1000 times the per-cubic-foot factor so the two barrel units stay
                // consistent with each other.
                case GasFormationVolumeFactorUnit.ReservoirBarrelPerThousandStandardCubicFeet: return (baseUnitValue / 0.158987294928) * 28.316846592;
                default:
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }

        #endregion

        #region ToString Methods

        public override string ToString()
        {
            // "g" with the current UI culture is the default format for ToString.
            return ToString("g");
        }

        /// <summary>
        ///     Get default string representation of value and unit using the current <see cref="UnitsNet.UnitSystem"/>.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to <see cref="GlobalConfiguration.DefaultCulture" />
        ///     if null.
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get the default string representation of value and unit.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to <see cref="GlobalConfiguration.DefaultCulture" />
        ///     if null.
        /// </param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">
        ///     Format to use for localization and number formatting. Defaults to <see cref="GlobalConfiguration.DefaultCulture" />
        ///     if null.
        /// </param>
        /// <param name="format">String format of each quantity and unit pair, ordered by value descending. "{0} {1}" is the value and unit, respectively.</param>
        /// <param name="args">
        ///     Arguments for string format. Value and unit are implicitly included as arguments 0 and 1.
        /// </param>
        /// <exception cref="ArgumentNullException">The <paramref name="format"/> parameter is null.</exception>
        /// <exception cref="FormatException"><paramref name="format"/> is invalid.</exception>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to the current UI culture here, not
            // GlobalConfiguration.DefaultCulture.
            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            // The value and the unit abbreviation become format arguments 0 and 1, with the
            // caller's args after them.
            var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///  Builds the quantity string representation from a combination of custom and standard format symbols.
        /// </summary>
        /// <param name="format">
        ///  An optional combination of standard and custom quantity format symbols and one custom format symbol representing the unit placeholder with an optional padding specifier.</param>
        /// <param name="provider">An optional format provider. If no specified then UnitsNet.GlobalConfiguration.DefaultCulture is used.</param>
        public string ToString(string format, IFormatProvider provider)
        {
            // Formatting is delegated, so the format symbols accepted are those of
            // QuantityFormatter.
            return QuantityFormatter.Format(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        TypeCode IConvertible.GetTypeCode()
        {
            // This reports TypeCode.Object because the struct is not a primitive. Callers must go
            // through ToType or the numeric methods.
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasFormationVolumeFactor)} to bool is not supported.");
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            // Numeric conversions use the raw value in the stored unit, not the base unit. Values
            // out of range for the target type throw OverflowException from Convert.
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasFormationVolumeFactor)} to char is not supported.");
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException($"Converting {typeof(GasFormationVolumeFactor)} to DateTime is not supported.");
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

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            // Only this type, its unit enum, QuantityType, QuantityInfo and BaseDimensions are
            // supported. Every other target throws InvalidCastException.
            if(conversionType == typeof(GasFormationVolumeFactor)) return this;
            else if(conversionType == typeof(GasFormationVolumeFactorUnit)) return Unit;
            else if(conversionType == typeof(QuantityType)) return QuantityType;
            else if(conversionType == typeof(QuantityInfo)) return Info;
            else if(conversionType == typeof(BaseDimensions)) return BaseDimensions;
            else throw new InvalidCastException($"Converting {typeof(GasFormationVolumeFactor)} to {conversionType} is not supported.");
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
