namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities {
  #pragma warning disable 1591
  using System;
  using System.Linq;
  using System.Collections.Generic;
  using System.Globalization;
  using UnitsNet;
  using Talneto.BaselineZ.Utils.UnitSystems.Units;
  using UnitsNet.InternalHelpers;
  #nullable enable
  /// <summary>
  /// A value paired with one of the TensionUnit units. Conversion, arithmetic and comparison all
  /// take place through the base unit PascalPerMeter. A default-constructed instance has no unit
  /// stored and reads as 0 in the base unit.
  /// </summary>
  public struct Tension : IQuantity<TensionUnit>, IEquatable<Tension>, IComparable, IComparable<Tension>, IConvertible {
      UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

      bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

    private readonly double _value;
    /// <summary>
    /// This field is nullable so that default(Tension) can be told apart from an instance that was
    /// constructed. The Unit property maps null to BaseUnit.
    /// </summary>
    private readonly TensionUnit? _unit;
    
    /// <summary>
    /// The order here matters. BaseUnit has to be set before MaxValue, MinValue and Zero are built
    /// with it, and Zero and BaseDimensions have to exist before Info is built from them.
    /// </summary>
    static Tension() {
      BaseUnit = TensionUnit.PascalPerMeter;
      MaxValue = new Tension(double.MaxValue, BaseUnit);
      MinValue = new Tension(double.MinValue, BaseUnit);
      QuantityType = UnitsNet.QuantityType.Undefined;
      // Undefined is left out so that Units lists only units that can actually be used to
      // construct a value.
      Units = Enum.GetValues(typeof(TensionUnit)).Cast<TensionUnit>().Except(new TensionUnit[]{TensionUnit.Undefined}).ToArray();
      Zero = new Tension(0, BaseUnit);
      // The exponents are ordered as in UnitsNet BaseDimensions: length, mass, time and so on.
      // Pa/m is kg·m⁻²·s⁻², which gives length -2, mass 1 and time -2.
      BaseDimensions = new BaseDimensions(-2, 1, -2, 0, 0, 0, 0);
      Info = new QuantityInfo<TensionUnit>("Tension",
                      new UnitInfo<TensionUnit>[]{
                                                                                              new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TensionUnit>(TensionUnit.DynePerCubicCentimeter, BaseUnits.Undefined),
                                                                                              new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TensionUnit>(TensionUnit.KilopascalPerCentimeter, BaseUnits.Undefined),
                                                                                              new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TensionUnit>(TensionUnit.PascalPerFoot, BaseUnits.Undefined),
                                                                                              new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TensionUnit>(TensionUnit.PascalPerMeter, BaseUnits.Undefined),
                                                                                              new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TensionUnit>(TensionUnit.PoundForcePerSquareInchPerFoot, BaseUnits.Undefined),
                                                                                              new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<TensionUnit>(TensionUnit.PoundForcePerSquareInchPerMeter, BaseUnits.Undefined),
                                                                                        }, BaseUnit, Zero, BaseDimensions);
    }

    /// <summary>
    ///     Creates the quantity with the given numeric value and unit.
    /// </summary>
    /// <param name="value">The numeric value to construct this quantity with.</param>
    /// <param name="unit">The unit representation to construct this quantity with.</param>
    /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
    public Tension(double value, TensionUnit unit)
    {
      // Undefined has no conversion factor, so GetValueInBaseUnit would throw later. It is
      // rejected here instead, before the value is kept.
      if(unit == TensionUnit.Undefined) {
        throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
      }

      // NaN and infinities are rejected at construction. Every arithmetic operator builds its
      // result through this constructor, so an overflow or a division by zero throws there rather
      // than producing an infinite Tension.
      _value = Guard.EnsureValidNumber(value, nameof(value));
      _unit = unit;

    }

    /// <inheritdoc cref="Tension(double, TensionUnit)"/>
    public Tension(double value, UnitSystem unitSystem)
    {
      if(unitSystem == null) {
        throw new ArgumentNullException(nameof(unitSystem));
      }

      // Each unit here is registered with BaseUnits.Undefined. Whether any of them matches a given
      // unit system is therefore decided by GetUnitInfosFor, and if none matches the constructor
      // throws below.
      var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

      _value = Guard.EnsureValidNumber(value, nameof(value));
      _unit = firstUnitInfo != null
                                      ? firstUnitInfo.Value
                                      : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
    }

    /// <summary>
    /// The numeric value this quantity was constructed with.
    /// </summary>
    public double Value => _value;

    Enum IQuantity.Unit => Unit;

    /// <summary>
    ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
    /// </summary>
    public TensionUnit Unit => _unit.GetValueOrDefault(BaseUnit);

    /// <summary>
    /// The <see cref="UnitsNet.QuantityInfo{TUnitType}"/> for this quantity. This is the static version of IQuantity.QuantityInfo.
    /// </summary>
    public static QuantityInfo<TensionUnit> Info { get; }

    /// <summary>
    ///     The <see cref="UnitsNet.BaseDimensions" /> for this quantity.
    /// </summary>
    public static BaseDimensions BaseDimensions { get; }

    /// <summary>
    /// The <see cref="UnitsNet.QuantityInfo{TUnitType}"/> for this quantity.
    /// </summary>
    public QuantityInfo<TensionUnit> QuantityInfo => Info;

    /// <summary>
    /// The <see cref="UnitsNet.QuantityInfo{TUnitType}"/> for this quantity. This is the static version of IQuantity.QuantityInfo.
    /// </summary>
    QuantityInfo IQuantity.QuantityInfo => Info;

    /// <summary>
    ///     The <see cref="UnitsNet.BaseDimensions" /> for this quantity.
    /// </summary>
    public BaseDimensions Dimensions => BaseDimensions;

    /// <summary>
    ///     The type of this quantity.
    /// </summary>
    public QuantityType Type => UnitsNet.QuantityType.Undefined;

    /// <summary>
    ///     The base unit of Tension, which is PascalPerMeter. All conversions go via this value.
    /// </summary>
    public static TensionUnit BaseUnit { get; }

    /// <summary>
    ///     Represents the largest possible value of Tension
    /// </summary>
    [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
    public static Tension MaxValue { get; }

    /// <summary>
    ///     Represents the smallest possible value of Tension
    /// </summary>
    [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
    public static Tension MinValue { get; }

    /// <summary>
    ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
    /// </summary>
    [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
    public static QuantityType QuantityType { get; }

    /// <summary>
    ///     All units of measurement for the Tension.
    /// </summary>
    public static TensionUnit[] Units { get; }

    /// <summary>
    ///     Gets an instance of this quantity with a value of 0 in the base unit PascalPerMeter.
    /// </summary>
    public static Tension Zero { get; }

    #region Conversion Properties

    /// <summary>
    ///     Get Tension in DynesPerCubicCentimeter.
    /// </summary>
    public double DynesPerCubicCentimeter => As(TensionUnit.DynePerCubicCentimeter);

    /// <summary>
    ///     Get Tension in KilopascalsPerCentimeter.
    /// </summary>
    public double KilopascalsPerCentimeter => As(TensionUnit.KilopascalPerCentimeter);

    /// <summary>
    ///     Get Tension in PascalsPerFoot.
    /// </summary>
    public double PascalsPerFoot => As(TensionUnit.PascalPerFoot);

    /// <summary>
    ///     Get Tension in PascalsPerMeter.
    /// </summary>
    public double PascalsPerMeter => As(TensionUnit.PascalPerMeter);

    /// <summary>
    ///     Get Tension in PoundForcesPerSquareInchPerFoot.
    /// </summary>
    public double PoundForcesPerSquareInchPerFoot => As(TensionUnit.PoundForcePerSquareInchPerFoot);

    /// <summary>
    ///     Get Tension in PoundForcesPerSquareInchPerMeter.
    /// </summary>
    public double PoundForcesPerSquareInchPerMeter => As(TensionUnit.PoundForcePerSquareInchPerMeter);

    #endregion

    /// <summary>
    ///     Returns the default abbreviation for the given unit, using the default culture.
    /// </summary>
    /// <param name="unit">The unit to get the abbreviation for.</param>
    /// <returns>The default unit abbreviation.</returns>
    public static string GetAbbreviation(TensionUnit unit) {
      return GetAbbreviation(unit, null);
    }

    /// <summary>
    ///     Returns the default abbreviation for the given unit, using the given format provider for localization.
    /// </summary>
    /// <param name="unit">The unit to get the abbreviation for.</param>
    /// <param name="provider">The <see cref="IFormatProvider"/> to use when looking up the unit abbreviation.</param>
    /// <returns>The default unit abbreviation.</returns>
    public static string GetAbbreviation(TensionUnit unit, IFormatProvider? provider) {
      return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
    }

    #region Static Factory Methods

    /// <summary>
    ///     Get Tension from DynesPerCubicCentimeter.
    /// </summary>
    public static Tension FromDynesPerCubicCentimeter(QuantityValue dynespercubiccentimeter) {
      double value = (double) dynespercubiccentimeter;
      return new Tension(value, TensionUnit.DynePerCubicCentimeter);
    }
    /// <summary>
    ///     Get Tension from KilopascalsPerCentimeter.
    /// </summary>
    public static Tension FromKilopascalsPerCentimeter(QuantityValue kilopascalspercentimeter) {
      double value = (double) kilopascalspercentimeter;
      return new Tension(value, TensionUnit.KilopascalPerCentimeter);
    }
    /// <summary>
    ///     Get Tension from PascalsPerFoot.
    /// </summary>
    public static Tension FromPascalsPerFoot(QuantityValue pascalsperfoot) {
      double value = (double) pascalsperfoot;
      return new Tension(value, TensionUnit.PascalPerFoot);
    }
    /// <summary>
    ///     Get Tension from PascalsPerMeter.
    /// </summary>
    public static Tension FromPascalsPerMeter(QuantityValue pascalspermeter) {
      double value = (double) pascalspermeter;
      return new Tension(value, TensionUnit.PascalPerMeter);
    }
    /// <summary>
    ///     Get Tension from PoundForcesPerSquareInchPerFoot.
    /// </summary>
    public static Tension FromPoundForcesPerSquareInchPerFoot(QuantityValue poundforcespersquareinchperfoot) {
      double value = (double) poundforcespersquareinchperfoot;
      return new Tension(value, TensionUnit.PoundForcePerSquareInchPerFoot);
    }
    /// <summary>
    ///     Get Tension from PoundForcesPerSquareInchPerMeter.
    /// </summary>
    public static Tension FromPoundForcesPerSquareInchPerMeter(QuantityValue poundforcespersquareinchpermeter) {
      double value = (double) poundforcespersquareinchpermeter;
      return new Tension(value, TensionUnit.PoundForcePerSquareInchPerMeter);
    }
    /// <summary>
    ///     Dynamically convert from value and unit enum <see cref="TensionUnit" /> to <see cref="Tension" />.
    /// </summary>
    /// <param name="value">Value to convert from.</param>
    /// <param name="fromUnit">Unit to convert from.</param>
    /// <returns>Tension unit value.</returns>
    public static Tension From(QuantityValue value, TensionUnit fromUnit) {
      return new Tension((double)value, fromUnit);
    }
    #endregion

    #region Static Parse Methods

    /// <summary>
    ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", using the default culture.
    /// </summary>
    /// <param name="str">
    ///     String to parse. Typically in the form: {number} {unit}
    /// </param>
    /// <returns>Tension.</returns>
    public static Tension Parse(string str)
    {
      return Parse(str, null);
    }

    /// <summary>
    ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", and
    ///     specifying the exact unit(s) in which to parse. This is commonly used with
    ///     <see cref="QuantityInfo.UnitInfos" />.
    /// </summary>
    /// <remarks>
    ///     <para>
    ///     Every unit has a default abbreviation (in <see cref="CultureInfo.InvariantCulture"/>), but units that have more than one optional abbreviation can be specified as a semicolon (;) separated list.
    ///     See https://github.com/angularsen/UnitsNet/wiki/UnitStrings for a list of default supported unit abbreviations for each language.
    ///     </para>
    ///     <para>
    ///     If using a comma (,) or semicolon (;) as decimal separator, the list separator should be set to another character than "," and ";" to avoid ambiguity.
    ///     This is usually the case for cultures using comma as decimal separator and thus making a space the list separator - but be careful for cultures also using space as group separator!
    ///     UnitsNet.UnitParser.SetDefaultListSeparator is a workaround to change the list separator for the current culture to not conflict with the decimal separator.
    ///     </para>
    /// </remarks>
    /// <param name="str">
    ///     String to parse. Typically in the form: {number} {unit}
    /// </param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitAbbreviationsCache.InvariantCulture"/>  if null.</param>
    /// <returns>Tension.</returns>
    /// <exception cref="ArgumentNullException">If <paramref name="str" /> is null.</exception>
    /// <exception cref="AmbiguousUnitParseException">If more than one unit uses the same unit abbreviation.</exception>
    /// <exception cref="UnitsNetException">
    ///     Error parsing string.
    /// </exception>
    public static Tension Parse(string str, IFormatProvider? provider)
    {
      return QuantityParser.Default.Parse<Tension, TensionUnit>(
        str,
        provider,
        From);
    }

    /// <summary>
    ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;", using the default culture.
    /// </summary>
    /// <param name="str">
    ///     String to parse. Typically in the form: {number} {unit}
    /// </param>
    /// <param name="result">Resulting unit quantity if successful, otherwise default.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public static bool TryParse(string? str, out Tension result)
    {
      return TryParse(str, null, out result);
    }

    /// <summary>
    ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;",
    ///     and specifying the exact unit(s) in which to parse. This is commonly used with
    ///     <see cref="QuantityInfo.UnitInfos" />.
    /// </summary>
    /// <remarks>
    ///     <para>
    ///     Every unit has a default abbreviation (in <see cref="CultureInfo.InvariantCulture"/>), but units that have more than one optional abbreviation can be specified as a semicolon (;) separated list.
    ///     See https://github.com/angularsen/UnitsNet/wiki/UnitStrings for a list of default supported unit abbreviations for each language.
    ///     </para>
    ///     <para>
    ///     If using a comma (,) or semicolon (;) as decimal separator, the list separator should be set to another character than "," and ";" to avoid ambiguity.
    ///     This is usually the case for cultures using comma as decimal separator and thus making a space the list separator - but be careful for cultures also using space as group separator!
    ///     UnitsNet.UnitParser.SetDefaultListSeparator is a workaround to change the list separator for the current culture to not conflict with the decimal separator.
    ///     </para>
    /// </remarks>
    /// <param name="str">
    ///     String to parse. Typically in the form: {number} {unit}
    /// </param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitAbbreviationsCache.InvariantCulture"/>  if null.</param>
    /// <param name="result">Resulting unit quantity if successful, otherwise default.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public static bool TryParse(string? str, IFormatProvider? provider, out Tension result)
    {
      return QuantityParser.Default.TryParse<Tension, TensionUnit>(
        str,
        provider,
        From,
        out result);
    }

    /// <summary>
    ///     Parse a unit string, using the default culture.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    /// <returns>Tension unit abbreviation.</returns>
    public static TensionUnit ParseUnit(string str) {
      return ParseUnit(str, null);
    }

    /// <summary>
    ///     Parse a unit string.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitAbbreviationsCache.InvariantCulture"/> if null.</param>
    /// <returns>Tension unit abbreviation.</returns>
    /// <exception cref="ArgumentNullException">If <paramref name="str" /> is null.</exception>
    /// <exception cref="AmbiguousUnitParseException">If more than one unit uses the same unit abbreviation.</exception>
    /// <exception cref="UnitsNetException">
    ///     If anything unexpected failed. Typically caused by invalid inputs.
    ///     This method will try to recognize something that represents a unit. If the <see paramref="provider" /> is set to <see cref="UnitAbbreviationsCache.InvariantCulture"/>,
    ///     then units of any culture can is recognized. If the <see paramref="provider" /> is set to a specific culture, then units of that culture are recognized in addition to
    ///     the invariant culture.
    /// </exception>
    public static TensionUnit ParseUnit(string str, IFormatProvider? provider) {
      return UnitParser.Default.Parse<TensionUnit>(str, provider);
    }

    /// <summary>
    ///     Try to parse a unit string, using the default culture.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    /// <param name="unit">Resulting unit if successful, otherwise default.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public static bool TryParseUnit(string str, out TensionUnit unit) {
      return TryParseUnit(str, null, out unit);
    }

    /// <summary>
    ///     Try to parse a unit string.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="UnitAbbreviationsCache.InvariantCulture"/> if null.</param>
    /// <param name="unit">Resulting unit if successful, otherwise default.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public static bool TryParseUnit(string str, IFormatProvider? provider, out TensionUnit unit) {
      return UnitParser.Default.TryParse<TensionUnit>(str, provider, out unit);
    }
    #endregion
    #region Arithmetic Operators

    /// <summary>Negate the value.</summary>
    public static Tension operator -(Tension right)
    {
      return new Tension(-right.Value, right.Unit);
    }

    /// <summary>Get <see cref="Tension"/> from adding two <see cref="Tension"/>.</summary>
    public static Tension operator +(Tension left, Tension right)
    {
      // The result keeps the unit of the left operand, and the right operand is converted into
      // that unit. So a + b and b + a can differ in unit, and in rounding, even though they are
      // equal in magnitude.
      return new Tension(left.Value + right.GetValueAs(left.Unit), left.Unit);
    }

    /// <summary>Get <see cref="Tension"/> from subtracting two <see cref="Tension"/>.</summary>
    public static Tension operator -(Tension left, Tension right)
    {
      return new Tension(left.Value - right.GetValueAs(left.Unit), left.Unit);
    }

    /// <summary>Get <see cref="Tension"/> from multiplying value and <see cref="Tension"/>.</summary>
    public static Tension operator *(double left, Tension right)
    {
      return new Tension(left * right.Value, right.Unit);
    }

    /// <summary>Get <see cref="Tension"/> from multiplying value and <see cref="Tension"/>.</summary>
    public static Tension operator *(Tension left, double right)
    {
      return new Tension(left.Value * right, left.Unit);
    }

    /// <summary>Get <see cref="Tension"/> from dividing by value.</summary>
    public static Tension operator /(Tension left, double right)
    {
      // Dividing by zero gives an infinite or NaN value, which the constructor rejects with an
      // exception.
      return new Tension(left.Value / right, left.Unit);
    }

    /// <summary>Get ratio value from dividing <see cref="Tension"/> by <see cref="Tension"/>.</summary>
    public static double operator /(Tension left, Tension right)
    {
      // Both sides are taken in the base unit, so the ratio does not depend on the units either
      // side was stored in. The ratio is returned as a raw double, so division by a zero Tension
      // gives infinity or NaN without throwing.
      return left.PascalsPerMeter / right.PascalsPerMeter;
    }

    #endregion

    #region Comparison Operators

    /// <summary>Returns true if less or equal to.</summary>
    public static bool operator <=(Tension left, Tension right)
    {
      // The right side is converted into the left unit before the comparison. Values that are
      // equal across units can still fail to compare as equal after rounding.
      return left.Value <= right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if greater than or equal to.</summary>
    public static bool operator >=(Tension left, Tension right)
    {
      return left.Value >= right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if less than.</summary>
    public static bool operator <(Tension left, Tension right)
    {
      return left.Value < right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if greater than.</summary>
    public static bool operator >(Tension left, Tension right)
    {
      return left.Value > right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if exactly equal.</summary>
    public static bool operator ==(Tension left, Tension right)
    {
      // This is exact equality after conversion into the base unit. For example, 1 PascalPerFoot
      // compared with 3.2808... PascalPerMeter may be unequal by rounding, so use the tolerance
      // overload for values that came from conversions.
      return left.Equals(right);
    }

    /// <summary>Returns true if not exactly equal.</summary>
    public static bool operator !=(Tension left, Tension right)
    {
      return !(left == right);
    }

    /// <summary>
    ///     Compare <see cref="Tension"/> based on their value.
    /// </summary>
    public int CompareTo(object? obj)
    {
      if(obj is null) throw new ArgumentNullException(nameof(obj));
      // Any object that is not a Tension, including a boxed value of another quantity, is an error
      // here instead of an ordering.
      if(!(obj is Tension objTyped)) throw new ArgumentException("Expected type Tension.", nameof(obj));
      return CompareTo(objTyped);
    }

    /// <summary>
    ///     Compare <see cref="Tension"/> based on their value.
    /// </summary>
    public int CompareTo(Tension other)
    {
      // Double.CompareTo orders NaN first, but NaN cannot be stored because the constructor
      // rejects it.
      return _value.CompareTo(other.GetValueAs(this.Unit));
    }

    /// <summary>
    ///     Returns true if <see cref="Value"/> is equal to the value of <paramref name="obj"/>.
    /// </summary>
    public override bool Equals(object? obj)
    {
      if(obj is null || !(obj is Tension objTyped))
      {
        return false;
      }

      return Equals(objTyped);
    }

    /// <inheritdoc cref="Equals(object)"/>
    public bool Equals(Tension other)
    {
      // This is exact double equality with no tolerance. Both values are converted to the
      // base unit, so a.Equals(b) and b.Equals(a) agree.
      return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
    }

    /// <summary>
    ///     <para>
    ///     Compare equality to another Tension within the given absolute or relative tolerance.
    ///     </para>
    ///     <para>
    ///     See https://en.wikipedia.org/wiki/Relative_change_and_difference#Comparison_between_relative_and_absolute_change for more info.
    ///     </para>
    /// </summary>
    /// <param name="other">The other quantity to compare to.</param>
    /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
    /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
    /// <returns>True if the magnitude of the quantities are equal within the given tolerance.</returns>
    public bool Equals(Tension other, double tolerance, ComparisonType comparisonType)
    {
      // A negative tolerance could never be met, so it is treated as a caller error rather than
      // returning false.
      if(tolerance < 0)
        throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

      double thisValue = (double)this.Value;
      double otherValueInThisUnits = other.As(this.Unit);

      return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
    }

    /// <summary>
    ///     Returns the hash code for this instance.
    /// </summary>
    public override int GetHashCode()
    {
      // The hash uses the value in the base unit. Two values that are equal in different
      // units, such as 1 kPa/cm and 100000 Pa/m, therefore hash alike, as Equals requires.
      return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
    }

    #endregion

    #region Conversion Methods

    /// <summary>
    ///     Convert to the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>Value converted to the specified unit.</returns>
    public double As(TensionUnit unit) {
      // When the units match, the stored value is returned with no conversion arithmetic.
      if(Unit == unit)
        return Convert.ToDouble(Value);
      return Convert.ToDouble(GetValueAs(unit));
    }

    /// <summary>
    ///     Convert to the first unit of the given unit system.
    /// </summary>
    /// <returns>Value converted to the unit found for <paramref name="unitSystem" />.</returns>
    public double As(UnitSystem unitSystem) {
      if(unitSystem == null)
        throw new ArgumentNullException(nameof(unitSystem));

      var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
      if(firstUnitInfo == null)
        throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

      return As(firstUnitInfo.Value);
    }

    double IQuantity.As(Enum unit) {
      // Only TensionUnit is accepted. A unit enum from another quantity is rejected instead of
      // being converted.
      if(!(unit is TensionUnit unitAsTensionUnit))
        throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TensionUnit)} is supported.", nameof(unit));

      return As(unitAsTensionUnit);
    }

    /// <summary>
    ///     Converts this Tension to another Tension with the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>A Tension with the specified unit.</returns>
    public Tension ToUnit(TensionUnit unit) {
      // The value is converted first and then wrapped. Converting to the same unit returns an
      // equal copy with no rounding.
      var convertedValue = GetValueAs(unit);
      return new Tension(convertedValue, unit);
    }

    IQuantity IQuantity.ToUnit(Enum unit) {
      if(!(unit is TensionUnit unitAsTensionUnit))
        throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(TensionUnit)} is supported.", nameof(unit));

      return ToUnit(unitAsTensionUnit);
    }

    /// <summary>
    ///     Converts this Tension to the first unit of the given unit system.
    /// </summary>
    /// <returns>A Tension with the unit found for <paramref name="unitSystem" />.</returns>
    public Tension ToUnit(UnitSystem unitSystem) {
      if(unitSystem == null)
        throw new ArgumentNullException(nameof(unitSystem));

      var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
      if(firstUnitInfo == null)
        throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

      return ToUnit(firstUnitInfo.Value);
    }

    IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

    IQuantity<TensionUnit> IQuantity<TensionUnit>.ToUnit(TensionUnit unit) => ToUnit(unit);

    IQuantity<TensionUnit> IQuantity<TensionUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

    /// <summary>
    /// Converts the current value + unit to the base unit.
    /// This is typically the first step in converting from one unit to another.
    /// </summary>
    /// <returns>The value in the base unit representation.</returns>
    private double GetValueInBaseUnit()
    {
      switch(Unit)
      {
        // Dynes per cubic centimetre to pascals per metre: one dyne/cm² is 1e-5 N over 1e-4 m²,
        // that is 0.1 Pa, and dividing by 1e-2 m per cm gives the factor 1e-5/1e-6 = 10. So 3
        // dyn/cm³ becomes 30 Pa/m.
        case TensionUnit.DynePerCubicCentimeter: return _value*1e-5/1e-6;
        // One kilopascal per centimetre is 1e3 Pa over 1e-2 m, so the factor is 1e5. For example,
        // 0.2 kPa/cm becomes 20000 Pa/m.
        case TensionUnit.KilopascalPerCentimeter: return (_value) * 1e5;
        // A foot is 0.3048 m, so a gradient per foot is divided by 0.3048 to get the gradient per
        // metre. For example, 3.048 Pa/ft becomes 10 Pa/m.
        case TensionUnit.PascalPerFoot: return (_value) / 3.048e-01;
        case TensionUnit.PascalPerMeter: return _value;
        // This step scales psi to pascals and then per-foot to per-metre. For example, 1 psi/ft
        // gives 6894.757... / 0.3048 ≈ 22620.6 Pa/m.
        case TensionUnit.PoundForcePerSquareInchPerFoot: return _value*6.89475729316836e3/3.048e-01;
        case TensionUnit.PoundForcePerSquareInchPerMeter: return _value*6.89475729316836e3;
        // Only reached for Undefined, which both constructors reject, or for an enum value that
        // has no case here. A new TensionUnit member needs a case in this switch and in
        // GetValueAs.
        default:
          throw new NotImplementedException($"Can not convert {Unit} to base units.");
      }
    }

    internal Tension ToBaseUnit()
    {
      var baseUnitValue = GetValueInBaseUnit();
      return new Tension(baseUnitValue, BaseUnit);
    }

    private double GetValueAs(TensionUnit unit)
    {
      // When the units already match, the stored value is returned untouched. This skips the two
      // floating-point steps, so same-unit comparison and equality are exact.
      if(Unit == unit)
        return _value;

      // Every conversion goes through PascalPerMeter in two steps. This keeps one factor per unit
      // instead of one factor per pair of units, at the cost of a second rounding.
      var baseUnitValue = GetValueInBaseUnit();

      switch(unit)
      {
        // Each case here is the exact inverse of the matching case in GetValueInBaseUnit. A change
        // to one factor must be mirrored in the other, or a round trip will drift away from the
        // input.
        case TensionUnit.DynePerCubicCentimeter: return baseUnitValue/1e-5*1e-6;
        case TensionUnit.KilopascalPerCentimeter: return (baseUnitValue) / 1e5;
        case TensionUnit.PascalPerFoot: return (baseUnitValue) * 3.048e-01;
        case TensionUnit.PascalPerMeter: return baseUnitValue;
        // For example, 22620.6 Pa/m is divided by 6894.757... and multiplied by 0.3048, which
        // gives about 1 psi/ft.
        case TensionUnit.PoundForcePerSquareInchPerFoot: return baseUnitValue/6.89475729316836e3*3.048e-01;
        case TensionUnit.PoundForcePerSquareInchPerMeter: return baseUnitValue/6.89475729316836e3;
        default:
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
    ///     Get default string representation of value and unit.
    /// </summary>
    /// <param name="provider">Format to use for localization. Pass <see cref="CultureInfo"/> to set culture to use for localization.</param>
    /// <returns>String representation.</returns>
    public string ToString(IFormatProvider? provider)
    {
        return ToString("g", provider);
    }

    /// <summary>
    ///     Obsolete. Rounded to 3 significant digits, which could include all the decimals depending on how large the number
    ///     is.
    ///     Example: 3.00005 psi → 3 psi, 3324.23 kg → 3.32 t, 1e-10 m → 0 m
    ///     and 5.0123e-10 m → 5.01e-10 m
    /// </summary>
    /// <param name="provider">Format to use for localization. Pass <see cref="CultureInfo"/> to set culture to use for localization.</param>
    /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
    /// <returns>String representation.</returns>
    [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
    public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
    {
      var value = Convert.ToDouble(Value);
      var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
      return ToString(provider, format);
    }

    /// <summary>
    ///     Gets the default string representation of value and unit using the specified format provider.
    /// </summary>
    /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture"/> if null. Pass <see cref="CultureInfo"/> to set culture to use for localization.</param>
    /// <param name="format">String format.</param>
    /// <param name="args">Optional arguments for string format. Value is passed in as first argument.</param>
    [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
    public string ToString(IFormatProvider? provider, string format, params object[] args)
    {
      if (format == null)
        throw new ArgumentNullException(nameof(format));
      if (args == null)
        throw new ArgumentNullException(nameof(args));

      // A null provider falls back to the UI culture here, whereas the parse methods document a
      // fallback to invariant culture.
      provider = provider ?? CultureInfo.CurrentUICulture;

      var value = Convert.ToDouble(Value);

      // The converted value is passed as the first format argument, followed by the unit arguments
      // and the caller's args.
      var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
      return string.Format(provider, format, formatArgs);
    }

    /// <summary>
    /// Get string representation of value and unit. Using current UI culture.
    /// </summary>
    /// <param name="format">String format to use, defaults to "g". See UnitsNet.Quantity.GetToStringFormat.</param>
    /// <returns>String representation.</returns>
    public string ToString(string format)
    {
        return ToString(format, CultureInfo.CurrentUICulture);
    }

    /// <summary>
    ///     Gets the string representation of value and unit using the given format provider.
    /// </summary>
    /// <param name="format">String format to use, defaults to "g". See UnitsNet.Quantity.GetToStringFormat.</param>
    /// <param name="provider">Format to use for localization. Pass <see cref="CultureInfo"/> to set culture to use for localization.</param>
    /// <returns>String representation.</returns>
    public string ToString(string? format, IFormatProvider? provider)
    {
        return QuantityFormatter.Format(this, format, provider);
    }
    #endregion

    #region IConvertible Methods

    TypeCode IConvertible.GetTypeCode()
    {
      return TypeCode.Object;
    }

    bool IConvertible.ToBoolean(IFormatProvider? provider)
    {
      throw new InvalidCastException($"Converting {typeof(Tension)} to bool is not supported.");
    }

    byte IConvertible.ToByte(IFormatProvider? provider)
    {
      // Only the numeric value is converted, in whatever unit it is stored in. The result is not
      // in the base unit. Convert.ToByte rounds and throws OverflowException when the value falls
      // outside the byte range.
      return Convert.ToByte(_value);
    }

    char IConvertible.ToChar(IFormatProvider? provider)
    {
      throw new InvalidCastException($"Converting {typeof(Tension)} to char is not supported.");
    }

    DateTime IConvertible.ToDateTime(IFormatProvider? provider)
    {
      throw new InvalidCastException($"Converting {typeof(Tension)} to DateTime is not supported.");
    }

    decimal IConvertible.ToDecimal(IFormatProvider? provider)
    {
      // Convert.ToDecimal throws OverflowException for magnitudes beyond the decimal range.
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
      // The same stored-unit value is used here. The conversion rounds to the nearest integer,
      // with ties going to even, and throws on overflow.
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
      // Only this quantity and its metadata types are supported. Every other target type throws
      // InvalidCastException.
      if (conversionType == typeof(Tension))
        return this;
      else if (conversionType == typeof(TensionUnit))
        return Unit;
      else if (conversionType == typeof(QuantityType))
        return QuantityType;
      else if (conversionType == typeof(QuantityInfo))
        return Tension.Info;
      else if (conversionType == typeof(BaseDimensions))
        return Tension.BaseDimensions;
      else
        throw new InvalidCastException($"Converting {typeof(Tension)} to {conversionType} is not supported.");
    }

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
    #endregion
  }
}
#pragma warning restore 1591
#nullable restore
