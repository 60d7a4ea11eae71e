using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

#nullable enable
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities {
  /// <inheritdoc />
  public partial struct SaltConcentration : IQuantity<SaltConcentrationUnit>, IComparable, IConvertible {
      UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

      bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

    TypeCode IConvertible.GetTypeCode() {
      return TypeCode.Object;
    }

    bool IConvertible.ToBoolean(IFormatProvider? provider) {
      throw new InvalidCastException($"Converting {typeof(SaltConcentration)} to bool is not supported.");
    }

    byte IConvertible.ToByte(IFormatProvider? provider) {
      // The integer conversions use Convert on the raw value in the stored unit, not in the base
      // unit. Convert rounds to the nearest integer, with halves going to the even one, and it
      // throws OverflowException when the value falls outside the target range.
      return Convert.ToByte(_value);
    }

    char IConvertible.ToChar(IFormatProvider? provider) {
      throw new InvalidCastException($"Converting {typeof(SaltConcentration)} to char is not supported.");
    }

    DateTime IConvertible.ToDateTime(IFormatProvider? provider) {
      throw new InvalidCastException($"Converting {typeof(SaltConcentration)} to DateTime is not supported.");
    }

    decimal IConvertible.ToDecimal(IFormatProvider? provider) {
      return Convert.ToDecimal(_value);
    }

    double IConvertible.ToDouble(IFormatProvider? provider) {
      return Convert.ToDouble(_value);
    }

    short IConvertible.ToInt16(IFormatProvider? provider) {
      return Convert.ToInt16(_value);
    }

    int IConvertible.ToInt32(IFormatProvider? provider) {
      return Convert.ToInt32(_value);
    }

    long IConvertible.ToInt64(IFormatProvider? provider) {
      return Convert.ToInt64(_value);
    }

    sbyte IConvertible.ToSByte(IFormatProvider? provider) {
      return Convert.ToSByte(_value);
    }

    float IConvertible.ToSingle(IFormatProvider? provider) {
      return Convert.ToSingle(_value);
    }

    string IConvertible.ToString(IFormatProvider? provider) {
      // This gives the same text as ToString(provider), using the general "g" format.
      return ToString("g", provider);
    }

    object IConvertible.ToType(Type conversionType, IFormatProvider? provider) {
      // Only the quantity itself and its metadata types are supported as targets. Numeric targets
      // go through the dedicated To* methods above.
      if(conversionType == typeof(SaltConcentration))
        return this;
      else if(conversionType == typeof(SaltConcentrationUnit))
        return Unit;
      else if(conversionType == typeof(QuantityType))
        return QuantityType;
      else if(conversionType == typeof(UnitsNet.QuantityInfo))
        return Info;
      else if(conversionType == typeof(UnitsNet.BaseDimensions))
        return BaseDimensions;
      else
        throw new InvalidCastException($"Converting {typeof(SaltConcentration)} to {conversionType} is not supported.");
    }

    ushort IConvertible.ToUInt16(IFormatProvider? provider) {
      return Convert.ToUInt16(_value);
    }

    uint IConvertible.ToUInt32(IFormatProvider? provider) {
      return Convert.ToUInt32(_value);
    }

    ulong IConvertible.ToUInt64(IFormatProvider? provider) {
      return Convert.ToUInt64(_value);
    }
  }

  // SaltConcentration To-unit Conversion properties
  public partial struct SaltConcentration {
    /// <summary>
    ///     Get SaltConcentration in KilogramsPerCubicMeter.
    /// </summary>
    public double KilogramsPerCubicMeter => As(SaltConcentrationUnit.KilogramPerCubicMeter);

    /// <summary>
    ///     Get SaltConcentration in PoundsPerBarrel.
    /// </summary>
    public double PoundsPerBarrel => As(SaltConcentrationUnit.PoundPerBarrel);

    #region Additional Unit Conversions
    /// <summary>
    ///     Get SaltConcentration in GramsPerCubicCentimeter.
    /// </summary>
    public double GramsPerCubicCentimeter => As(SaltConcentrationUnit.GramPerCubicCentimeter);
    #endregion
  }

  // SaltConcentration Unit Conversion From-methods
  public partial struct SaltConcentration {
    /// <summary>
    ///     Get SaltConcentration from KilogramsPerCubicMeter.
    /// </summary>
    public static SaltConcentration FromKilogramsPerCubicMeter(QuantityValue kilogramspercubicmeter) {
      return new SaltConcentration((double)kilogramspercubicmeter, SaltConcentrationUnit.KilogramPerCubicMeter);
    }

    /// <summary>
    ///     Get SaltConcentration from PoundsPerBarrel.
    /// </summary>
    public static SaltConcentration FromPoundsPerBarrel(QuantityValue poundsperbarrel) {
      return new SaltConcentration((double)poundsperbarrel, SaltConcentrationUnit.PoundPerBarrel);
    }

    #region Additional Unit Conversions
    /// <summary>
    ///     Get SaltConcentration from GramsPerCubicCentimeter.
    /// </summary>
    public static SaltConcentration FromGramsPerCubicCentimeter(QuantityValue gramspercubiccentimeter) {
      return new SaltConcentration((double)gramspercubiccentimeter, SaltConcentrationUnit.GramPerCubicCentimeter);
    }
    #endregion
  }

  public partial struct SaltConcentration {
    /// <summary>
    ///     The numeric value this quantity was constructed with.
    /// </summary>
    private readonly double _value;

    /// <summary>
    ///     The unit this quantity was constructed with -or- <c>null</c> if the unit was not specified.
    /// </summary>
    private readonly SaltConcentrationUnit? _unit;

    /// <summary>
    ///     The default <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.SaltConcentrationUnit" /> used for <see cref="SaltConcentration" />. All conversion functions are defined relative to this unit.
    /// </summary>
    public static SaltConcentrationUnit BaseUnit { get; } = SaltConcentrationUnit.KilogramPerCubicMeter;

    /// <summary>
    ///     Creates a <see cref="SaltConcentration" /> from <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.SaltConcentrationUnit" />.
    /// </summary>
    /// <param name="value">Value assuming base units <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.SaltConcentrationUnit" />.</param>
    /// <param name="unit">Unit representation that <paramref name="value" /> was expressed in.</param>
    /// <exception cref="ArgumentException">If unit is <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.SaltConcentrationUnit.Undefined" />.</exception>
    public SaltConcentration(double value, SaltConcentrationUnit unit) {
      // Undefined is rejected here, so every instance built by a constructor has a unit that the
      // conversion switches can handle.
      if(unit == SaltConcentrationUnit.Undefined) {
        throw new ArgumentException(@"The quantity can not be created with an undefined unit.", nameof(unit));
      }

      // Every constructor, operator and factory in this type passes through this guard, so an
      // invalid result of arithmetic throws at creation time and is never stored.
      _value = Guard.EnsureValidNumber(value, nameof(value));
      _unit  = unit;
    }

    /// <summary>
    ///     Creates a <see cref="SaltConcentration" /> from a <see cref="UnitSystem" /> (which defines a unit for each <see cref="BaseDimensions" />).
    /// </summary>
    /// <param name="value">The numeric value to construct this quantity with.</param>
    /// <param name="unitSystem">Unit system that <paramref name="value" /> was expressed in.</param>
    public SaltConcentration(double value, UnitSystem unitSystem) {
      if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

      // The first unit whose base units match the system is taken. All units in Info are
      // registered with BaseUnits.Undefined, so the lookup only finds a unit if the system's base
      // units match that.
      var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

      _value = Guard.EnsureValidNumber(value, nameof(value));
      // The value is stored as given and is not converted, because it is taken to be already
      // expressed in the unit that was found.
      _unit  = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
    }
  }

  public partial struct SaltConcentration {
    /// <summary>
    ///     The numeric value this quantity was constructed with.
    /// </summary>
    public double Value => _value;

    /// <inheritdoc />
    Enum IQuantity.Unit => Unit;

    /// <summary>
    ///     The unit representation this quantity was created with.
    /// </summary>
    public SaltConcentrationUnit Unit => _unit ?? BaseUnit; // this is backed by _unit, which is set in all constructors

    /// <summary>
    ///     Gets the matching <see cref="QuantityType" />, which is <see cref="UnitsNet.QuantityType.Undefined" />.
    /// </summary>
    [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
    public static QuantityType QuantityType { get; } = QuantityType.Undefined;
  }

  public partial struct SaltConcentration {
    /// <summary>
    ///     Convert to a new <see cref="SaltConcentration" /> with the specified <paramref name="unit">unit representation</paramref>.
    /// </summary>
    public SaltConcentration ToUnit(SaltConcentrationUnit unit) => new SaltConcentration(GetValueAs(unit), unit);

    /// <summary>
    ///     Convert to a new <see cref="SaltConcentration" /> in the specified <see cref="UnitSystem" />.
    /// </summary>
    public SaltConcentration ToUnit(UnitSystem unitSystem) {
      if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

      // This uses the same first-match lookup as the UnitSystem constructor, so a system that the
      // constructor rejects is rejected here too.
      var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
      if (unit == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
      return ToUnit(unit.Value);
    }

    /// <summary>
    /// This converts the stored value to BaseUnit. Each case must match a member of the unit enum.
    /// A unit with no case reaches the default branch and throws at run time, not at compile time.
    /// </summary>
    private double GetValueInBaseUnit() {
      switch(Unit) {
        // Grams per cubic centimetre to the base unit: 1 g is 1e-3 kg and 1 cm³ is 1e-6 m³, so the
        // factor is 1e-3/1e-6 = 1000, and 1.2 g/cm³ becomes 1200 kg/m³.
        case SaltConcentrationUnit.GramPerCubicCentimeter: return _value*1e-3d/(1e-6);
        case SaltConcentrationUnit.KilogramPerCubicMeter: return _value;
        // Pounds per barrel to the base unit: one pound is exactly 0.45359237 kg and one oil
        // barrel is 0.158987294928 m³, so 1 lb/bbl is about 2.853 kg/m³ and 10 lb/bbl is about
        // 28.53 kg/m³.
        case SaltConcentrationUnit.PoundPerBarrel: return _value*0.45359237/0.158987294928;
        default: throw new NotImplementedException($"Can not convert {Unit} to base units.");
      }
    }

    /// <summary>
    /// The result always has BaseUnit as its unit, so callers can compare the raw Value of two
    /// results directly.
    /// </summary>
    internal SaltConcentration ToBaseUnit() {
      var baseUnitValue = GetValueInBaseUnit();
      return new SaltConcentration(baseUnitValue, BaseUnit);
    }

    private double GetValueAs(SaltConcentrationUnit unit) {
      // When the units match, the stored value is returned untouched, so a round trip through the
      // base unit cannot add floating-point error.
      if(Unit == unit) {
        return _value;
      }

      // Every conversion goes through kilograms per cubic metre. A new unit therefore needs one
      // case in each of the two switches, and nothing else.
      var baseUnitValue = GetValueInBaseUnit();

      switch(unit) {
        // This is the inverse of the GramPerCubicCentimeter case in GetValueInBaseUnit, so 1200
        // kg/m³ goes back to 1.2 g/cm³. If one side's factor changes, the other must change with
        // it, or round trips drift.
        case SaltConcentrationUnit.GramPerCubicCentimeter: return baseUnitValue/1e-3d*(1e-6);
        case SaltConcentrationUnit.KilogramPerCubicMeter: return baseUnitValue;
        // This is the inverse of the PoundPerBarrel case in GetValueInBaseUnit: 28.53 kg/m³ times
        // 0.158987294928 divided by 0.45359237 gives about 10 lb/bbl.
        case SaltConcentrationUnit.PoundPerBarrel: return baseUnitValue/0.45359237*0.158987294928;
        default: throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
      }
    }

    /// <summary>
    ///     Convert to <see cref="UnitSystem" />.
    /// </summary>
    public double As(UnitSystem unitSystem) {
      if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

      // This follows the same lookup and the same error as ToUnit(UnitSystem), so As and ToUnit
      // agree on which unit a system maps to.
      var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
      if (unit == null) throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
      return As(unit.Value);
    }
  }

  public partial struct SaltConcentration
  {
    /// <summary>
    ///     Get unit abbreviation string.
    /// </summary>
    public static string GetAbbreviation(SaltConcentrationUnit unit) => GetAbbreviation(unit, null);

    /// <summary>
    ///     Get unit abbreviation string.
    /// </summary>
    public static string GetAbbreviation(SaltConcentrationUnit unit, IFormatProvider? provider) =>
        UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
  }

  public partial struct SaltConcentration {
    /// <inheritdoc cref="IQuantity.ToUnit(Enum)"/>
    IQuantity IQuantity.ToUnit(Enum unit)
    {
      // IQuantity accepts any Enum, so units from other quantity types must be rejected here
      // instead of being passed to the switch.
      if (!(unit is SaltConcentrationUnit unitAsSaltConcentrationUnit))
      {
        throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(SaltConcentrationUnit)} is supported.", nameof(unit));
      }

      return ToUnit(unitAsSaltConcentrationUnit);
    }

    /// <inheritdoc cref="IQuantity.ToUnit(UnitsNet.UnitSystem)"/>
    IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
    {
      return ToUnit(unitSystem);
    }

    /// <inheritdoc/>
    IQuantity<SaltConcentrationUnit> IQuantity<SaltConcentrationUnit>.ToUnit(SaltConcentrationUnit unit) => ToUnit(unit);

    /// <inheritdoc/>
    IQuantity<SaltConcentrationUnit> IQuantity<SaltConcentrationUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);
  }

  public partial struct SaltConcentration : IComparable<SaltConcentration> {
    /// <summary>
    ///     Compare equality to another SaltConcentration within the given absolute or relative tolerance.
    /// </summary>
    /// <param name="other">The other quantity to compare to.</param>
    /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
    /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
    /// <returns>True if the values are equal within the given tolerance; otherwise false.</returns>
    public bool Equals(SaltConcentration other, double tolerance, ComparisonType comparisonType) {
      // A tolerance of zero is allowed and asks for an exact match after conversion. Only a
      // negative tolerance throws.
      if (tolerance < 0)
        throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

      var thisValue = _value;
      // The other quantity is converted into this instance's unit, so the tolerance is read in
      // this unit. An absolute tolerance of 1 means 1 g/cm³ when this is in grams per cubic
      // centimetre, but 1 kg/m³ when it is in kilograms per cubic metre.
      var otherValueInUnitsOfThis = other.As(Unit);
      return Comparison.Equals(thisValue, otherValueInUnitsOfThis, tolerance, comparisonType);
    }

    /// <inheritdoc />
    public int CompareTo(object? obj) {
      // A null argument throws here instead of sorting first, as the plain IComparable contract
      // would allow.
      if (obj is null) throw new ArgumentNullException(nameof(obj));
      if (!(obj is SaltConcentration saltconcentration)) throw new ArgumentException($"Expected type {nameof(SaltConcentration)}.", nameof(obj));
      return CompareTo(saltconcentration);
    }

    /// <inheritdoc />
    public int CompareTo(SaltConcentration other)
    {
      // The other value is converted into this instance's unit before comparing, so 1 g/cm³ and
      // 1000 kg/m³ compare as equal, up to rounding in the conversion factors.
      return _value.CompareTo(other.GetValueAs(Unit));
    }
  }

  public partial struct SaltConcentration : IEquatable<SaltConcentration> {
    /// <inheritdoc />
    public override bool Equals(object? obj) {
      // A null object never equals a struct, so it returns false without attempting a cast.
      if (ReferenceEquals(null, obj))
      {
        return false;
      }

      return obj is SaltConcentration quantity && Equals(quantity);
    }

    /// <inheritdoc />
    public bool Equals(SaltConcentration other) {
      // This is an exact double comparison after conversion. Rounding in a conversion factor can
      // make quantities that are equal in theory compare unequal. Use the tolerance overload for
      // measured data.
      return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
    }

    /// <inheritdoc />
    public override int GetHashCode(){
      // The hash uses the value in the base unit, so the same concentration in two different
      // units gives one hash code.
      return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
    }
  }

  public partial struct SaltConcentration {
    /// <inheritdoc />
    public double As(SaltConcentrationUnit unit) => GetValueAs(unit);
    double IQuantity.As(Enum unit)
    {
      // This applies the same type check as IQuantity.ToUnit(Enum), for the same reason.
      if (!(unit is SaltConcentrationUnit unitAsSaltConcentrationUnit))
      {
        throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(SaltConcentrationUnit)} is supported.", nameof(unit));
      }

      return As(unitAsSaltConcentrationUnit);
    }
  }

  public partial struct SaltConcentration
  {
    /// <summary>
    ///     Creates a <see cref="SaltConcentration" /> from <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.SaltConcentrationUnit" />.
    /// </summary>
    /// <param name="value">The numeric value to create the quantity with.</param>
    /// <param name="fromUnit">The unit representation to create the quantity with.</param>
    /// <exception cref="ArgumentException">
    ///     If unit is <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.SaltConcentrationUnit.Undefined" />.
    /// </exception>
    public static SaltConcentration From(QuantityValue value, SaltConcentrationUnit fromUnit) {
      // This also serves as the factory delegate for QuantityParser. Its signature must stay
      // (QuantityValue, unit) for Parse and TryParse to bind to it.
      return new SaltConcentration((double)value, fromUnit);
    }
  }

  public partial struct SaltConcentration {
    /// <summary>
    ///     Parse a unit string.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    public static SaltConcentrationUnit ParseUnit(string str) => ParseUnit(str, null);

    /// <summary>
    ///     Parse a unit string.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
    public static SaltConcentrationUnit ParseUnit(string str, IFormatProvider? provider) =>
        UnitParser.Default.Parse<SaltConcentrationUnit>(str, provider);
    /// <summary>
    ///     Parse a unit string.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    /// <param name="unit">The parsed unit.</param>
    public static bool TryParseUnit(string str, out SaltConcentrationUnit unit) => TryParseUnit(str, null, out unit);
    /// <summary>
    ///     Parse a unit string.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
    /// <param name="unit">The parsed unit.</param>
    public static bool TryParseUnit(string str, IFormatProvider? provider, out SaltConcentrationUnit unit) {
      // Failure returns false and leaves unit at its default value.
      return UnitParser.Default.TryParse<SaltConcentrationUnit>(str, provider, out unit);
    }

    /// <summary>
    ///     Parse a string with optional unit or unit abbreviation.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    public static SaltConcentration Parse(string str) => Parse(str, null);
    /// <summary>
    ///     Parse a string with optional unit or unit abbreviation.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
    public static SaltConcentration Parse(string str, IFormatProvider? provider)
    {
      // The parser resolves the unit abbreviation through the abbreviation cache, so a unit
      // without a registered abbreviation cannot be parsed.
      return QuantityParser.Default.Parse<SaltConcentration, SaltConcentrationUnit>(
          str,
          provider,
          From);
    }

    /// <summary>
    ///     Try to parse a string with optional unit or unit abbreviation.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    /// <param name="result">Resulting unit quantity if successful.</param>
    public static bool TryParse(string str, out SaltConcentration result) => TryParse(str, null, out result);
    /// <summary>
    ///     Try to parse a string with optional unit or unit abbreviation.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
    /// <param name="result">Resulting unit quantity if successful.</param>
    public static bool TryParse(string? str, IFormatProvider? provider, out SaltConcentration result) {
      // This returns false instead of throwing on bad input; a null string is accepted and simply
      // fails.
      return QuantityParser.Default.TryParse<SaltConcentration, SaltConcentrationUnit>(
          str,
          provider,
          From,
          out result);
    }
  }

  /// <summary>
  ///     Arithmetic operators.
  /// </summary>
  public partial struct SaltConcentration {
    /// <summary>Unary negation operator.</summary>
    public static SaltConcentration operator -(SaltConcentration right)
    {
      // Negation keeps the unit, so negative concentrations are representable and are not clamped.
      return new SaltConcentration(-right.Value, right.Unit);
    }

    /// <summary>Adds two <see cref="SaltConcentration" />.</summary>
    public static SaltConcentration operator +(SaltConcentration left, SaltConcentration right)
    {
      // The result takes the left operand's unit. The right operand is converted into that unit
      // before adding, so 1 g/cm³ + 500 kg/m³ gives 1.5 g/cm³.
      return new SaltConcentration(left.Value + right.GetValueAs(left.Unit), left.Unit);
    }

    /// <summary>Subtracts two <see cref="SaltConcentration" />.</summary>
    public static SaltConcentration operator -(SaltConcentration left, SaltConcentration right)
    {
      // As with addition, the result is expressed in the left operand's unit.
      return new SaltConcentration(left.Value - right.GetValueAs(left.Unit), left.Unit);
    }

    /// <summary>Multiplies a <see cref="SaltConcentration" /> by a <see cref="double" />.</summary>
    public static SaltConcentration operator *(double left, SaltConcentration right)
    {
      return new SaltConcentration(left * right.Value, right.Unit);
    }

    /// <summary>Multiplies a <see cref="SaltConcentration" /> by a <see cref="double" />.</summary>
    public static SaltConcentration operator *(SaltConcentration left, double right)
    {
      return new SaltConcentration(left.Value * right, left.Unit);
    }

    /// <summary>Divides a <see cref="SaltConcentration" /> by a <see cref="double" />.</summary>
    public static SaltConcentration operator /(SaltConcentration left, double right)
    {
      // Dividing by zero produces an infinity or NaN, which the constructor's guard then rejects
      // with an exception; no quantity is returned.
      return new SaltConcentration(left.Value / right, left.Unit);
    }

    /// <summary>Divides a <see cref="SaltConcentration" /> by a <see cref="SaltConcentration" />.</summary>
    public static double operator /(SaltConcentration left, SaltConcentration right)
    {
      // Unit-agnostic
      return left.KilogramsPerCubicMeter / right.KilogramsPerCubicMeter;
    }

    /// <summary>Returns true if left is less or equal to right.</summary>
    public static bool operator <=(SaltConcentration left, SaltConcentration right)
    {
      // Like CompareTo, these comparisons convert the right operand into the left operand's unit.
      return left.Value <= right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if left is greater or equal to right.</summary>
    public static bool operator >=(SaltConcentration left, SaltConcentration right)
    {
      return left.Value >= right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if left is less than right.</summary>
    public static bool operator <(SaltConcentration left, SaltConcentration right)
    {
      return left.Value < right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if left is greater than right.</summary>
    public static bool operator >(SaltConcentration left, SaltConcentration right)
    {
      return left.Value > right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if left is equal to right.</summary>
    public static bool operator ==(SaltConcentration left, SaltConcentration right)
    {
      // Equality delegates to Equals, so it inherits its exact, unit-converted comparison.
      return left.Equals(right);
    }

    /// <summary>Returns true if left is not equal to right.</summary>
    public static bool operator !=(SaltConcentration left, SaltConcentration right)
    {
      return !(left == right);
    }
  }

  public partial struct SaltConcentration {
    /// <summary>
    ///     Retrieves a string representation of the value and unit using the current culture and the "g" format string.
    /// </summary>
    public override string ToString() {
      return ToString("g");
    }

    /// <summary>
    ///     Retrieves a string representation of the value using the given format provider and the "g" format string.
    /// </summary>
    public string ToString(IFormatProvider? provider)
    {
      return ToString("g", provider);
    }

    /// <summary>
    ///    Retrieves a string representation of the value and unit using the current culture and the provided format string.
    /// </summary>
    /// <param name="format">
    ///    The format to use.
    /// </param>
    /// <returns>The value and unit represented as a string.</returns>
    public string ToString(string format)
    {
      // With no provider given, the current UI culture is used, not the current culture, for both
      // the number and the abbreviation.
      return ToString(format, (IFormatProvider?)CultureInfo.CurrentUICulture);
    }

    /// <summary>
    ///     Retrieves a string representation of the value and unit using the given format provider.
    /// </summary>
    /// <param name="format">
    ///    The format to use.
    /// </param>
    /// <param name="provider">The format provider to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" /> if null.</param>
    /// <returns>The value and unit represented as a string.</returns>
    public string ToString(string? format, IFormatProvider? provider)
    {
      return QuantityFormatter.Format<SaltConcentrationUnit>(this, format, provider);
    }

    /// <summary>
    ///     Retrieves a string representation of the value using the provided format provider.
    /// </summary>
    /// <param name="provider">
    ///     The format provider that provides the <see cref="System.Globalization.NumberFormatInfo"/> to use for formatting the value.
    /// </param>
    /// <returns>The value and unit represented as a string.</returns>
    [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
    public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix) {
      var value = Convert.ToDouble(Value);
      // The value in the stored unit decides the number format, so the same quantity can print
      // with different digits in different units.
      var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
      return ToString(provider, format);
    }

    /// <summary>
    ///     Retrieves a string representation of the value and unit using the given format provider.
    /// </summary>
    /// <param name="provider">
    ///     The format provider to use for localization.
    /// </param>
    /// <param name="format">
    ///     The composite format string to use.
    /// </param>
    /// <param name="args">
    ///     Arguments to use with the formatter.
    /// </param>
    /// <returns>The value and unit represented as a string.</returns>
    [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
    public string ToString(IFormatProvider? provider, string format, params object[] args)
    {
      if (format == null) throw new ArgumentNullException(nameof(format));
      if (args == null) throw new ArgumentNullException(nameof(args));

      // When the provider is null, formatting falls back to the current UI culture, as
      // ToString(string) does.
      provider ??= CultureInfo.CurrentUICulture;

      var value = Convert.ToDouble(Value);
      var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
      return string.Format(provider, format, formatArgs);
    }
  }

  public partial struct SaltConcentration : IFormattable
  {
    /// <inheritdoc/>
    public UnitsNet.QuantityInfo<SaltConcentrationUnit> QuantityInfo => Info;

    /// <inheritdoc/>
    UnitsNet.QuantityInfo IQuantity.QuantityInfo => Info;
  }

  public partial struct SaltConcentration
  {
    /// <summary>
    ///     Gets the <see cref="UnitsNet.BaseDimensions" /> for this quantity.
    /// </summary>
    public static UnitsNet.BaseDimensions BaseDimensions { get; } = new UnitsNet.BaseDimensions(-3, 1, 0, 0, 0, 0, 0);

    /// <inheritdoc/>
    public UnitsNet.BaseDimensions Dimensions => BaseDimensions;

    /// <inheritdoc/>
    public QuantityType Type => QuantityType.Undefined;
  }

  public partial struct SaltConcentration
  {
    /// <summary>
    ///     Gets an instance of this quantity with a value of 0 in the base unit <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.SaltConcentrationUnit.KilogramPerCubicMeter" />.
    /// </summary>
    public static SaltConcentration Zero { get; } = new SaltConcentration(0, BaseUnit);

    /// <summary>
    ///     Get the maximum value of this type for the given unit type <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.SaltConcentrationUnit.KilogramPerCubicMeter" />.
    /// </summary>
    [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
    public static SaltConcentration MaxValue { get; } = new SaltConcentration(double.MaxValue, BaseUnit);

    /// <summary>
    ///     Get the minimum value of this type for the given unit type <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.SaltConcentrationUnit.KilogramPerCubicMeter" />.
    /// </summary>
    [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
    public static SaltConcentration MinValue { get; } = new SaltConcentration(double.MinValue, BaseUnit);

    /// <summary>
    ///     Information about the quantity type, such as unit values and names.
    /// </summary>
    public static UnitsNet.QuantityInfo<SaltConcentrationUnit> Info { get; } = new UnitsNet.QuantityInfo<SaltConcentrationUnit>(
        "SaltConcentration",
        new UnitInfo<SaltConcentrationUnit>[] {
          new UnitInfo<SaltConcentrationUnit>(SaltConcentrationUnit.GramPerCubicCentimeter, BaseUnits.Undefined),
          new UnitInfo<SaltConcentrationUnit>(SaltConcentrationUnit.KilogramPerCubicMeter, BaseUnits.Undefined),
          new UnitInfo<SaltConcentrationUnit>(SaltConcentrationUnit.PoundPerBarrel, BaseUnits.Undefined)
        },
        BaseUnit,
        Zero,
        BaseDimensions);
  }

  public partial struct SaltConcentration {
    /// <summary>
    ///     Gets an array of all <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.SaltConcentrationUnit" /> representations.
    /// </summary>
    public static SaltConcentrationUnit[] Units { get; } = Enum.GetValues(typeof(SaltConcentrationUnit)).Cast<SaltConcentrationUnit>().Except(new SaltConcentrationUnit[] {SaltConcentrationUnit.Undefined}).ToArray();
  }
}
