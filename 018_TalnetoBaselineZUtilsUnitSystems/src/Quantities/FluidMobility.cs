using System;
using System.Globalization;
using UnitsNet;
using UnitsNet.InternalHelpers;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using System.Linq;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities 
{ 
  /// <summary>
  ///     Fluid mobility is defined as the ratio of relative permeability to viscosity (Ref 1 - http://petrowiki.org/PEH:Properties_of_Black_Oil)
  /// </summary>
	public struct FluidMobility : IQuantity<FluidMobilityUnit>, IEquatable<FluidMobility>, IComparable, IComparable<FluidMobility>, IConvertible {
		UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

		bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

    private readonly double _value;

    /// <summary>
    /// The unit is nullable so that default(FluidMobility), which bypasses the constructors, reads
    /// as 0 in the base unit instead of Undefined. Any constructed instance always holds a non-null
    /// unit.
    /// </summary>
    private readonly FluidMobilityUnit? _unit;

    /// <summary>
    ///     The numeric value this quantity was constructed with.
    /// </summary>
    public double Value => _value;

    /// <summary>
    ///     The unit this quantity was constructed with.
    /// </summary>
    Enum IQuantity.Unit => Unit;

    /// <summary>
    ///     The unit this quantity was constructed with, or the default unit if default(Quantity) was used.
    /// </summary>
    public FluidMobilityUnit Unit => _unit.GetValueOrDefault(BaseUnit);
    #region Static

    /// <summary>
    /// The order of these steps matters. BaseUnit is assigned before the instances built from it,
    /// and Zero and BaseDimensions are assigned before Info, which captures them. Reordering would
    /// pass default values into Info.
    /// </summary>
    static FluidMobility() {
      BaseUnit = FluidMobilityUnit.SquareMeterPerPascalSecond;
      MaxValue = new FluidMobility(double.MaxValue, BaseUnit);
      MinValue = new FluidMobility(double.MinValue, BaseUnit);
      QuantityType = QuantityType.Undefined;
      // Units lists every enum member except Undefined, so a new member appears here
      // automatically. It still needs an entry in Info and in both conversion switches.
      Units = Enum.GetValues(typeof(FluidMobilityUnit)).Cast<FluidMobilityUnit>().Except(new FluidMobilityUnit[]{ FluidMobilityUnit.Undefined }).ToArray();
      Zero = new FluidMobility(0, BaseUnit);
      // The arguments are in the order length, mass, time, current, temperature, amount, luminous
      // intensity. m²/(Pa·s) equals m²/(kg·m⁻¹·s⁻²·s), which is m³·kg⁻¹·s, hence (3, -1, 1).
      BaseDimensions = new BaseDimensions(3, -1, 1, 0, 0, 0, 0);
      Info = new QuantityInfo<FluidMobilityUnit>("FluidMobility",
          new UnitInfo<FluidMobilityUnit>[] {
              new UnitInfo<FluidMobilityUnit>(FluidMobilityUnit.DarcyPerCentipoise, BaseUnits.Undefined),
              new UnitInfo<FluidMobilityUnit>(FluidMobilityUnit.DarcyPerPascalSecond, BaseUnits.Undefined),
              new UnitInfo<FluidMobilityUnit>(FluidMobilityUnit.MillidarcyPerCentipoise, BaseUnits.Undefined),
              new UnitInfo<FluidMobilityUnit>(FluidMobilityUnit.MillidarcyPerPascalSecond, BaseUnits.Undefined),
              new UnitInfo<FluidMobilityUnit>(FluidMobilityUnit.SquareMeterPerPascalSecond, BaseUnits.Undefined),
          }, BaseUnit, Zero, BaseDimensions);
    }

    /// <summary>
    ///     Creates an instance of the quantity from the given unit.
    /// </summary>
    /// <param name="value">The value to construct the quantity with.</param>
    /// <param name="unit">The unit representation <see cref="FluidMobilityUnit"/> to create the quantity with.</param>
    public FluidMobility(double value, FluidMobilityUnit unit)
    {
      // Undefined is rejected here because the conversion switches have no case for it. Without
      // this check, creating the value would succeed and the first conversion would throw.
      if(unit == FluidMobilityUnit.Undefined) throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");
      // Every arithmetic operator builds its result through this constructor. A result the guard
      // rejects, such as NaN or infinity from dividing by zero or from overflow, therefore throws
      // here instead of being stored.
      _value = Guard.EnsureValidNumber(value, nameof(value));
      _unit = unit;
    }

    /// <summary>
    ///     Creates an instance of the quantity from the given unit.
    /// </summary>
    /// <param name="value">The value to construct the quantity with.</param>
    /// <param name="unitSystem">The unit representation <see cref="UnitSystem"/> to create the quantity with.</param>
    /// <exception cref="ArgumentNullException">The given unit system was null.</exception>
    public FluidMobility(double value, UnitSystem unitSystem)
    {
      if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

      var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
      // The number is validated before the unit lookup fails. An invalid value is therefore
      // reported ahead of a missing unit.
      _value = Guard.EnsureValidNumber(value, nameof(value));

      if(unitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
      _unit = unitInfo.Value;
    }

    #endregion

    #region Properties

    /// <summary>
    ///     Gets a <see cref="FluidMobility"/> with <see cref="Value"/> units of <see cref="BaseUnit"/>.
    /// </summary>
    public static FluidMobility Zero { get; }

    /// <summary>
    ///     Gets the base dimensions of this quantity.
    /// </summary>
    public static BaseDimensions BaseDimensions { get; }

    /// <summary>
    ///     Gets the default unit of this quantity. Usually SI units.
    /// </summary>
    public static FluidMobilityUnit BaseUnit { get; }

    /// <summary>
    ///     Gets a unit representing the largest possible value of <see cref="FluidMobility"/>.
    /// </summary>
    [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
    public static FluidMobility MaxValue { get; }

    /// <summary>
    ///     Gets a unit representing the smallest possible value of <see cref="FluidMobility"/>.
    /// </summary>
    [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
    public static FluidMobility MinValue { get; }

    /// <summary>
    ///     The <see cref="QuantityType" /> of this quantity.
    /// </summary>
    [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
    public static QuantityType QuantityType { get; }
    /// <summary>
    ///     All units of measurement for the FluidMobility quantity.
    /// </summary>
    public static FluidMobilityUnit[] Units { get; }

    /// <summary>
    ///     Information about the quantity type, such as unit values and names.
    /// </summary>
    public static QuantityInfo<FluidMobilityUnit> Info { get; }

    /// <summary>
    ///     The <see cref="QuantityInfo"/> of this quantity.
    /// </summary>
    public QuantityInfo<FluidMobilityUnit> QuantityInfo => Info;

    /// <summary>
    ///     The <see cref="QuantityInfo"/> of this quantity.
    /// </summary>
    QuantityInfo IQuantity.QuantityInfo => Info;
    /// <summary>
    ///     The <see cref="QuantityType"/> of this quantity.
    /// </summary>
    public QuantityType Type => QuantityType.Undefined;

    /// <summary>
    ///     The <see cref="BaseDimensions"/> of this quantity.
    /// </summary>
    public BaseDimensions Dimensions => BaseDimensions;

    #endregion

    #region Conversion Properties

    /// <summary>
    ///     Get Fluid mobility in DarciesPerCentipoise.
    /// </summary>
    public double DarciesPerCentipoise => As(FluidMobilityUnit.DarcyPerCentipoise);

    /// <summary>
    ///     Get Fluid mobility in DarciesPerPascalSecond.
    /// </summary>
    public double DarciesPerPascalSecond => As(FluidMobilityUnit.DarcyPerPascalSecond);

    /// <summary>
    ///     Get Fluid mobility in MillidarciesPerCentipoise.
    /// </summary>
    public double MillidarciesPerCentipoise => As(FluidMobilityUnit.MillidarcyPerCentipoise);

    /// <summary>
    ///     Get Fluid mobility in MillidarciesPerPascalSecond.
    /// </summary>
    public double MillidarciesPerPascalSecond => As(FluidMobilityUnit.MillidarcyPerPascalSecond);

    /// <summary>
    ///     Get Fluid mobility in SquareMetersPerPascalSecond.
    /// </summary>
    public double SquareMetersPerPascalSecond => As(FluidMobilityUnit.SquareMeterPerPascalSecond);

    #endregion

    #region Static Methods

    /// <summary>
    ///     Gets the abbreviation for a <see cref="FluidMobilityUnit"/> for the current localization. The abbreviation can possibly depend on currently set number of significant digits.
    /// </summary>
    /// <param name="unit">The unit to get the abbreviation for in the current culture.</param>
    /// <returns>The unit abbreviation of the given <see cref="FluidMobilityUnit"/> for the current culture.</returns>
    public static string GetAbbreviation(FluidMobilityUnit unit) {
      return GetAbbreviation(unit, provider:null);
    }

    /// <summary>
    ///     Gets the abbreviation for a <see cref="FluidMobilityUnit"/> for the given localization. The abbreviation can possibly depend on currently set number of significant digits.
    /// </summary>
    /// <param name="unit">The unit to get the abbreviation for.</param>
    /// <param name="provider">The format provider to provide the abbreviation for. Defaults to the <see cref="CultureInfo.CurrentUICulture"/> if null.</param>
    /// <returns>The unit abbreviation of the given <see cref="FluidMobilityUnit"/> for the specified culture (or current culture if null was passed).</returns>
    public static string GetAbbreviation(FluidMobilityUnit unit, IFormatProvider provider) {
      // A null provider falls back to the current UI culture inside the cache.
      return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
    }

    #endregion

    #region Static Factory Methods

    /// <summary>
    ///     Get FluidMobility from DarciesPerCentipoise.
    /// </summary>
    /// <param name="darciespercentipoise">Value in DarciesPerCentipoise.</param>
    /// <returns>FluidMobility unit value.</returns>
    public static FluidMobility FromDarciesPerCentipoise(QuantityValue darciespercentipoise) {
      double value = (double) darciespercentipoise;
      return new FluidMobility(value, FluidMobilityUnit.DarcyPerCentipoise);
    }
    /// <summary>
    ///     Get FluidMobility from DarciesPerPascalSecond.
    /// </summary>
    /// <param name="darciesperpascalsecond">Value in DarciesPerPascalSecond.</param>
    /// <returns>FluidMobility unit value.</returns>
    public static FluidMobility FromDarciesPerPascalSecond(QuantityValue darciesperpascalsecond) {
      double value = (double) darciesperpascalsecond;
      return new FluidMobility(value, FluidMobilityUnit.DarcyPerPascalSecond);
    }
    /// <summary>
    ///     Get FluidMobility from MillidarciesPerCentipoise.
    /// </summary>
    /// <param name="millidarciespercentipoise">Value in MillidarciesPerCentipoise.</param>
    /// <returns>FluidMobility unit value.</returns>
    public static FluidMobility FromMillidarciesPerCentipoise(QuantityValue millidarciespercentipoise) {
      double value = (double) millidarciespercentipoise;
      return new FluidMobility(value, FluidMobilityUnit.MillidarcyPerCentipoise);
    }
    /// <summary>
    ///     Get FluidMobility from MillidarciesPerPascalSecond.
    /// </summary>
    /// <param name="millidarciesperpascalsecond">Value in MillidarciesPerPascalSecond.</param>
    /// <returns>FluidMobility unit value.</returns>
    public static FluidMobility FromMillidarciesPerPascalSecond(QuantityValue millidarciesperpascalsecond) {
      double value = (double) millidarciesperpascalsecond;
      return new FluidMobility(value, FluidMobilityUnit.MillidarcyPerPascalSecond);
    }
    /// <summary>
    ///     Get FluidMobility from SquareMetersPerPascalSecond.
    /// </summary>
    /// <param name="squaremetersperpascalsecond">Value in SquareMetersPerPascalSecond.</param>
    /// <returns>FluidMobility unit value.</returns>
    public static FluidMobility FromSquareMetersPerPascalSecond(QuantityValue squaremetersperpascalsecond) {
      double value = (double) squaremetersperpascalsecond;
      return new FluidMobility(value, FluidMobilityUnit.SquareMeterPerPascalSecond);
    }


    /// <summary>
    ///     Dynamically convert from value and unit enum <see cref="FluidMobilityUnit" /> to <see cref="FluidMobility" />.
    /// </summary>
    /// <param name="value">Value to convert from.</param>
    /// <param name="fromUnit">Unit to convert from.</param>
    /// <returns>FluidMobility unit value.</returns>
    public static FluidMobility From(QuantityValue value, FluidMobilityUnit fromUnit) {
      return new FluidMobility((double)value, fromUnit);
    }

    #endregion

    #region Static Parsing Methods

    /// <summary>
    ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
    /// </summary>
    /// <param name="str">String value.</param>
    /// <returns>Resulting unit quantity.</returns>
    public static FluidMobility Parse(string str) {
      return Parse(str, provider:null);
    }

    /// <summary>
    ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
    /// </summary>
    /// <param name="str">String value.</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.</param>
    /// <returns>Resulting unit quantity.</returns>
    public static FluidMobility Parse(string str, IFormatProvider provider) {
      // From is passed as the factory, so a parsed unit of Undefined or an invalid number fails in
      // the constructor.
      return QuantityParser.Default.Parse<FluidMobility, FluidMobilityUnit>(
          str,
          provider,
          From);
    }

    /// <summary>
    ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
    /// </summary>
    /// <remarks>
    ///     Format for unit and value must follow <see cref="IQuantity.ToString()"/>.
    /// </remarks>
    /// <param name="str">String value.</param>
    /// <param name="result">Resulting unit quantity.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public static bool TryParse(string str, out FluidMobility result) {
      return TryParse(str, provider:null, out result);
    }

    /// <summary>
    ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;".
    /// </summary>
    /// <param name="str">String value.</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.</param>
    /// <param name="result">Resulting unit quantity.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public static bool TryParse(string str, IFormatProvider provider, out FluidMobility result) {
      // Failures are reported through the return value instead of exceptions.
      return QuantityParser.Default.TryParse<FluidMobility, FluidMobilityUnit>(
          str,
          provider,
          From,
          out result);
    }
    /// <summary>
    ///     Parse a unit string.
    /// </summary>
    /// <param name="str">String value.</param>
    /// <returns>Resulting unit.</returns>
    public static FluidMobilityUnit ParseUnit(string str) {
      return ParseUnit(str, provider:null);
    }

    /// <summary>
    ///     Parse a unit string.
    /// </summary>
    /// <param name="str">String value.</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.</param>
    /// <returns>Resulting unit.</returns>
    public static FluidMobilityUnit ParseUnit(string str, IFormatProvider provider) {
      return UnitParser.Default.Parse<FluidMobilityUnit>(str, provider);
    }

    /// <summary>
    ///     Try to parse a unit string.
    /// </summary>
    /// <param name="str">String value.</param>
    /// <param name="unit">Resulting unit.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public static bool TryParseUnit(string str, out FluidMobilityUnit unit) {
      return TryParseUnit(str, provider:null, out unit);
    }

    /// <summary>
    ///     Try to parse a unit string.
    /// </summary>
    /// <param name="str">String value.</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.</param>
    /// <param name="unit">Resulting unit.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public static bool TryParseUnit(string str, IFormatProvider provider, out FluidMobilityUnit unit) {
      return UnitParser.Default.TryParse<FluidMobilityUnit>(str, provider, out unit);
    }
    #endregion

    #region Arithmetic Operators

    /// <summary>Negate the value.</summary>
    public static FluidMobility operator -(FluidMobility right)
    {
      return new FluidMobility(-right.Value, right.Unit);
    }

    /// <summary>Get <see cref="FluidMobility"/> from adding two <see cref="FluidMobility"/>.</summary>
    public static FluidMobility operator +(FluidMobility left, FluidMobility right)
    {
      // The result keeps the left operand's unit, and the right operand is converted into it. For
      // example, 1 D/(Pa·s) + 1000 mD/(Pa·s) gives 2 D/(Pa·s), not a value in mD.
      return new FluidMobility(left.Value + right.GetValueAs(left.Unit), left.Unit);
    }

    /// <summary>Get <see cref="FluidMobility"/> from subtracting two <see cref="FluidMobility"/>.</summary>
    public static FluidMobility operator -(FluidMobility left, FluidMobility right)
    {
      // Subtraction follows the same rule as addition: the result is in the left operand's unit.
      return new FluidMobility(left.Value - right.GetValueAs(left.Unit), left.Unit);
    }

    /// <summary>Get <see cref="FluidMobility"/> from multiplying value and <see cref="FluidMobility"/>.</summary>
    public static FluidMobility operator *(double left, FluidMobility right)
    {
      // Scaling keeps the operand's unit, so no conversion or extra round-off takes place.
      return new FluidMobility(left * right.Value, right.Unit);
    }

    /// <summary>Get <see cref="FluidMobility"/> from multiplying value and <see cref="FluidMobility"/>.</summary>
    public static FluidMobility operator *(FluidMobility left, double right)
    {
      return new FluidMobility(left.Value * right, left.Unit);
    }

    /// <summary>Get <see cref="FluidMobility"/> from dividing <see cref="FluidMobility"/> by value.</summary>
    public static FluidMobility operator /(FluidMobility left, double right)
    {
      // A zero divisor gives infinity or NaN, which the constructor then rejects.
      return new FluidMobility(left.Value / right, left.Unit);
    }

    /// <summary>Get ratio value from dividing <see cref="FluidMobility"/> by <see cref="FluidMobility"/>.</summary>
    public static double operator /(FluidMobility left, FluidMobility right)
    {
      // Both sides are brought to the base unit, so the ratio does not depend on either operand's
      // unit. For example, 1 D/cP / 1 D/(Pa·s) = 1000. A zero right side yields infinity or NaN as
      // a double, not an exception.
      return left.SquareMetersPerPascalSecond / right.SquareMetersPerPascalSecond;
    }


    #endregion

    #region Logical Operators

    /// <summary>Returns true if less or equal to.</summary>
    public static bool operator <=(FluidMobility left, FluidMobility right)
    {
      // Comparisons convert the right operand into the left operand's unit. Equal quantities held
      // in different units may therefore differ slightly after the conversion.
      return left.Value <= right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if greater than or equal to.</summary>
    public static bool operator >=(FluidMobility left, FluidMobility right)
    {
      return left.Value >= right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if less than.</summary>
    public static bool operator <(FluidMobility left, FluidMobility right)
    {
      return left.Value < right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if greater than.</summary>
    public static bool operator >(FluidMobility left, FluidMobility right)
    {
      return left.Value > right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if exactly equal.</summary>
    /// <remarks>Consider using <see cref="Equals(FluidMobility, double, ComparisonType)"/> for safely comparing floating point values.</remarks>
    public static bool operator ==(FluidMobility left, FluidMobility right)
    {
      return left.Equals(right);
    }

    /// <summary>Returns true if not exactly equal.</summary>
    /// <remarks>Consider using <see cref="Equals(FluidMobility, double, ComparisonType)"/> for safely comparing floating point values.</remarks>
    public static bool operator !=(FluidMobility left, FluidMobility right)
    {
      return !(left == right);
    }

    /// <inheritdoc />
    /// <exception cref="ArgumentNullException"><paramref name="obj"/> is null.</exception>
    /// <exception cref="ArgumentException"><paramref name="obj"/> is not of type <see cref="FluidMobility"/>.</exception>
    public int CompareTo(object obj)
    {
      if (obj is null) throw new ArgumentNullException(nameof(obj));
      // Passing null throws instead of returning a position. Any non-FluidMobility value is
      // rejected rather than compared.
      if(!(obj is FluidMobility objFluidMobility)) throw new ArgumentException("Expected type FluidMobility.", nameof(obj));
      return CompareTo(objFluidMobility);
    }

    /// <inheritdoc />
    public int CompareTo(FluidMobility other)
    {
      // The ordering is taken in this instance's unit. Because of conversion round-off,
      // a.CompareTo(b) and b.CompareTo(a) are computed in different units.
      return _value.CompareTo(other.GetValueAs(this.Unit));
    }


    /// <inheritdoc />
    public override bool Equals(object obj)
    {
      // A boxed value of another quantity type is simply unequal here and never throws.
      if(obj is null || !(obj is FluidMobility objFluidMobility))
        return false;

      return Equals(objFluidMobility);
    }

    /// <inheritdoc />
    public bool Equals(FluidMobility other)
    {
      // This is an exact double comparison after converting both values to the base unit. 1 D/cP and its
      // m²/(Pa·s) equivalent can compare unequal because of round-off; the tolerance overload
      // below handles that case.
      return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
    }

    /// <summary>
    /// <para>Compare equality to another FluidMobility within the given absolute or relative tolerance.</para>
    /// </summary>
    /// <param name="other">The other FluidMobility to compare to.</param>
    /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
    /// <param name="comparisonType">The comparison type: either absolute or relative tolerance.</param>
    public bool Equals(FluidMobility other, double tolerance, ComparisonType comparisonType)
    {
      // Zero is allowed and amounts to an exact comparison.
      if(tolerance < 0)
        throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

      // An absolute tolerance is measured in this instance's unit. A relative tolerance is a
      // fraction of this instance's value, for example 0.01 for 1 %.
      return UnitsNet.Comparison.Equals(this.Value, other.As(this.Unit), tolerance, comparisonType);
    }

    /// <summary>
    ///     Returns the hash code for this instance.
    /// </summary>
    /// <returns>A 32-bit signed integer hash code.</returns>
    public override int GetHashCode() {
      // The hash combines the quantity name and the value converted to the base unit, so equal
      // quantities held in different units hash alike.
      return new {Info.Name, BaseValue = GetValueInBaseUnit()}.GetHashCode();
    }

    #endregion

    #region Conversion Methods

    /// <summary>
    ///     Convert to the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>Value converted to the specified unit.</returns>
    public double As(FluidMobilityUnit unit) {
      // When the unit already matches, the stored value is returned without any conversion.
      if (Unit == unit)
        return Convert.ToDouble(Value);

      var converted = GetValueAs(unit);
      return Convert.ToDouble(converted);
    }

    /// <summary>
    ///     Convert to the unit representation <paramref name="unitSystem" />.
    /// </summary>
    /// <returns>Value converted to the specified unit system.</returns>
    /// <exception cref="ArgumentNullException">The given unit system was null.</exception>
    public double As(UnitSystem unitSystem) {
      if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

      // The first matching unit is used when several units match the given base units.
      var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

      if(unitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
      return As(unitInfo.Value);
    }

    /// <summary>
    ///     Convert to the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>Value converted to the specified unit.</returns>
    double IQuantity.As(Enum unit)
    {
      if (!(unit is FluidMobilityUnit unitAsFluidMobilityUnit))
        throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(FluidMobilityUnit)} is supported.", nameof(unit));
      else
        return As(unitAsFluidMobilityUnit);
    }


    /// <summary>
    ///     Converts this FluidMobility to another FluidMobility with the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>A FluidMobility with the specified unit.</returns>
    public FluidMobility ToUnit(FluidMobilityUnit unit)
    {
      var convertedValue = GetValueAs(unit);
      // The converted value passes the constructor guard again, so a conversion that overflows to
      // infinity throws here.
      return new FluidMobility(convertedValue, unit);
    }

    /// <summary>
    ///     Converts this FluidMobility to another FluidMobility with the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>A IQuantity with specified unit.</returns>
    IQuantity IQuantity.ToUnit(Enum unit)
    {
      if (!(unit is FluidMobilityUnit unitAsFluidMobilityUnit))
        throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(FluidMobilityUnit)} is supported.", nameof(unit));
      else
        return ToUnit(unitAsFluidMobilityUnit);
    }

    /// <summary>
    ///     Converts this FluidMobility to another FluidMobility with the unit representation of <paramref name="unitSystem" />.
    /// </summary>
    /// <returns>A FluidMobility with the specified unit.</returns>
    /// <exception cref="ArgumentNullException">The given unit system was null.</exception>
    public FluidMobility ToUnit(UnitSystem unitSystem)
    {
      if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

      var unitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

      if(unitInfo == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
      return ToUnit(unitInfo.Value);
    }

    /// <inheritdoc />
    IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

    /// <inheritdoc />
    IQuantity<FluidMobilityUnit> IQuantity<FluidMobilityUnit>.ToUnit(FluidMobilityUnit unit) => ToUnit(unit);

    /// <inheritdoc />
    IQuantity<FluidMobilityUnit> IQuantity<FluidMobilityUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

    /// <summary>
    ///     Converts the current value + unit to the base unit.
    ///     This is typically the first step in converting from one unit to another.
    /// </summary>
    /// <returns>The value in the base unit representation.</returns>
    private double GetValueInBaseUnit()
    {
      switch(Unit)
      {
        // The base unit is m²/(Pa·s). One darcy is 9.86923266716013E-13 m² and one centipoise is
        // 1.0E-3 Pa·s, so a per-centipoise value is multiplied by the darcy factor and then
        // divided by 1.0E-3. For example, 1 D/cP becomes 9.869E-13 / 1E-3 = 9.869E-10 m²/(Pa·s).
        case FluidMobilityUnit.DarcyPerCentipoise: return (_value*9.86923266716013E-13) / 1.0E-3;
        case FluidMobilityUnit.DarcyPerPascalSecond: return (_value*9.86923266716013E-13);
        // Millidarcy uses the darcy factor scaled by 1E-3, giving 9.86923266716013E-16 m². For
        // example, 2 mD/cP becomes 2 × 9.869E-16 / 1E-3 ≈ 1.974E-12 m²/(Pa·s).
        case FluidMobilityUnit.MillidarcyPerCentipoise: return (_value*9.86923266716013E-16) / 1.0E-3;
        case FluidMobilityUnit.MillidarcyPerPascalSecond: return (_value*9.86923266716013E-16);
        case FluidMobilityUnit.SquareMeterPerPascalSecond: return _value;
        // This is reached only when the unit is outside the five cases above. A new enum member
        // needs a case here and in GetValueAs, or every conversion of it throws.
        default:
          throw new NotImplementedException($"Can not convert {Unit} to base units.");
      }
    }

    /// <summary>
    ///     Converts the base unit to a specific unit.
    ///     This is typically the second step in converting from one unit to another.
    /// </summary>
    /// <returns>The converted quantity.</returns>
    internal FluidMobility ToBaseUnit()
    {
      var baseUnitValue = GetValueInBaseUnit();
      return new FluidMobility(baseUnitValue, BaseUnit);
    }

    /// <summary>
    /// Every conversion goes through the base unit, so converting between two non-base units rounds
    /// twice.
    /// </summary>
    private double GetValueAs(FluidMobilityUnit unit)
    {
      // When the unit already matches, the stored double is returned untouched. This avoids the
      // round-off of a trip through the base unit.
      if(Unit == unit)
        return _value;

      var baseUnitValue = GetValueInBaseUnit();

      switch(unit)
      {
        // Each case here is the exact inverse of its case in GetValueInBaseUnit. For example,
        // 9.869E-10 m²/(Pa·s) / 9.869E-13 × 1E-3 gives back 1 D/cP. Any factor changed in one
        // switch must be changed in the other.
        case FluidMobilityUnit.DarcyPerCentipoise: return baseUnitValue / 9.86923266716013E-13 * 1.0E-3;
        case FluidMobilityUnit.DarcyPerPascalSecond: return baseUnitValue / 9.86923266716013E-13;
        case FluidMobilityUnit.MillidarcyPerCentipoise: return baseUnitValue / 9.86923266716013E-16 * 1.0E-3;
        case FluidMobilityUnit.MillidarcyPerPascalSecond: return baseUnitValue / 9.86923266716013E-16;
        case FluidMobilityUnit.SquareMeterPerPascalSecond: return baseUnitValue;
        default:
          throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
      }
    }

    /// <inheritdoc cref="ToString(string)"/>
    public override string ToString()
    {
      // The current UI culture is used, not the current culture. Output can therefore differ from
      // what Parse without a provider expects.
      return ToString("g");
    }

    /// <inheritdoc cref="ToString(string, IFormatProvider)"/>
    public string ToString(IFormatProvider provider)
    {
      return ToString("g", provider);
    }

    /// <inheritdoc cref="ToString(String)" />
    [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
    public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
    {
      var value = Convert.ToDouble(Value);
      // The format is derived from the stored value in its own unit, not in the base unit.
      string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
      return ToString(provider, format);
    }

    /// <inheritdoc cref="ToString(String,IFormatProvider)" />
    [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
    public string ToString(IFormatProvider provider, string format, params object[] args)
    {
      if (format == null) throw new ArgumentNullException(nameof(format));
      if(args == null) throw new ArgumentNullException(nameof(args));

      // If provider is null, use current UI culture.
      provider = provider ?? CultureInfo.CurrentUICulture;

      var value = Convert.ToDouble(Value);      
      // The formatting arguments are the value and the unit abbreviation, followed by any extra
      // args. The format string refers to them by position.
      var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
      return string.Format(provider, format, formatArgs);
    }

    /// <summary>
    ///     Get string representation of value and unit on object.
    /// </summary>
    /// <returns>String representation.</returns>
    public string ToString(string format)
    {
      return ToString(format, CultureInfo.CurrentUICulture);
    }

    /// <inheritdoc cref="ToString(String,IFormatProvider)"/>
    public string ToString(string format, IFormatProvider provider)
    {
      // A null or "g" format and the culture rules are handled by the UnitsNet formatter.
      return QuantityFormatter.Format<FluidMobilityUnit>(this, format, provider);
    }

    #endregion

    #region IConvertible Members

/// <inheritdoc />
 TypeCode IConvertible.GetTypeCode()
{
  // Object is reported because the type is not one of the built-in convertible primitives.
  return System.TypeCode.Object;
}
/// <inheritdoc />
 Boolean IConvertible.ToBoolean(IFormatProvider provider)
{
  throw new InvalidCastException($"Converting {typeof(FluidMobility)} to bool is not supported.");
}
/// <inheritdoc />
 Byte IConvertible.ToByte(IFormatProvider provider)
{
  // The numeric conversions use the stored value in its own unit, not the base unit. Convert
  // rounds to the nearest integer, with ties to even, and throws OverflowException outside the
  // target range.
  return Convert.ToByte(_value);
}
/// <inheritdoc />
 Char IConvertible.ToChar(IFormatProvider provider)
{
  throw new InvalidCastException($"Converting {typeof(FluidMobility)} to char is not supported.");
}
/// <inheritdoc />
 DateTime IConvertible.ToDateTime(IFormatProvider provider)
{
  throw new InvalidCastException($"Converting {typeof(FluidMobility)} to DateTime is not supported.");
}
/// <inheritdoc />
 Decimal IConvertible.ToDecimal(IFormatProvider provider)
{
  // Convert throws OverflowException for values beyond the decimal range, which is far smaller
  // than the double range.
  return Convert.ToDecimal(_value);
}
/// <inheritdoc />
 Double IConvertible.ToDouble(IFormatProvider provider)
{
  return Convert.ToDouble(_value);
}
/// <inheritdoc />
 Int16 IConvertible.ToInt16(IFormatProvider provider)
{
  return Convert.ToInt16(_value);
}
/// <inheritdoc />
 Int32 IConvertible.ToInt32(IFormatProvider provider)
{
  return Convert.ToInt32(_value);
}
/// <inheritdoc />
 Int64 IConvertible.ToInt64(IFormatProvider provider)
{
  return Convert.ToInt64(_value);
}
/// <inheritdoc />
 SByte IConvertible.ToSByte(IFormatProvider provider)
{
  return Convert.ToSByte(_value);
}
/// <inheritdoc />
 Single IConvertible.ToSingle(IFormatProvider provider)
{
  return Convert.ToSingle(_value);
}
/// <inheritdoc />
 string IConvertible.ToString(IFormatProvider provider)
{
  return ToString("g", provider);
}
/// <inheritdoc />
 object IConvertible.ToType(Type conversionType, IFormatProvider provider)
{
  // Only the quantity itself and its descriptive parts can be produced. Any other target type
  // throws InvalidCastException.
  if(conversionType == typeof(FluidMobility)) return this;
  else if(conversionType == typeof(FluidMobilityUnit)) return Unit;
  else if(conversionType == typeof(QuantityType)) return QuantityType;
  else if(conversionType == typeof(QuantityInfo)) return Info;
  else if(conversionType == typeof(BaseDimensions)) return BaseDimensions;
  else throw new InvalidCastException($"Converting {typeof(FluidMobility)} to {conversionType} is not supported.");
}
/// <inheritdoc />
 UInt16 IConvertible.ToUInt16(IFormatProvider provider)
{
  return Convert.ToUInt16(_value);
}
/// <inheritdoc />
 UInt32 IConvertible.ToUInt32(IFormatProvider provider)
{
  return Convert.ToUInt32(_value);
}
/// <inheritdoc />
 UInt64 IConvertible.ToUInt64(IFormatProvider provider)
{
  return Convert.ToUInt64(_value);
}
    #endregion

  }
}
