// ReSharper disable RedundantNameQualifier
// ReSharper disable once IdentifierTypo
// ReSharper disable once CheckNamespace

using System;

// ReSharper disable once IdentifierTypo

// ReSharper disable once RedundantUsingDirective
using System.Linq;
using System.Globalization;
using System.Xml.Serialization;
using UnitsNet;
using UnitsNet.Units;
using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
  /// <summary>
  /// Fluid volume
  /// </summary>
  public struct FluidVolume : IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>, IEquatable<FluidVolume>, IComparable, IComparable<FluidVolume>, IConvertible, IFormattable
  {
      UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

      bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

    /// <summary>
    /// Stored in whatever unit the quantity was created with. Nothing converts it to the base unit
    /// on construction.
    /// </summary>
    private readonly double _value;
    /// <summary>
    /// Nullable so that default(FluidVolume) holds no unit. Unit then reports BaseUnit, so a
    /// default instance reads as 0 cubic meters.
    /// </summary>
    private readonly Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit? _unit;

    /// <summary>
    /// The order of these assignments matters. BaseUnit must be set before MaxValue, MinValue and
    /// Zero are built, since each passes it in. Zero must exist before Info is built, because Info
    /// takes Zero as its default value.
    /// </summary>
    static FluidVolume()
    {
      // Length to the third power with every other dimension zero, which is the dimension of a
      // volume.
      BaseDimensions = new BaseDimensions(3, 0, 0, 0, 0, 0, 0);
      // All conversions go through cubic meters. GetValueInBaseUnit and GetValueAs both use this
      // unit as the midpoint.
      BaseUnit = Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.CubicMeter;
#pragma warning disable 618
      MaxValue = new FluidVolume(double.MaxValue, BaseUnit);
      MinValue = new FluidVolume(double.MinValue, BaseUnit);
#pragma warning restore 618
      // This quantity has no entry in the library's QuantityType enum, so Undefined is used here
      // and in Info.
      QuantityType = QuantityType.Undefined;
      // Every enum member except Undefined, which the unit constructor rejects. An enum member
      // added later shows up here automatically, but it also needs a case in both conversion
      // switches.
      Units = Enum.GetValues(typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit)).Cast<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>().Except(new Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit[]{ Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.Undefined }).ToArray();
      // Zero is expressed in the base unit, so Zero.Unit is CubicMeter.
      Zero = new FluidVolume(0, BaseUnit);

      // None of these units maps to a combination of SI base units, so each one is registered with
      // BaseUnits.Undefined. As a result the UnitSystem overloads below find no match for an
      // ordinary unit system and throw.
      Info = new QuantityInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>("FluidVolume",
                new UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>[]{
                  new UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.Barrel, BaseUnits.Undefined),
                  new UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.BillionCubicFeet, BaseUnits.Undefined),
                  new UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.CubicFoot, BaseUnits.Undefined),
                  new UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.CubicMeter, BaseUnits.Undefined),
                  new UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.MillionBarrels, BaseUnits.Undefined),
                  new UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.MillionCubicMeter, BaseUnits.Undefined),
                  new UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.MillionStandardCubicFeet, BaseUnits.Undefined),
                  new UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.ThousandBarrels, BaseUnits.Undefined),
                  new UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.ThousandStandardCubicFeet, BaseUnits.Undefined),
                  new UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.TrillionCubicFoot, BaseUnits.Undefined),
                }, BaseUnit, Zero, BaseDimensions);
    }

    /// <summary>
    /// Creates the quantity with a value in the specified unit system.
    /// </summary>
    /// <param name="value">The value to construct this quantity with.</param>
    /// <param name="unitSystem">The unit system to create the quantity with.</param>
    /// <exception cref="ArgumentNullException">
    ///   If the unit system is null.
    /// </exception>
    /// <exception cref="ArgumentException">
    ///   If no units were found for the given <paramref name="unitSystem"/>.
    /// </exception>
    public FluidVolume(double value, UnitSystem unitSystem)
    {
      // Checked before Info is queried, so a null argument gives ArgumentNullException rather than
      // a failure inside the lookup.
      if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

      // Takes the first unit whose base units match. When none match it is null, and the throw
      // below fires.
      var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

      // The value is validated before the unit. If both are bad, the number error is the one
      // reported.
      _value = Guard.EnsureValidNumber(value, nameof(value));
      _unit = firstUnitInfo?.Value ?? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
    }

    /// <summary>
    /// Creates the quantity with a value in the specified unit.
    /// </summary>
    /// <param name="value">The value to construct this quantity with.</param>
    /// <param name="unit">The unit representation to construct this quantity with.</param>
    /// <exception cref="ArgumentException">
    ///   If the unit is <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.Undefined"/>.
    /// </exception>
    public FluidVolume(double value, Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit unit)
    {
      // Undefined is the enum's placeholder member and has no conversion factor, so it is refused
      // here rather than failing later in GetValueInBaseUnit.
      if (unit == Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.Undefined)
        throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

      // Every factory, operator and conversion builds its result through this constructor, so this
      // check applies to all results as well.
      _value = Guard.EnsureValidNumber(value, nameof(value));
      // A unit that is out of range but not Undefined is accepted here. It only fails later, with
      // NotImplementedException, when a conversion runs.
      _unit = unit;
    }

    /// <summary>
    ///     Information about this quantity, such as its <see cref="Units"/>, default <see cref="BaseUnit"/>, and other
    ///     useful metadata.
    /// </summary>
    public static QuantityInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit> Info { get; }

    /// <summary>
    ///     The <see cref="BaseDimensions" /> per SI (The International System of Units) for this quantity.
    /// </summary>
    public static BaseDimensions BaseDimensions { get; }

    /// <summary>
    ///     The default <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit" />.
    /// </summary>
    public static Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit BaseUnit { get; }

    /// <summary>
    /// Kept only for compatibility. The value is double.MaxValue cubic meters, so any conversion to
    /// a unit smaller than a cubic meter overflows to infinity.
    /// </summary>
    [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
    public static FluidVolume MaxValue { get; }

    /// <summary>
    /// The mirror of MaxValue, with double.MinValue in cubic meters.
    /// </summary>
    [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
    public static FluidVolume MinValue { get; }

    /// <summary>
    ///     Obsolete. Use <see cref="Info"/> property instead.
    /// </summary>
    [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
    public static QuantityType QuantityType { get; }

    /// <summary>
    ///     All units of measurement for the quantity.
    /// </summary>
    public static Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit[] Units { get; }

    /// <summary>
    ///     Get an instance of this quantity with a value of 0 in the base unit.
    /// </summary>
    public static FluidVolume Zero { get; }

    /// <summary>
    ///     The numeric value this quantity was constructed with.
    /// </summary>
    public double Value => _value;

    #region Explicit implementations

    /// <summary>
    ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
    /// </summary>
    Enum IQuantity.Unit => Unit;

    /// <summary>
    ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
    /// </summary>
    public Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit Unit => _unit ?? BaseUnit;

    /// <summary>
    ///     Information about this quantity type, such as its <see cref="Units"/>, default <see cref="BaseUnit"/>, and other
    ///     useful metadata.
    /// </summary>
    public QuantityInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit> QuantityInfo => Info;

    /// <summary>
    ///     Information about this quantity, such as its <see cref="Units"/>, default <see cref="BaseUnit"/>, and other
    ///     useful metadata.
    /// </summary>
    QuantityInfo IQuantity.QuantityInfo => Info;

    /// <summary>
    ///     The <see cref="UnitsNet.QuantityType" /> of this quantity.
    /// </summary>
    public QuantityType Type => QuantityType.Undefined;

    /// <summary>
    ///     The <see cref="Dimensions"/> of this quantity.
    /// </summary>
    public BaseDimensions Dimensions => BaseDimensions;

    #endregion

    #region Conversion Properties

    /// <summary>
    ///     Get <see cref="FluidVolume" /> in <see cref="Barrels" />.
    /// </summary>
    public double Barrels => As(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.Barrel);

    /// <summary>
    ///     Get <see cref="FluidVolume" /> in <see cref="BillionCubicFeets" />.
    /// </summary>
    public double BillionCubicFeets => As(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.BillionCubicFeet);

    /// <summary>
    ///     Get <see cref="FluidVolume" /> in <see cref="CubicFeet" />.
    /// </summary>
    public double CubicFeet => As(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.CubicFoot);

    /// <summary>
    ///     Get <see cref="FluidVolume" /> in <see cref="CubicMeters" />.
    /// </summary>
    public double CubicMeters => As(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.CubicMeter);

    /// <summary>
    ///     Get <see cref="FluidVolume" /> in <see cref="MillionBarrels" />.
    /// </summary>
    public double MillionBarrels => As(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.MillionBarrels);

    /// <summary>
    ///     Get <see cref="FluidVolume" /> in <see cref="MillionCubicMeters" />.
    /// </summary>
    public double MillionCubicMeters => As(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.MillionCubicMeter);

    /// <summary>
    ///     Get <see cref="FluidVolume" /> in <see cref="MillionStandardCubicFeets" />.
    /// </summary>
    public double MillionStandardCubicFeets => As(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.MillionStandardCubicFeet);

    /// <summary>
    ///     Get <see cref="FluidVolume" /> in <see cref="ThousandBarrels" />.
    /// </summary>
    public double ThousandBarrels => As(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.ThousandBarrels);

    /// <summary>
    ///     Get <see cref="FluidVolume" /> in <see cref="ThousandStandardCubicFeets" />.
    /// </summary>
    public double ThousandStandardCubicFeets => As(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.ThousandStandardCubicFeet);

    /// <summary>
    ///     Get <see cref="FluidVolume" /> in <see cref="TrillionCubicFeet" />.
    /// </summary>
    public double TrillionCubicFeet => As(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.TrillionCubicFoot);

    #endregion

    /// <inheritdoc cref="GetAbbreviation(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit,IFormatProvider)"/>
    public static string GetAbbreviation(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit unit) => GetAbbreviation(unit, null);

    /// <summary>
    ///     Get default abbreviation for specified unit in current culture.
    /// </summary>
    /// <param name="unit">Unit to get abbreviation for.</param>
    /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
    /// <returns>Unit abbreviation string.</returns>
    public static string GetAbbreviation(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit unit, IFormatProvider provider) => UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);

    #region Static Factory Methods

    /// <summary>
    ///     Get <see cref="FluidVolume" /> from <see cref="Barrels" />.
    /// </summary>
    public static FluidVolume FromBarrels(QuantityValue barrels)
    {
      // The QuantityValue is cast to double. Any extra precision it held is lost here.
      return new FluidVolume((double)barrels, Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.Barrel);
    }
    /// <summary>
    ///     Get <see cref="FluidVolume" /> from <see cref="BillionCubicFeets" />.
    /// </summary>
    public static FluidVolume FromBillionCubicFeets(QuantityValue billioncubicfeets)
    {
      // One unit equals 28,316,846.592 cubic meters.
      return new FluidVolume((double)billioncubicfeets, Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.BillionCubicFeet);
    }
    /// <summary>
    ///     Get <see cref="FluidVolume" /> from <see cref="CubicFeet" />.
    /// </summary>
    public static FluidVolume FromCubicFeet(QuantityValue cubicfeet)
    {
      // One unit equals 0.028316846592 cubic meters.
      return new FluidVolume((double)cubicfeet, Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.CubicFoot);
    }
    /// <summary>
    ///     Get <see cref="FluidVolume" /> from <see cref="CubicMeters" />.
    /// </summary>
    public static FluidVolume FromCubicMeters(QuantityValue cubicmeters)
    {
      // No conversion happens: this is the base unit.
      return new FluidVolume((double)cubicmeters, Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.CubicMeter);
    }
    /// <summary>
    ///     Get <see cref="FluidVolume" /> from <see cref="MillionBarrels" />.
    /// </summary>
    public static FluidVolume FromMillionBarrels(QuantityValue millionbarrels)
    {
      // One unit equals 158,987.294928 cubic meters.
      return new FluidVolume((double)millionbarrels, Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.MillionBarrels);
    }
    /// <summary>
    ///     Get <see cref="FluidVolume" /> from <see cref="MillionCubicMeters" />.
    /// </summary>
    public static FluidVolume FromMillionCubicMeters(QuantityValue millioncubicmeters)
    {
      // One unit equals 1,000,000 cubic meters.
      return new FluidVolume((double)millioncubicmeters, Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.MillionCubicMeter);
    }
    /// <summary>
    ///     Get <see cref="FluidVolume" /> from <see cref="MillionStandardCubicFeets" />.
    /// </summary>
    public static FluidVolume FromMillionStandardCubicFeets(QuantityValue millionstandardcubicfeets)
    {
      // One unit equals 28,316.846592 cubic meters.
      return new FluidVolume((double)millionstandardcubicfeets, Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.MillionStandardCubicFeet);
    }
    /// <summary>
    ///     Get <see cref="FluidVolume" /> from <see cref="ThousandBarrels" />.
    /// </summary>
    public static FluidVolume FromThousandBarrels(QuantityValue thousandbarrels)
    {
      // One unit equals 158.987294928 cubic meters.
      return new FluidVolume((double)thousandbarrels, Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.ThousandBarrels);
    }
    /// <summary>
    ///     Get <see cref="FluidVolume" /> from <see cref="ThousandStandardCubicFeets" />.
    /// </summary>
    public static FluidVolume FromThousandStandardCubicFeets(QuantityValue thousandstandardcubicfeets)
    {
      // One unit equals 28.316846592 cubic meters.
      return new FluidVolume((double)thousandstandardcubicfeets, Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.ThousandStandardCubicFeet);
    }
    /// <summary>
    ///     Get <see cref="FluidVolume" /> from <see cref="TrillionCubicFeet" />.
    /// </summary>
    public static FluidVolume FromTrillionCubicFeet(QuantityValue trillioncubicfeet)
    {
      // One unit equals 28,316,846,592 cubic meters.
      return new FluidVolume((double)trillioncubicfeet, Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.TrillionCubicFoot);
    }

    /// <summary>
    ///     Dynamically convert from value and unit enum <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit" /> to <see cref="FluidVolume" />.
    /// </summary>
    /// <param name="value">Value to convert from.</param>
    /// <param name="fromUnit">Unit to convert from.</param>
    /// <returns><see cref="FluidVolume" /> unit value.</returns>
    public static FluidVolume From(QuantityValue value, Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit fromUnit)
    {
      // Used as the factory callback by Parse and TryParse. Its signature must match what
      // QuantityParser expects.
      return new FluidVolume((double)value, fromUnit);
    }

    #endregion

    #region Static Parse Methods

    /// <summary>
    ///     Parse a string with one or two quantities in the format {number} {unit}, where the number and unit are separated by a space. e.g. "5.5 m" or "5.5 m/s".
    /// </summary>
    /// <remarks>
    ///     Expects a string containing at least one quantity parseable by this type's built-in parser, e.g. <see cref="Length.Parse(string)"/>, or
    ///     the quotient type <see cref="Speed"/>. The quantity must be in the format "{number} {unit}" if using a single quantity.
    /// 
    ///     The number is a <see cref="double" />, and the unit is any of the enum values in,
    ///     e.g. <see cref="Length.Parse(string)"/>, or the quotient type, e.g. <see cref="Speed.Parse(string)"/>.
    ///     
    ///     When specifying two quantities, these must be convertible to a third quantity type. 
    ///     This third type is the return type, i.e. to get <see cref="Speed"/> this might be "5.5 m" + "/" + "10 s".
    ///     This method is flexible with spacing and allows e.g. "/" or "*" to be adjacent to the quantity or separated with whitespace.
    ///     This method is case insensitive.
    /// 
    ///     The reasoning for this method is that quantity string representations should always include both value and unit and should roundtrip.
    /// 
    ///     This string representation can be compared to the <see cref="Length.ToUnitAbbreviatedString(string)"/>
    ///     on a length quantity, and the static Length.Parse(string, IFormatProvider) method.
    /// </remarks>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    /// <param name="provider">Format to use when parsing numeric values.</param>
    /// <exception cref="ArgumentException">Expected string to have two or three pairs of quantities in the form of {number} {unit} and operator ('*', '/') between.</exception>
    /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
    public static FluidVolume Parse(string str) => Parse(str, null);
    /// <summary>
    ///     Parse a string with one or two quantities in the format {number} {unit}, where the number and unit are separated by a space. e.g. "5.5 m" or "5.5 m/s".
    /// </summary>
    /// <remarks>
    ///     Expects a string containing at least one quantity parseable by this type's built-in parser, e.g. <see cref="Length.Parse(string)"/>, or
    ///     the quotient type <see cref="Speed"/>. The quantity must be in the format "{number} {unit}" if using a single quantity.
    /// 
    ///     The number is a <see cref="double" />, and the unit is any of the enum values in,
    ///     e.g. <see cref="Length.Parse(string)"/>, or the quotient type, e.g. <see cref="Speed.Parse(string)"/>.
    ///     
    ///     When specifying two quantities, these must be convertible to a third quantity type. 
    ///     This third type is the return type, i.e. to get <see cref="Speed"/> this might be "5.5 m" + "/" + "10 s".
    ///     This method is flexible with spacing and allows e.g. "/" or "*" to be adjacent to the quantity or separated with whitespace.
    ///     This method is case insensitive.
    /// 
    ///     The reasoning for this method is that quantity string representations should always include both value and unit and should roundtrip.
    /// 
    ///     This string representation can be compared to the <see cref="Length.ToUnitAbbreviatedString(string)"/>
    ///     on a length quantity, and the static Length.Parse(string, IFormatProvider) method.
    /// </remarks>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.</param>
    /// <exception cref="ArgumentException">Expected string to have two or three pairs of quantities in the form of {number} {unit} and operator ('*', '/') between.</exception>
    /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
    public static FluidVolume Parse(string str, IFormatProvider provider)
    {
      // Numbers and unit abbreviations are both parsed with the given provider. The abbreviations
      // must be registered in UnitAbbreviationsCache for these units, or parsing fails.
      return QuantityParser.Default.Parse<FluidVolume, Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>(
          str,
          provider,
          From);
    }

    /// <summary>
    ///     Try to parse a string with one or two quantities in the format {number} {unit}, where the number and unit are separated by a space. e.g. "5.5 m" or "5.5 m/s".
    /// </summary>
    /// <remarks>
    ///     Expects a string containing at least one quantity parseable by this type's built-in parser, e.g. <see cref="Length.Parse(string)"/>, or
    ///     the quotient type <see cref="Speed"/>. The quantity must be in the format "{number} {unit}" if using a single quantity.
    /// 
    ///     The number is a <see cref="double" />, and the unit is any of the enum values in,
    ///     e.g. <see cref="Length.Parse(string)"/>, or the quotient type, e.g. <see cref="Speed.Parse(string)"/>.
    ///     
    ///     When specifying two quantities, these must be convertible to a third quantity type. 
    ///     This third type is the return type, i.e. to get <see cref="Speed"/> this might be "5.5 m" + "/" + "10 s".
    ///     This method is flexible with spacing and allows e.g. "/" or "*" to be adjacent to the quantity or separated with whitespace.
    ///     This method is case insensitive.
    /// 
    ///     The reasoning for this method is that quantity string representations should always include both value and unit and should roundtrip.
    /// 
    ///     This string representation can be compared to the <see cref="Length.ToUnitAbbreviatedString(string)"/>
    ///     on a length quantity, and the static Length.Parse(string, IFormatProvider) method.
    /// </remarks>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    public static bool TryParse(string str, out FluidVolume result) => TryParse(str, null, out result);
    /// <summary>
    ///     Try to parse a string with one or two quantities in the format {number} {unit}, where the number and unit are separated by a space. e.g. "5.5 m" or "5.5 m/s".
    /// </summary>
    /// <remarks>
    ///     Expects a string containing at least one quantity parseable by this type's built-in parser, e.g. <see cref="Length.Parse(string)"/>, or
    ///     the quotient type <see cref="Speed"/>. The quantity must be in the format "{number} {unit}" if using a single quantity.
    /// 
    ///     The number is a <see cref="double" />, and the unit is any of the enum values in,
    ///     e.g. <see cref="Length.Parse(string)"/>, or the quotient type, e.g. <see cref="Speed.Parse(string)"/>.
    ///     
    ///     When specifying two quantities, these must be convertible to a third quantity type. 
    ///     This third type is the return type, i.e. to get <see cref="Speed"/> this might be "5.5 m" + "/" + "10 s".
    ///     This method is flexible with spacing and allows e.g. "/" or "*" to be adjacent to the quantity or separated with whitespace.
    ///     This method is case insensitive.
    /// 
    ///     The reasoning for this method is that quantity string representations should always include both value and unit and should roundtrip.
    /// 
    ///     This string representation can be compared to the <see cref="Length.ToUnitAbbreviatedString(string)"/>
    ///     on a length quantity, and the static Length.Parse(string, IFormatProvider) method.
    /// </remarks>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.</param>
    public static bool TryParse(string str, IFormatProvider provider, out FluidVolume result)
    {
      // Returns false instead of throwing on bad input. On failure, result is
      // default(FluidVolume).
      return QuantityParser.Default.TryParse<FluidVolume, Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>(
          str,
          provider,
          From,
          out result);
    }

    /// <summary>
    ///     Parse a unit string.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.</param>
    /// <exception cref="UnitsNetException">Error parsing string.</exception>
    public static Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit ParseUnit(string str) => ParseUnit(str, null);

    /// <summary>
    ///     Parse a unit string.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.</param>
    /// <exception cref="UnitsNetException">Error parsing string.</exception>
    public static Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit ParseUnit(string str, IFormatProvider provider)
    {
      // Parses only the unit abbreviation, with no number, and looks it up in the default
      // abbreviation cache.
      return UnitParser.Default.Parse<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>(str, provider);
    }

    /// <summary>
    ///     Try to parse a unit string.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    /// <param name="unit">The parsed unit if successful.</param>
    public static bool TryParseUnit(string str, out Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit unit) => TryParseUnit(str, null, out unit);

    /// <summary>
    ///     Try to parse a unit string.
    /// </summary>
    /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
    /// <param name="provider">Format to use when parsing number and unit. Defaults to <see cref="CultureInfo.CurrentCulture"/> if null.</param>
    /// <param name="unit">The parsed unit if successful.</param>
    public static bool TryParseUnit(string str, IFormatProvider provider, out Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit unit)
    {
      // Returns false and the default enum value when the abbreviation is unknown.
      return UnitParser.Default.TryParse<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>(str, provider, out unit);
    }

    #endregion

    #region Arithmetic Operators

    /// <summary>Negate the value.</summary>
    public static FluidVolume operator -(FluidVolume right)
    {
      // The unit is kept. Negating 5 bbl gives -5 bbl.
      return new FluidVolume(-right.Value, right.Unit);
    }

    /// <summary>Get <see cref="FluidVolume"/> from adding two <see cref="FluidVolume"/>.</summary>
    public static FluidVolume operator +(FluidVolume left, FluidVolume right)
    {
      // The result takes the left operand's unit, and the right operand is converted into it. For
      // example, 1 m³ + 10 bbl = 1 + 1.58987294928 = 2.58987294928 m³. Swapping the operands gives
      // the same volume expressed in barrels.
      return new FluidVolume(left.Value + right.GetValueAs(left.Unit), left.Unit);
    }

    /// <summary>Get <see cref="FluidVolume"/> from subtracting two <see cref="FluidVolume"/>.</summary>
    public static FluidVolume operator -(FluidVolume left, FluidVolume right)
    {
      // As with addition, the result is in the left operand's unit. For example, 1 m³ - 10 bbl =
      // -0.58987294928 m³.
      return new FluidVolume(left.Value - right.GetValueAs(left.Unit), left.Unit);
    }

    /// <summary>Get <see cref="FluidVolume"/> from multiplying value and <see cref="FluidVolume"/>.</summary>
    public static FluidVolume operator *(double left, FluidVolume right)
    {
      // The unit of the quantity is kept and only the number is scaled.
      return new FluidVolume(left * right.Value, right.Unit);
    }

    /// <summary>Get <see cref="FluidVolume"/> from multiplying value and <see cref="FluidVolume"/>.</summary>
    public static FluidVolume operator *(FluidVolume left, double right)
    {
      // The unit of the quantity is kept and only the number is scaled.
      return new FluidVolume(left.Value * right, left.Unit);
    }

    /// <summary>Get <see cref="FluidVolume"/> from dividing by value.</summary>
    public static FluidVolume operator /(FluidVolume left, double right)
    {
      // Dividing by 0 produces an infinite or NaN value. The constructor's number check then sees
      // it, so the call ends in an exception instead of returning a quantity.
      return new FluidVolume(left.Value / right, left.Unit);
    }

    /// <summary>Get ratio value from dividing by value.</summary>
    public static double operator /(FluidVolume left, FluidVolume right)
    {
      // Both operands are converted to cubic meters, so the ratio does not depend on their units.
      // For example, 1 m³ / 10 bbl ≈ 0.629. A zero divisor gives infinity or NaN as a plain
      // double; no exception is thrown.
      return left.CubicMeters / right.CubicMeters;
    }

    #endregion

    #region Logical Operators

    /// <summary>Returns true if less or equal to.</summary>
    public static bool operator <=(FluidVolume left, FluidVolume right)
    {
      // The right operand is converted into the left operand's unit before comparing. Round-off in
      // that conversion can decide results that are very close.
      return left.Value <= right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if greater than or equal to.</summary>
    public static bool operator >=(FluidVolume left, FluidVolume right)
    {
      // The right operand is converted into the left operand's unit, as in <=.
      return left.Value >= right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if less than.</summary>
    public static bool operator <(FluidVolume left, FluidVolume right)
    {
      // The right operand is converted into the left operand's unit, as in <=.
      return left.Value < right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if greater than.</summary>
    public static bool operator >(FluidVolume left, FluidVolume right)
    {
      // The right operand is converted into the left operand's unit, as in <=.
      return left.Value > right.GetValueAs(left.Unit);
    }

    /// <summary>Returns true if exactly equal.</summary>
    public static bool operator ==(FluidVolume left, FluidVolume right)
    {
      // This is exact floating-point equality after unit conversion. 10 bbl and its cubic-foot
      // equivalent may not compare equal because of round-off.
      return left.Equals(right);
    }

    /// <summary>Returns true if not exactly equal.</summary>
    public static bool operator !=(FluidVolume left, FluidVolume right)
    {
      // Defined as the negation of == so that the two operators always agree.
      return !(left == right);
    }

    #endregion

    #region Equality / IComparable

    /// <summary>
    /// A null argument throws here rather than sorting first, and so does any object that is not a
    /// FluidVolume.
    /// </summary>
    public int CompareTo(object obj)
    {
      // Null throws ArgumentNullException here, whereas Equals(object) returns false for null.
      if (obj is null) throw new ArgumentNullException(nameof(obj));
      if (!(obj is FluidVolume objFluidVolume)) throw new ArgumentException("Expected type FluidVolume.", nameof(obj));

      // A boxed FluidVolume is unboxed and compared by volume, not by raw number.
      return CompareTo(objFluidVolume);
    }

    /// <summary>
    /// The other quantity is converted into this quantity's unit. The order therefore follows the
    /// physical volume: 1 m³ sorts after 6 bbl (0.954 m³).
    /// </summary>
    public int CompareTo(FluidVolume other)
    {
      // Uses double.CompareTo, which orders NaN below every other value instead of throwing.
      return _value.CompareTo(other.GetValueAs(this.Unit));
    }

    /// <summary>Returns true if exactly equal.</summary>
    /// <remarks>Consider using <see cref="Equals(FluidVolume, double, ComparisonType)"/> for safely comparing floating point values.</remarks>
    public override bool Equals(object obj)
    {
      // Any object other than a FluidVolume, including null, is simply unequal.
      if (obj is null || !(obj is FluidVolume objFluidVolume))
        return false;

      return Equals(objFluidVolume);
    }

    /// <summary>Returns true if exactly equal.</summary>
    /// <remarks>Consider using <see cref="Equals(FluidVolume, double, ComparisonType)"/> for safely comparing floating point values.</remarks>
    public bool Equals(FluidVolume other)
    {
      // Both values are converted to the base unit and then compared exactly, so
      // a.Equals(b) and b.Equals(a) agree.
      return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
    }

    /// <summary>
    ///     <para>Compare equality to another <see cref="FluidVolume"/> within the given absolute or relative tolerance.</para>
    /// </summary>
    /// <param name="other">The other <see cref="FluidVolume"/> to compare to.</param>
    /// <param name="tolerance">The absolute or relative tolerance value. Must be greater than or equal to 0.</param>
    /// <param name="comparisonType">The comparison type: either relative or absolute.</param>
    /// <returns>True if the two values are equal to within the given tolerance; otherwise false.</returns>
    public bool Equals(FluidVolume other, double tolerance, ComparisonType comparisonType)
    {
      // A negative tolerance is rejected, whether the comparison is absolute or relative.
      if (tolerance < 0)
        throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

      // The other value is converted into this unit first. An absolute tolerance is therefore read
      // in this quantity's unit: 0.01 means 0.01 bbl when this quantity is in barrels.
      return UnitsNet.Comparison.Equals(Value, other.As(this.Unit), tolerance, comparisonType);
    }

    /// <summary>
    ///     Returns the hash code for this instance.
    /// </summary>
    /// <returns>
    ///     A 32-bit signed integer that is the hash code for this instance.
    /// </returns>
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
    public double As(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit unit) => Convert.ToDouble(Unit == unit ? _value : GetValueAs(unit));

    /// <inheritdoc />
    double IQuantity.As(Enum unit)
    {
      // The interface accepts any Enum, so units of other quantity types are refused here with
      // ArgumentException.
      if (!(unit is Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit unitAsFluidVolumeUnit))
        throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit)} is supported.", nameof(unit));

      return As(unitAsFluidVolumeUnit);
    }

    /// <summary>
    ///     Converts this <see cref="FluidVolume" /> to another <see cref="FluidVolume" /> with the unit representation <paramref name="unit" />.
    /// </summary>
    /// <param name="unit">The unit to convert to.</param>
    /// <returns>A <see cref="FluidVolume" /> with the specified unit.</returns>
    public FluidVolume ToUnit(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit unit)
    {
      // The result holds the converted number in the new unit. Converting to the current unit
      // returns an equal copy without any arithmetic.
      return new FluidVolume(GetValueAs(unit), unit);
    }

    /// <summary>
    ///     <para>
    ///     Converts this <see cref="FluidVolume" /> to another <see cref="FluidVolume" /> with the unit representation <paramref name="unit" />.
    ///     </para>
    /// </summary>
    /// <param name="unit">The unit to convert to.</param>
    /// <returns>A <see cref="FluidVolume" /> with the specified unit.</returns>
    IQuantity IQuantity.ToUnit(Enum unit)
    {
      // Units of other quantity types are refused, as in IQuantity.As.
      if (!(unit is Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit unitAsFluidVolumeUnit))
        throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof (Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit)} is supported.", nameof(unit));

      // The cast boxes the struct, so the caller receives a copy.
      return (IQuantity)ToUnit(unitAsFluidVolumeUnit);
    }

    /// <summary>
    ///     <para>
    ///     Converts the current value + unit to the base unit.
    ///     This is typically the first step in converting from one unit to another.
    ///     </para>
    /// </summary>
    /// <returns>The value in the base unit representation.</returns>
    private double GetValueInBaseUnit()
    {
      // Each factor below is the number of cubic meters in one unit. The switch must list every
      // enum member except Undefined, or that unit throws here.
      switch(Unit)
      {
        // One barrel is 0.158987294928 m³, so 10 bbl becomes 1.58987294928 m³.
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.Barrel: return _value*0.158987294928;
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.BillionCubicFeet: return _value*28316846.592000;
        // One cubic foot is 0.028316846592 m³. This value is the base for all the foot-based
        // factors.
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.CubicFoot: return _value*0.028316846592;
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.CubicMeter: return _value;
        // This is the barrel factor times 10^6.
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.MillionBarrels: return _value*158987.294928;
        // This is 10^6 cubic meters.
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.MillionCubicMeter: return _value*1000000.000000;
        // This is the cubic-foot factor times 10^6.
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.MillionStandardCubicFeet: return _value*28316.846592000;
        // This is the barrel factor times 10^3.
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.ThousandBarrels: return _value*158.987294928;
        // This is the cubic-foot factor times 10^3.
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.ThousandStandardCubicFeet: return _value*28.316846592;
        // This is the cubic-foot factor times 10^12.
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.TrillionCubicFoot: return _value*28316846592.000000;
        default:
          // Reached only for Undefined or an out-of-range enum value cast in from outside the
          // type.
          throw new NotImplementedException($"Can not convert {Unit} to base units.");
      }
    }

    /// <summary>
    /// Always yields a CubicMeter quantity whose number is the converted value.
    /// </summary>
    internal FluidVolume ToBaseUnit()
    {
      // Goes through the same switch as every other conversion, so an unknown unit throws here
      // too.
      double baseUnitValue = GetValueInBaseUnit();
      return new FluidVolume(baseUnitValue, BaseUnit);
    }
    
    /// <summary>
    /// Every conversion is done in two steps: the current unit to cubic meters, then cubic meters
    /// to the target. For example, 10 bbl → 1.58987294928 m³ → / 0.028316846592 ≈ 56.146 ft³.
    /// </summary>
    private double GetValueAs(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit unit)
    {
      // This shortcut avoids a multiply-then-divide trip through cubic meters that could change
      // the last bits of the value.
      if(Unit == unit)
        return _value;
      
      // Throws for an unknown current unit before the target unit is looked at.
      double baseUnitValue = GetValueInBaseUnit();

      // Each divisor must match the multiplier for the same unit in GetValueInBaseUnit. If the two
      // differ, round trips stop returning the original value.
      switch(unit)
      {
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.Barrel: return baseUnitValue/0.158987294928;
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.BillionCubicFeet: return baseUnitValue/28316846.592000;
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.CubicFoot: return baseUnitValue/0.028316846592;
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.CubicMeter: return baseUnitValue;
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.MillionBarrels: return baseUnitValue/158987.294928;
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.MillionCubicMeter: return baseUnitValue/1000000.000000;
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.MillionStandardCubicFeet: return baseUnitValue/28316.846592000;
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.ThousandBarrels: return baseUnitValue/158.987294928;
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.ThousandStandardCubicFeet: return baseUnitValue/28.316846592;
        case Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit.TrillionCubicFoot: return baseUnitValue/28316846592.000000;

        default:
          // The message names the current unit, but this branch is reached when the target unit is
          // the unknown one.
          throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
      }
    }

    /// <summary>
    ///     Convert to the specified <paramref name="unitSystem" />.
    /// </summary>
    /// <param name="unitSystem">Specifies the unit conversion to convert to.</param>
    /// <returns>Value converted to the given unit conversion.</returns>
    /// <exception cref="ArgumentException">
    ///   If no units were found for the given <paramref name="unitSystem"/>.
    /// </exception>
    public double As(UnitSystem unitSystem)
    {
      // Null is checked before the unit lookup, as in the UnitSystem constructor.
      if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

      // Because every unit is registered with BaseUnits.Undefined, this lookup depends on what the
      // unit system's BaseUnits matches against. When nothing matches, the call throws below.
      var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
      // Uses the throw-expression form so that there is one exit: it either throws or returns the
      // converted number.
      return firstUnitInfo is null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : As(firstUnitInfo.Value);
    }

    /// <summary>
    ///     Converts this <see cref="FluidVolume" /> to another <see cref="FluidVolume" /> with the unit representation <paramref name="unitSystem" />.
    /// </summary>
    /// <param name="unitSystem">The unit that contain the unit to convert to.</param>
    /// <returns>A <see cref="FluidVolume" /> with the specified unit.</returns>
    /// <exception cref="ArgumentException">
    ///   If no units were found for the given <paramref name="unitSystem"/>.
    /// </exception>
    public FluidVolume ToUnit(UnitSystem unitSystem)
    {
      // Null is checked before the unit lookup, as in the UnitSystem constructor.
      if (unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));

      var firstUnitInfo = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
      // The unit lookup is the same as in As(UnitSystem). The matched unit is then converted
      // through ToUnit.
      return firstUnitInfo is null ? throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem)) : ToUnit(firstUnitInfo.Value);
    }

    /// <summary>
    ///     <para>
    ///     Converts this <see cref="FluidVolume" /> to another <see cref="FluidVolume" /> with the <paramref name="unitSystem" />.
    ///     </para>
    /// </summary>
    /// <param name="unitSystem">The unit to convert to.</param>
    /// <returns>A <see cref="FluidVolume" /> with the specified unit.</returns>
    IQuantity IQuantity.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

    /// <summary>
    /// Boxes the struct to satisfy the generic interface.
    /// </summary>
    IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit> IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>.ToUnit(Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit unit) => ToUnit(unit);

    /// <summary>
    /// Boxes the struct to satisfy the generic interface. It follows the same throw rules as
    /// ToUnit(UnitSystem).
    /// </summary>
    IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit> IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit>.ToUnit(UnitSystem unitSystem) => ToUnit(unitSystem);

    #endregion

    #region String Methods

    /// <inheritdoc cref="ToString(string)" />
    public override string ToString() => ToString("g");

    /// <inheritdoc cref="ToString(IFormatProvider,string,object[])" />
    public string ToString(IFormatProvider provider) => ToString("g", provider);

    /// <summary>
    ///     Obsolete. Please use ToString("s2") or ToString("s2",provider), where 2 is an example of the number passed to <paramref name="significantDigitsAfterRadix"/>.
    /// </summary>
    [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
    public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
    {
      // Value is already a double, so this conversion leaves it unchanged.
      var value = Convert.ToDouble(Value);
      // Builds a format string with the requested number of significant digits after the decimal
      // separator for this value.
      string format = UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
      // Hands off to the params overload, passing no extra arguments.
      return ToString(provider, format);
    }

    /// <summary>
    ///     Obsolete. Please use <see cref="string.Format(System.IFormatProvider,string,object)"/>
    /// </summary>
    [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
    public string ToString(IFormatProvider provider, string format, params object[] args)
    {
      // Both the format and args are required. An empty args array is fine, but null is not.
      if (format is null) throw new ArgumentNullException(nameof(format));
      // Both the format and args are required. An empty args array is fine, but null is not.
      if (args is null) throw new ArgumentNullException(nameof(args));

      // This uses the UI culture, not CurrentCulture, so the number formatting follows the UI
      // language.
      provider = provider ?? CultureInfo.CurrentUICulture;

      var value = Convert.ToDouble(Value);
      // The value and the unit abbreviation become the first two format arguments ({0} and {1}).
      // The caller's args follow from {2} onward.
      var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
      return string.Format(provider, format, formatArgs);
    }

    /// <summary>
    /// Uses CurrentUICulture, the same default as the other ToString overloads. Parse, by contrast,
    /// defaults to CurrentCulture. When the two cultures differ, text produced here may not parse
    /// back.
    /// </summary>
    public string ToString(string format) => ToString(format, CultureInfo.CurrentUICulture);

    /// <summary>
    ///     Formats the value to the * culture * and the specified format for localization.
    ///     See [Standard Number Format Strings](https://msdn.microsoft.com/en-us/library/dwhawy9k.aspx) for unit-less values if you intend to use a custom format.
    /// </summary>
    /// <param name="format">
    ///     The format to use when the only argument (<code>{0}</code>) is the numerical value and the second
    ///     (<code>{1}</code>) the unit abbreviation. If using anything other than <code>{0}</code>, then
    ///     <see cref="string.Format(System.IFormatProvider, string, object)"/> is used with your format and arguments.
    ///     See [Standard Number Format Strings](https://msdn.microsoft.com/en-us/library/dwhawy9k.aspx) for unit-less values.
    /// </param>
    /// <param name="provider">A custom object that supplies information about the format of current object.</param>
    /// <returns>The value and unit string formatted to the specified culture.</returns>
    public string ToString(string format, IFormatProvider provider) =>
        QuantityFormatter.Format(this, format, provider);

    #endregion

    #region Implementation of IConvertible
    /// <inheritdoc />
    TypeCode IConvertible.GetTypeCode() => TypeCode.Object;

    /// <inheritdoc />
    /// <exception cref="InvalidCastException">Converting FluidVolume to Boolean is unsupported.</exception>
    bool IConvertible.ToBoolean(IFormatProvider provider)
    {
      // A volume has no meaningful bool, char or DateTime form, so these conversions always throw.
      throw new InvalidCastException($"Converting {typeof (FluidVolume)} to bool is not supported.");
    }

    /// <inheritdoc />
    byte IConvertible.ToByte(IFormatProvider provider)
    {
      // Converts the raw number in the current unit, not in cubic meters. Convert rounds to the
      // nearest integer, with halves going to even, and throws OverflowException when the value is
      // out of range for the target type.
      return Convert.ToByte(_value);
    }

    /// <inheritdoc />
    /// <exception cref="InvalidCastException">Converting FluidVolume to Char is unsupported.</exception>
    char IConvertible.ToChar(IFormatProvider provider)
    {
      throw new InvalidCastException($"Converting {typeof (FluidVolume)} to char is not supported.");
    }

    /// <inheritdoc />
    /// <exception cref="InvalidCastException">Converting FluidVolume to DateTime is unsupported.</exception>
    DateTime IConvertible.ToDateTime(IFormatProvider provider)
    {
        throw new InvalidCastException($"Converting {typeof (FluidVolume)} to DateTime is not supported.");
    }

    /// <inheritdoc />
    decimal IConvertible.ToDecimal(IFormatProvider provider)
    {
      // Converts the raw number in the current unit. Values beyond the decimal range throw
      // OverflowException.
      return Convert.ToDecimal(_value);
    }

    /// <inheritdoc />
    double IConvertible.ToDouble(IFormatProvider provider)
    {
      // Returns the raw number in the current unit; no conversion to cubic meters is made.
      return Convert.ToDouble(_value);
    }

    /// <inheritdoc />
    short IConvertible.ToInt16(IFormatProvider provider)
    {
      // Rounds the raw number in the current unit, with halves going to even. The result must fit
      // in a short or Convert throws.
      return Convert.ToInt16(_value);
    }

    /// <inheritdoc />
    int IConvertible.ToInt32(IFormatProvider provider)
    {
      // Rounds the raw number in the current unit. For example, 2.5 becomes 2 and 3.5 becomes 4.
      return Convert.ToInt32(_value);
    }

    /// <inheritdoc />
    long IConvertible.ToInt64(IFormatProvider provider)
    {
      // Rounds the raw number in the current unit, with halves going to even, and throws on
      // overflow.
      return Convert.ToInt64(_value);
    }

    /// <inheritdoc />
    sbyte IConvertible.ToSByte(IFormatProvider provider)
    {
      // Rounds the raw number in the current unit. Values outside -128..127 throw.
      return Convert.ToSByte(_value);
    }

    /// <inheritdoc />
    float IConvertible.ToSingle(IFormatProvider provider)
    {
      // Narrows the raw number in the current unit to a float. Large values become infinity
      // instead of throwing.
      return Convert.ToSingle(_value);
    }

    /// <inheritdoc />
    string IConvertible.ToString(IFormatProvider provider)
    {
      // Uses the same "g" format as ToString(IFormatProvider), so both produce the same text.
      return ToString("g", provider);
    }

    /// <inheritdoc />
    object IConvertible.ToType(Type conversionType, IFormatProvider provider)
    {
      // Only the quantity itself, its unit, QuantityType, QuantityInfo and BaseDimensions are
      // supported. Numeric target types go through the typed methods above, not through this
      // method.
      if (conversionType == typeof (FluidVolume))
        return this;
      else if (conversionType == typeof (Talneto.BaselineZ.Utils.UnitSystems.Units.FluidVolumeUnit))
        return Unit;
      else if (conversionType == typeof (UnitsNet.QuantityType))
        return QuantityType;
      else if (conversionType == typeof (UnitsNet.QuantityInfo))
        return Info;
      else if (conversionType == typeof (UnitsNet.BaseDimensions))
        return BaseDimensions;
      else
        throw new InvalidCastException($"Converting {typeof (FluidVolume)} to {conversionType} is not supported.");
    }

    /// <inheritdoc />
    ushort IConvertible.ToUInt16(IFormatProvider provider)
    {
      // Rounds the raw number in the current unit. A negative value throws OverflowException.
      return Convert.ToUInt16(_value);
    }

    /// <inheritdoc />
    uint IConvertible.ToUInt32(IFormatProvider provider)
    {
      // Rounds the raw number in the current unit. A negative value throws OverflowException.
      return Convert.ToUInt32(_value);
    }

    /// <inheritdoc />
    ulong IConvertible.ToUInt64(IFormatProvider provider)
    {
      // Rounds the raw number in the current unit. A negative value throws OverflowException.
      return Convert.ToUInt64(_value);
    }
    #endregion
  }
}
