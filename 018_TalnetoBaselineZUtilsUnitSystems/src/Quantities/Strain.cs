using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using UnitsNet;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
  /// <summary>
  ///     Strain.
  /// </summary>
	public struct Strain : UnitsNet.IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit>, UnitsNet.IQuantity, IFormattable, IEquatable<Strain>, IComparable, IComparable<Strain>, IConvertible
  {
      UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

      bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

    /// <summary>
    ///     The numeric value this quantity was constructed with.
    /// </summary>
    private readonly double _value;

    /// <summary>
    ///     The unit this quantity was constructed with -or- <c>null</c> if default ctor was used.
    /// </summary>
    private readonly StrainUnit? _unit;

    /// <summary>
    /// The order matters: BaseUnit must be set before MaxValue, MinValue and Zero are built, and
    /// Zero before Info, because each later line reads the earlier one.
    /// </summary>
    static Strain()
    {
      BaseDimensions = UnitsNet.BaseDimensions.Dimensionless;
      BaseUnit = StrainUnit.One;
      MaxValue = new Strain(double.MaxValue, BaseUnit);
      MinValue = new Strain(double.MinValue, BaseUnit);
      QuantityType = UnitsNet.QuantityType.Undefined;
      // Units lists every enum member except Undefined, so callers that iterate it never see the
      // value the constructors reject.
      Units = ((IEnumerable) Enum.GetValues(typeof (StrainUnit))).Cast<StrainUnit>().Except(new StrainUnit[] { StrainUnit.Undefined }).ToArray();
      Zero = new Strain(0, BaseUnit);
      // Every unit is registered with BaseUnits.Undefined, so a lookup by unit system can only
      // match units whose base units are undefined.
      Info = new UnitsNet.QuantityInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit>("Strain",
                new UnitsNet.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit>[] {
                  new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit.MeterPerMeter, UnitsNet.BaseUnits.Undefined),
                  new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit.Micro, UnitsNet.BaseUnits.Undefined),
                  new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit.MicrometerPerMeter, UnitsNet.BaseUnits.Undefined),
                  new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit.Milli, UnitsNet.BaseUnits.Undefined),
                  new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit.MillimeterPerMeter, UnitsNet.BaseUnits.Undefined),
                  new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit.Nano, UnitsNet.BaseUnits.Undefined),
                  new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit.NanometerPerMeter, UnitsNet.BaseUnits.Undefined),
                  new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit.One, UnitsNet.BaseUnits.Undefined),
                  new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit.Percent, UnitsNet.BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
    }

    /// <summary>
    ///     Creates the quantity with a value and unit.
    /// </summary>
    /// <param name="value">The value to construct this quantity with.</param>
    /// <param name="unit">The unit representation to construct this quantity with.</param>
    /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
    public Strain(double value, StrainUnit unit)
    {
      // Undefined is rejected here, so every constructed Strain holds a real unit. Only the
      // default constructor leaves _unit null.
      if(unit == StrainUnit.Undefined)
        throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));
      // The guard throws ArgumentException for NaN or infinity, so every operator that builds a
      // new Strain also throws when its result overflows or is NaN.
      _value = Guard.EnsureValidNumber(value, nameof(value));
      _unit = unit;
    }

    /// <summary>
    ///     Creates the quantity with a value and unit.
    /// </summary>
    /// <param name="value">The value to construct this quantity with.</param>
    /// <param name="unitSystem">The unit system to create the quantity with.</param>
    /// <exception cref="ArgumentException">
    ///     If value is NaN or Infinity -or-
    ///     If no conversion exists when converting to the given <see cref="unitSystem"/>.
    /// </exception>
    public Strain(double value, UnitsNet.UnitSystem unitSystem)
    {
      // This takes the first unit matching the system's base units. The order of the Info array
      // therefore decides which unit wins when several match.
      if(unitSystem == null)
        throw new ArgumentNullException(nameof(unitSystem));
      var units = Info.GetUnitInfosFor(unitSystem.BaseUnits);
      var firstUnitInfo = units.FirstOrDefault();
      _value = Guard.EnsureValidNumber(value, nameof(value));
      // The value is stored as given and is not converted; only the unit is chosen from the unit
      // system.
      _unit = firstUnitInfo != null
        ? firstUnitInfo.Value
        : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
    }

    /// <summary>
    ///     Information about this quantity type, such as unit values and names.
    /// </summary>
    public static UnitsNet.QuantityInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit> Info { get; }

    /// <summary>
    ///     Dimensional analysis represented by the seven fundamental dimensions: Length [L], Mass [M], Time [T], Electric
    ///     current [I], Temperature [Θ], Amount of substance [N] and Luminous intensity [J].
    /// </summary>
    public static UnitsNet.BaseDimensions BaseDimensions { get; }

    /// <summary>
    ///     The base unit of Strain, which is One. All conversions go via this value.
    /// </summary>
    public static Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit BaseUnit { get; }

    /// <summary>
    ///     Represents the largest possible value of Strain
    /// </summary>
    [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
    public static Strain MaxValue { get; }

    /// <summary>
    ///     Represents the smallest possible value of Strain
    /// </summary>
    [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
    public static Strain MinValue { get; }

    /// <summary>
    ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
    /// </summary>
    [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
    public static UnitsNet.QuantityType QuantityType { get; }

    /// <summary>
    ///     All units of measurement for the Strain quantity.
    /// </summary>
    public static Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit[] Units { get; }

    /// <summary>
    ///     Gets an instance of this quantity with a value of 0 in the base unit One.
    /// </summary>
    public static Strain Zero { get; }

    #region Properties

    /// <summary>
    ///     The numeric value this quantity was constructed with.
    /// </summary>
    public double Value => _value;

    /// <summary>
    ///     The unit representation this quantity was constructed with.
    /// </summary>
    Enum UnitsNet.IQuantity.Unit => Unit;

    /// <summary>
    ///     The unit representation this quantity was constructed with or the <see cref="BaseUnit" /> if default ctor was used.
    /// </summary>
    public StrainUnit Unit => _unit.GetValueOrDefault(BaseUnit);

    /// <summary>
    ///     The <see cref="UnitsNet.QuantityInfo" /> of this quantity.
    /// </summary>
    public UnitsNet.QuantityInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit> QuantityInfo => Info;

    /// <summary>
    ///     The <see cref="UnitsNet.QuantityInfo" /> of this quantity.
    /// </summary>
    UnitsNet.QuantityInfo UnitsNet.IQuantity.QuantityInfo => Info;

    /// <summary>
    ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
    /// </summary>
    public UnitsNet.QuantityType Type => UnitsNet.QuantityType.Undefined;

    /// <summary>
    ///     Dimensional analysis represented by the seven fundamental dimensions: Length [L], Mass [M], Time [T], Electric
    ///     current [I], Temperature [Θ], Amount of substance [N] and Luminous intensity [J].
    /// </summary>
    public UnitsNet.BaseDimensions Dimensions => BaseDimensions;

    #endregion

    #region Conversion Properties

    /// <summary>
    ///     Get Strain in <see cref="StrainUnit.MeterPerMeter" />.
    /// </summary>
    public double MetersPerMeter => As(StrainUnit.MeterPerMeter);

    /// <summary>
    ///     Get Strain in <see cref="StrainUnit.Micro" />.
    /// </summary>
    public double Micros => As(StrainUnit.Micro);

    /// <summary>
    ///     Get Strain in <see cref="StrainUnit.MicrometerPerMeter" />.
    /// </summary>
    public double MicrometersPerMeter => As(StrainUnit.MicrometerPerMeter);

    /// <summary>
    ///     Get Strain in <see cref="StrainUnit.Milli" />.
    /// </summary>
    public double Millis => As(StrainUnit.Milli);

    /// <summary>
    ///     Get Strain in <see cref="StrainUnit.MillimeterPerMeter" />.
    /// </summary>
    public double MillimetersPerMeter => As(StrainUnit.MillimeterPerMeter);

    /// <summary>
    ///     Get Strain in <see cref="StrainUnit.Nano" />.
    /// </summary>
    public double Nanos => As(StrainUnit.Nano);

    /// <summary>
    ///     Get Strain in <see cref="StrainUnit.NanometerPerMeter" />.
    /// </summary>
    public double NanometersPerMeter => As(StrainUnit.NanometerPerMeter);

    /// <summary>
    ///     Get Strain in <see cref="StrainUnit.One" />.
    /// </summary>
    public double Ones => As(StrainUnit.One);

    /// <summary>
    ///     Get Strain in <see cref="StrainUnit.Percent" />.
    /// </summary>
    public double Percents => As(StrainUnit.Percent);

    #endregion

    #region Static Methods

    /// <summary>
    ///     Get default abbreviation for specified unit.
    /// </summary>
    /// <param name="unit">Unit to get abbreviation for.</param>
    /// <returns>Default abbreviation for specified unit.</returns>
    public static string GetAbbreviation(StrainUnit unit)
    {
      // A null provider is passed on, so the abbreviation cache chooses the culture.
      return GetAbbreviation(unit, null);
    }

    /// <summary>
    ///     Get default abbreviation for specified unit and the specified <see cref="IFormatProvider" />..
    /// </summary>
    /// <param name="unit">Unit to get abbreviation for.</param>
    /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
    /// <returns>Default abbreviation for specified unit.</returns>
    public static string GetAbbreviation(StrainUnit unit, IFormatProvider provider)
    {
      return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
    }

    #endregion

    #region Static Factory Methods

    /// <summary>
    ///     Get Strain from <see cref="StrainUnit.MeterPerMeter" />.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public static Strain FromMetersPerMeter(UnitsNet.QuantityValue meterspermeter)
    {
      // QuantityValue is cast to double before the constructor runs, so NaN and infinity reach the
      // guard and throw there.
      double value = (double) meterspermeter;
      return new Strain(value, StrainUnit.MeterPerMeter);
    }
    /// <summary>
    ///     Get Strain from <see cref="StrainUnit.Micro" />.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public static Strain FromMicros(UnitsNet.QuantityValue micros)
    {
      double value = (double) micros;
      return new Strain(value, StrainUnit.Micro);
    }
    /// <summary>
    ///     Get Strain from <see cref="StrainUnit.MicrometerPerMeter" />.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public static Strain FromMicrometersPerMeter(UnitsNet.QuantityValue micrometerspermeter)
    {
      double value = (double) micrometerspermeter;
      return new Strain(value, StrainUnit.MicrometerPerMeter);
    }
    /// <summary>
    ///     Get Strain from <see cref="StrainUnit.Milli" />.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public static Strain FromMillis(UnitsNet.QuantityValue millis)
    {
      double value = (double) millis;
      return new Strain(value, StrainUnit.Milli);
    }
    /// <summary>
    ///     Get Strain from <see cref="StrainUnit.MillimeterPerMeter" />.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public static Strain FromMillimetersPerMeter(UnitsNet.QuantityValue millimeterspermeter)
    {
      double value = (double) millimeterspermeter;
      return new Strain(value, StrainUnit.MillimeterPerMeter);
    }
    /// <summary>
    ///     Get Strain from <see cref="StrainUnit.Nano" />.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public static Strain FromNanos(UnitsNet.QuantityValue nanos)
    {
      double value = (double) nanos;
      return new Strain(value, StrainUnit.Nano);
    }
    /// <summary>
    ///     Get Strain from <see cref="StrainUnit.NanometerPerMeter" />.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public static Strain FromNanometersPerMeter(UnitsNet.QuantityValue nanometerspermeter)
    {
      double value = (double) nanometerspermeter;
      return new Strain(value, StrainUnit.NanometerPerMeter);
    }
    /// <summary>
    ///     Get Strain from <see cref="StrainUnit.One" />.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public static Strain FromOnes(UnitsNet.QuantityValue ones)
    {
      double value = (double) ones;
      return new Strain(value, StrainUnit.One);
    }
    /// <summary>
    ///     Get Strain from <see cref="StrainUnit.Percent" />.
    /// </summary>
    // ReSharper disable once InconsistentNaming
    public static Strain FromPercents(UnitsNet.QuantityValue percents)
    {
      double value = (double) percents;
      return new Strain(value, StrainUnit.Percent);
    }

    /// <summary>
    ///     Dynamically convert from value and unit enum <see cref="StrainUnit" /> to <see cref="Strain" />.
    /// </summary>
    /// <param name="value">Value to convert from.</param>
    /// <param name="fromUnit">Unit to convert from.</param>
    /// <returns>Strain unit value.</returns>
    public static Strain From(UnitsNet.QuantityValue value, StrainUnit fromUnit)
    {
      // The general From shares the constructor's rules: an Undefined unit or a non-finite value
      // throws ArgumentException.
      return new Strain((double)value, fromUnit);
    }

    #endregion

    #region Static Parse Methods

    /// <summary>
    ///     Parse a string with one or two quantities of the format:
    ///     "&lt;value&gt; &lt;unit&gt;"
    ///     Units are parsed using the current locale.
    ///     Examples:
    ///     "1.234 m"
    ///     "1,234 m"
    /// </summary>
    /// <param name="str">String to parse.</param>
    /// <returns>Strain.</returns>
    public static Strain Parse(string str)
    {
      return Parse(str, null);
    }

    /// <summary>
    ///     Parse a string with one or two quantities of the format:
    ///     "&lt;value&gt; &lt;unit&gt;"
    ///     Examples:
    ///     "1.234 m"
    ///     "1,234 m"
    /// </summary>
    /// <param name="str">String to parse.</param>
    /// <param name="provider">
    ///     Format to use when parsing number and unit.
    /// </param>
    /// <returns>Strain.</returns>
    public static Strain Parse(string str, IFormatProvider provider)
    {
      // From is passed as the factory, so a parsed value with an Undefined unit or a non-finite
      // number is rejected by the constructor.
      return QuantityParser.Default.Parse<Strain, StrainUnit>(str, provider, From);
    }

    /// <summary>
    ///     Try to parse a string with one or two quantities of the format:
    ///     "&lt;value&gt; &lt;unit&gt;"
    ///     Units are parsed using the current locale.
    ///     Examples:
    ///     "1.234 m"
    ///     "1,234 m"
    /// </summary>
    /// <param name="str">String to parse.</param>
    /// <param name="result">Resulting unit quantity if successful.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public static bool TryParse(string str, out Strain result)
    {
      return TryParse(str, null, out result);
    }

    /// <summary>
    ///     Parse a string with one or two quantities of the format:
    ///     "&lt;value&gt; &lt;unit&gt;"
    /// 
    /// </summary>
    /// <param name="str">String to parse.</param>
    /// <param name="provider">
    ///     Format to use when parsing number and unit.
    /// </param>
    /// <param name="result">Resulting unit quantity if successful.</param>
    /// <returns>True if successful, otherwise false.</returns>
    public static bool TryParse(string str, IFormatProvider provider, out Strain result)
    {
      // The parser receives the same From factory as Parse, so parsed results follow the same
      // construction rules.
      return QuantityParser.Default.TryParse<Strain, StrainUnit>(str, provider, From, out result);
    }

    /// <summary>
    ///     Parse a unit string.
    ///     Units are parsed using the current locale.
    ///     Example:
    ///     Meter.Parse("m");
    /// </summary>
    /// <param name="str">The unit as a string to parse, such as "m" for Meter.</param>
    /// <returns>A <see cref="StrainUnit" /> representing the unit.</returns>
    public static StrainUnit ParseUnit(string str)
    {
      return ParseUnit(str, null);
    }
    /// <summary>
    ///     Parse a unit string.
    ///     Example:
    ///     Meter.Parse("m");
    /// </summary>
    /// <param name="str">The unit as a string to parse, such as "m" for Meter.</param>
    /// <param name="provider">Format to use when parsing the unit.</param>
    /// <returns>A <see cref="StrainUnit" /> representing the unit.</returns>
    public static StrainUnit ParseUnit(string str, IFormatProvider provider)
    {
      return UnitParser.Default.Parse<StrainUnit>(str, provider);
    }

    /// <summary>
    ///     Try to parse a unit string.
    ///     Units are parsed using the current locale.
    ///     Example:
    ///     Meter.Parse("m");
    /// </summary>
    /// <param name="str">The unit as a string to parse, such as "m" for Meter.</param>
    /// <param name="unit">The parsed unit if successful, otherwise unit is set to <see cref="StrainUnit.Undefined" />.</param>
    /// <returns>True if successful, otherwise false and unit is <see cref="StrainUnit.Undefined" />.</returns>
    public static bool TryParseUnit(string str, out StrainUnit unit)
    {
      return TryParseUnit(str, null, out unit);
    }
    /// <summary>
    ///     Try to parse a unit string.
    ///     Example:
    ///     Length.TryParseUnit("m", out LengthUnit matchedUnit);
    /// </summary>
    /// <param name="str">The unit as a string to parse, such as "m" for Meter.</param>
    /// <param name="provider">Format to use when parsing the unit.</param>
    /// <param name="unit">The parsed unit if successful, otherwise unit is set to <see cref="StrainUnit.Undefined" />.</param>
    /// <returns>True if successful, otherwise false and unit is <see cref="StrainUnit.Undefined" />.</returns>
    public static bool TryParseUnit(string str, IFormatProvider provider, out StrainUnit unit)
    {
      // When parsing fails, the out parameter is set to Undefined.
      return UnitParser.Default.TryParse<StrainUnit>(str, provider, out unit);
    }

    #endregion

    #region Arithmetic Operators

    /// <summary>Negate the value.</summary>
    public static Strain operator -(Strain right)
    {
      // Negation keeps the unit, so -(3 Percent) is -3 Percent.
      return new Strain(-right.Value, right.Unit);
    }

    /// <summary>Get <see cref="Strain" /> from adding two <see cref="Strain" />.</summary>
    public static Strain operator +(Strain left, Strain right)
    {
      // The result takes the left operand's unit. For example, 1 Percent + 5 Milli gives 1 + 0.5 =
      // 1.5 Percent.
      return new Strain(left.Value + right.GetValueAs(left.Unit), left.Unit);
    }

    /// <summary>Get <see cref="Strain" /> from subtracting two <see cref="Strain" />.</summary>
    public static Strain operator -(Strain left, Strain right)
    {
      // As with addition, the right operand is converted into the left operand's unit. For
      // example, 1 Percent - 5 Milli gives 0.5 Percent.
      return new Strain(left.Value - right.GetValueAs(left.Unit), left.Unit);
    }

    /// <summary>Get <see cref="Strain" /> from multiplying value and <see cref="Strain" />.</summary>
    public static Strain operator *(double left, Strain right)
    {
      return new Strain(left * right.Value, right.Unit);
    }

    /// <summary>Get <see cref="Strain" /> from multiplying value and <see cref="Strain" />.</summary>
    public static Strain operator *(Strain left, double right)
    {
      return new Strain(left.Value * right, left.Unit);
    }

    /// <summary>Get <see cref="Strain" /> from dividing by value.</summary>
    public static Strain operator /(Strain left, double right)
    {
      // Dividing by 0 yields infinity or NaN, which the constructor guard rejects with an
      // ArgumentException.
      return new Strain(left.Value / right, left.Unit);
    }

    /// <summary>Get ratio value from dividing by value.</summary>
    public static double operator /(Strain left, Strain right)
    {
      // Both operands are reduced to One, so the ratio does not depend on their units. For
      // example, 1 Percent / 5 Milli gives 0.01 / 0.005 = 2.
      return left.Ones / right.Ones;
    }


    #endregion
    #region Equality / IComparable

    /// <inheritdoc cref="IComparable.CompareTo"/>.
    public int CompareTo(object obj)
    {
      // Unlike Equals(object), a null or foreign argument throws here rather than returning a
      // result.
      if(obj is null) throw new ArgumentNullException(nameof(obj));
      if(!(obj is Strain objStrain)) throw new ArgumentException("Expected type Strain.", nameof(obj));
      return CompareTo(objStrain);
    }

    /// <inheritdoc cref="IComparable{T}.CompareTo"/>.
    public int CompareTo(Strain other)
    {
      // The other value is converted into this instance's unit before comparing, so 1 Percent
      // compares equal to 10 Milli apart from rounding.
      return _value.CompareTo(other.GetValueAs(this.Unit));
    }
    /// <summary>Returns true if less or equal to.</summary>
    public static bool operator <=(Strain left, Strain right)
    {
      // Each comparison operator converts the right operand into the left operand's unit, matching
      // CompareTo.
      return left.Value <= right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if greater than or equal to.</summary>
    public static bool operator >=(Strain left, Strain right)
    {
      return left.Value >= right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if less than.</summary>
    public static bool operator <(Strain left, Strain right)
    {
      return left.Value < right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if greater than.</summary>
    public static bool operator >(Strain left, Strain right)
    {
      return left.Value > right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if exactly equal.</summary>
    public static bool operator ==(Strain left, Strain right)
    {
      // Equality is exact on doubles after conversion. A conversion that rounds can make
      // mathematically equal values unequal; the tolerance overload of Equals avoids this.
      return left.Equals(right);
    }

    /// <summary>Returns true if not exactly equal.</summary>
    public static bool operator !=(Strain left, Strain right)
    {
      return !(left == right);
    }

    /// <inheritdoc cref="object.Equals(object?)"/>
    public override bool Equals(object obj)
    {
      if(obj is null || !(obj is Strain objStrain))
        return false;

      return Equals(objStrain);
    }

    /// <inheritdoc cref="IEquatable{T}.Equals(T)"/>
    public bool Equals(Strain other)
    {
      // Both values are converted to the base unit, so the comparison works across different
      // units.
      return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
    }

    /// <summary>
    ///     Compare equality to another Strain within the given absolute or relative tolerance.
    /// </summary>
    /// <param name="other">The other Strain to compare to.</param>
    /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
    /// <param name="comparisonType">The comparison type: either absolute or relative.</param>
    /// <returns>True if the values are equal within the given tolerance; False otherwise.</returns>
    /// <exception cref="ArgumentException">Expected the tolerance to be greater than or equal to 0.</exception>
    public bool Equals(Strain other, double tolerance, UnitsNet.ComparisonType comparisonType)
    {
      // A tolerance of 0 is allowed and means an exact comparison.
      if(tolerance < 0)
        throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

      double thisValue = (double)this.Value;
      // Both values are compared in this instance's unit, so an absolute tolerance is read in that
      // unit. For example, a tolerance of 0.1 on a Percent instance means 0.1 %.
      double otherValueInThisUnits = other.As(this.Unit);

      // In relative mode, Comparison.Equals scales the tolerance by thisValue, so the result can
      // depend on which operand is the receiver.
      return Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
    }

    /// <summary>
    ///     Returns the hash code for this instance.
    /// </summary>
    /// <returns>A 32-bit signed integer hash code.</returns>
    public override int GetHashCode()
    {
      // The hash combines the quantity name and the value converted to the base unit.
      return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
    }

    #endregion

    #region Conversion Methods

    /// <summary>
    ///     Convert to the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>Value converted to the specified unit.</returns>
    public double As(StrainUnit unit)
    {
      // When the units already match, the stored value is returned without any arithmetic.
      if(Unit == unit)
        return Convert.ToDouble(Value);

      var converted = GetValueAs(unit);
      return Convert.ToDouble(converted);
    }

    /// <summary>
    ///     Converts this Strain to another Strain with the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>A Strain with the specified unit.</returns>
    public Strain ToUnit(StrainUnit unit)
    {
      // The result carries the converted value in the requested unit. Passing Undefined fails in
      // GetValueAs before the constructor is reached.
      var convertedValue = GetValueAs(unit);
      return new Strain(convertedValue, unit);
    }


    /// <summary>
    ///     Convert to the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>Value converted to the specified unit.</returns>
    double UnitsNet.IQuantity.As(Enum unit)
    {
      // Only StrainUnit is accepted; another enum type throws ArgumentException instead of being
      // converted by its numeric value.
      if(!(unit is StrainUnit unitAsStrainUnit))
        throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(StrainUnit)} is supported.", nameof(unit));

      return As(unitAsStrainUnit);
    }

    #endregion

    #region Explicit implementations

    /// <summary>
    ///     Convert to the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>Value converted to the specified unit represented as <see cref="System.Double"/>.</returns>
    public double As(UnitsNet.UnitSystem unitSystem)
    {
      if(unitSystem == null)
        throw new ArgumentNullException(nameof(unitSystem));

      // This uses the same first-match rule as the unit-system constructor, and throws when no
      // registered unit matches the system.
      var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
      return unit != null
        ? As(unit.Value)
         : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
    }

    /// <summary>
    ///     Converts this Strain to another Strain with the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>A Strain with the specified unit.</returns>
    UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(Enum unit)
    {
      if(!(unit is StrainUnit unitAsStrainUnit))
        throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(StrainUnit)} is supported.", nameof(unit));

      return ToUnit(unitAsStrainUnit);
    }

    /// <summary>
    ///     Converts this System.Double to another Strain with the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>A Strain with the specified unit.</returns>
    public Strain ToUnit(UnitsNet.UnitSystem unitSystem)
    {
      if(unitSystem == null)
        throw new ArgumentNullException(nameof(unitSystem));

      // The value is converted into the unit picked here, unlike the unit-system constructor,
      // which only relabels the value.
      var unit = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
      return unit != null
        ? ToUnit(unit.Value)
         : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
    }

    /// <summary>
    ///     Converts this Strain to another Strain with the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>A Strain with the specified unit.</returns>
    UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(UnitsNet.UnitSystem unitSystem)
    {
      return ToUnit(unitSystem);
    }

    /// <summary>
    ///     Converts this Strain to another Strain with the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>A Strain with the specified unit.</returns>
    UnitsNet.IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit> UnitsNet.IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit>.ToUnit(Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit unit)
    {
      return ToUnit(unit);
    }

    /// <summary>
    ///     Converts this Strain to another Strain with the unit representation <paramref name="unit" />.
    /// </summary>
    /// <returns>A Strain with the specified unit.</returns>
    UnitsNet.IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit> UnitsNet.IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.StrainUnit>.ToUnit(UnitsNet.UnitSystem unitSystem)
    {
      return ToUnit(unitSystem);
    }

    #endregion

    #region Implementation

    /// <summary>
    ///     Convert to base unit representation, which is <see cref="StrainUnit.One" />.
    /// </summary>
    private double GetValueInBaseUnit()
    {
      // A default-constructed Strain reports One through Unit, so it takes the One branch here
      // with a value of 0.
      switch(Unit)
      {
      // MeterPerMeter and One share a factor of 1, so they convert to each other with no scaling.
      case StrainUnit.MeterPerMeter: return _value;
      // Micro and MicrometerPerMeter share the factor 1e-6, and Milli and MillimeterPerMeter share
      // 1e-3. For example, 500 Micro and 500 MicrometerPerMeter both give 0.0005 One.
      case StrainUnit.Micro: return _value*1e-6d;
      case StrainUnit.MicrometerPerMeter: return _value*1e-6d;
      case StrainUnit.Milli: return _value*1e-3d;
      case StrainUnit.MillimeterPerMeter: return _value*1e-3d;
      case StrainUnit.Nano: return _value*1e-9d;
      case StrainUnit.NanometerPerMeter: return _value*1e-9d;
      case StrainUnit.One: return _value;
      // 5 Percent gives 5 × 1e-2 = 0.05 One.
      case StrainUnit.Percent: return _value*1e-2;
      default:
        throw new NotImplementedException($"Can not convert {Unit} to base units.");

      }
    }

    /// <summary>
    /// Returns a copy expressed in the base unit One; for example, 250 Micro becomes 250 × 1e-6 =
    /// 0.00025 One.
    /// </summary>
    internal Strain ToBaseUnit()
    {
      var baseUnitValue = GetValueInBaseUnit();
      return new Strain(baseUnitValue, BaseUnit);
    }

    /// <summary>
    /// Converts in two steps, first to One and then from One to the target unit, so each unit needs
    /// one factor rather than one per pair. For example, 2 Percent to Milli gives 2 × 1e-2 = 0.02
    /// One, then 0.02 / 1e-3 = 20 Milli.
    /// </summary>
    private double GetValueAs(StrainUnit unit)
    {
      // The same-unit shortcut returns the stored value untouched, so it gains no rounding from
      // multiplying and then dividing by the same factor.
      if(Unit == unit)
        return _value;

      var baseUnitValue = GetValueInBaseUnit();

      // The factors here must mirror those in GetValueInBaseUnit. A unit added to the enum but not
      // to both switches fails with NotImplementedException.
      switch(unit)
      {
      case StrainUnit.MeterPerMeter: return baseUnitValue;
      case StrainUnit.Micro: return baseUnitValue/1e-6d;
      case StrainUnit.MicrometerPerMeter: return baseUnitValue/1e-6d;
      case StrainUnit.Milli: return baseUnitValue/1e-3d;
      case StrainUnit.MillimeterPerMeter: return baseUnitValue/1e-3d;
      case StrainUnit.Nano: return baseUnitValue/1e-9d;
      case StrainUnit.NanometerPerMeter: return baseUnitValue/1e-9d;
      case StrainUnit.One: return baseUnitValue;
      case StrainUnit.Percent: return baseUnitValue/1e-2;
      // This also covers StrainUnit.Undefined, which Units and Info leave out and the constructors
      // reject.
      default:
        throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
      }
    }

    #endregion

    #region ToString Methods

    /// <summary>
    ///     Get string representation of value and unit. The same format as <see cref="ToString(IFormatProvider)" />.
    /// </summary>
    public override string ToString()
    {
      return ToString("g");
    }

    /// <summary>
    ///     Get string representation of value and unit. The same format as <see cref="ToString()" />.
    /// </summary>
    /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
    public string ToString(IFormatProvider provider)
    {
      return ToString("g", provider);
    }

    /// <summary>
    ///     Obsolete. Use <see cref="string.Format(System.IFormatProvider,string,object[])" /> instead along with
    ///     the <see cref="UnitsNet.Serialization.JsonNet.JsonQuantityConverter" /> which is available with the
    ///     Json.NET extension library UnitsNet.Serialization.JsonNet.
    /// </summary>
    [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
    public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
    {
      // The format string is derived from the value itself, so the number of digits shown can vary
      // with magnitude.
      var value = Convert.ToDouble(Value);
      var format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
      return ToString(provider, format, Array.Empty<object>());
    }

    /// <summary>
    ///     Obsolete. Use <see cref="string.Format(System.IFormatProvider,string,object[])" /> instead along with
    ///     the <see cref="UnitsNet.Serialization.JsonNet.JsonQuantityConverter" /> which is available with the
    ///     Json.NET extension library UnitsNet.Serialization.JsonNet.
    /// </summary>
    [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
    public string ToString(IFormatProvider provider, string format, params object[] args)
    {
      if(format == null) throw new ArgumentNullException(nameof(format));
      if(args == null) throw new ArgumentNullException(nameof(args));

      // A null provider falls back to the UI culture, not the current culture.
      provider = provider ?? CultureInfo.CurrentUICulture;

      var value = Convert.ToDouble(Value);
      // The unit abbreviation and the value are placed ahead of the caller's args, so the format's
      // placeholder indices must allow for them.
      var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);

      return string.Format(provider, format, formatArgs);
    }

    /// <summary>
    ///     Get string representation of value and unit.
    /// </summary>
    /// <param name="format">String format to use, using U as a replacement for unit abbreviation. Defaults to "g" if null.</param>
    public string ToString(string format)
    {
      return ToString(format, CultureInfo.CurrentUICulture);
    }

    /// <summary>
    ///     Get string representation of value and unit.
    /// </summary>
    /// <param name="format">String format to use, using U as a replacement for unit abbreviation.</param>
    /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
    public string ToString(string format, IFormatProvider provider)
    {
      // QuantityFormatter treats "g" and the other quantity format codes specially and inserts the
      // unit abbreviation.
      return UnitsNet.QuantityFormatter.Format(this, format, provider);
    }

    #endregion

    #region IConvertible Members

    TypeCode IConvertible.GetTypeCode()
    {
      // Object is reported because Strain is not one of the primitive type codes.
      return TypeCode.Object;
    }

    bool IConvertible.ToBoolean(IFormatProvider provider)
    {
      throw new InvalidCastException($"Converting {typeof(Strain)} to bool is not supported.");
    }

    byte IConvertible.ToByte(IFormatProvider provider)
    {
      // The numeric conversions use the stored value in its own unit, not in One, so 5 Percent
      // converts to 5, not 0.05. Values outside the target range throw OverflowException, and
      // integer targets round to the nearest even integer.
      return Convert.ToByte(_value);
    }

    char IConvertible.ToChar(IFormatProvider provider)
    {
      throw new InvalidCastException($"Converting {typeof(Strain)} to char is not supported.");
    }

    DateTime IConvertible.ToDateTime(IFormatProvider provider)
    {
      throw new InvalidCastException($"Converting {typeof(Strain)} to DateTime is not supported.");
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
    /// Only Strain, its unit, QuantityType, QuantityInfo and BaseDimensions are supported. Every
    /// other target type throws InvalidCastException.
    /// </summary>
    object IConvertible.ToType(Type conversionType, IFormatProvider provider)
    {
      if(conversionType == typeof(Strain))
        return this;
      if(conversionType == typeof(StrainUnit))
        return Unit;
      // This returns the static QuantityType, which the static constructor sets to Undefined.
      if(conversionType == typeof(UnitsNet.QuantityType))
        return QuantityType;
      if(conversionType == typeof(UnitsNet.QuantityInfo))
        return Info;
      if(conversionType == typeof(UnitsNet.BaseDimensions))
        return BaseDimensions;

      throw new InvalidCastException($"Converting {typeof(Strain)} to {conversionType} is not supported.");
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
