using System;
using System.Globalization;
using System.Linq;
using Talneto.BaselineZ.Utils.UnitSystems.Units;
using JetBrains.Annotations;
using UnitsNet;
using UnitsNet.InternalHelpers;
using UnitsNet.Units;

#pragma warning disable CS1591

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
       /// <summary>
       ///     Type of flow.
       /// </summary>
       public struct LiquidVolumetricFlowRate : IQuantity<LiquidVolumetricFlowRateUnit>, IComparable, IComparable<LiquidVolumetricFlowRate>, IEquatable<LiquidVolumetricFlowRate>, IConvertible
       {
           UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

           bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

             /// <summary>
             ///     The numeric value this quantity was constructed with.
             /// </summary>
             private readonly double _value;

             /// <summary>
             ///     The unit this quantity was constructed with.
             /// </summary>
             private readonly LiquidVolumetricFlowRateUnit? _unit;

             /// <summary>
             /// The order of these assignments matters. BaseUnit is set first because MaxValue,
             /// MinValue and Zero are built from it, and Zero is built before Info because Info
             /// takes it as an argument. If Info were built earlier, it would receive the default
             /// struct instead of a value created through the constructor.
             /// </summary>
             static LiquidVolumetricFlowRate()
             {
                   BaseUnit = LiquidVolumetricFlowRateUnit.CubicMeterPerSecond;
                   MaxValue = new LiquidVolumetricFlowRate(double.MaxValue, BaseUnit);
                   MinValue = new LiquidVolumetricFlowRate(double.MinValue, BaseUnit);
                   QuantityType = QuantityType.Undefined;
                   // Undefined is taken out so that Units lists only the units that can actually
                   // be constructed. The constructor rejects Undefined, so handing it out here
                   // would give callers a unit they cannot use.
                   Units = Enum.GetValues(typeof(LiquidVolumetricFlowRateUnit)).Cast<LiquidVolumetricFlowRateUnit>().Except(new LiquidVolumetricFlowRateUnit[]{ LiquidVolumetricFlowRateUnit.Undefined }).ToArray();
                   Zero = new LiquidVolumetricFlowRate(0, BaseUnit);
                   // The arguments follow the UnitsNet order of length, mass, time, current,
                   // temperature, amount and luminous intensity. That makes this quantity length
                   // cubed per time, the same dimensions as a cubic metre per second.
                   BaseDimensions = new BaseDimensions(3, 0, -1, 0, 0, 0, 0);
                   // Every unit is registered with BaseUnits.Undefined. Lookups by UnitSystem in
                   // the constructor, As and ToUnit therefore depend on how UnitsNet matches those
                   // entries against the requested base units.
                   Info = new QuantityInfo<LiquidVolumetricFlowRateUnit>("LiquidVolumetricFlowRate",
                   new UnitInfo<LiquidVolumetricFlowRateUnit>[]
                   {
                        new UnitInfo<LiquidVolumetricFlowRateUnit>(LiquidVolumetricFlowRateUnit.BarrelPerDay, BaseUnits.Undefined),
                        new UnitInfo<LiquidVolumetricFlowRateUnit>(LiquidVolumetricFlowRateUnit.BarrelPerHour, BaseUnits.Undefined),
                        new UnitInfo<LiquidVolumetricFlowRateUnit>(LiquidVolumetricFlowRateUnit.BarrelPerMinute, BaseUnits.Undefined),
                        new UnitInfo<LiquidVolumetricFlowRateUnit>(LiquidVolumetricFlowRateUnit.CubicCentimeterPerMinute, BaseUnits.Undefined),
                        new UnitInfo<LiquidVolumetricFlowRateUnit>(LiquidVolumetricFlowRateUnit.CubicMeterPerDay, BaseUnits.Undefined),
                        new UnitInfo<LiquidVolumetricFlowRateUnit>(LiquidVolumetricFlowRateUnit.CubicMeterPerSecond, BaseUnits.Undefined),
                        new UnitInfo<LiquidVolumetricFlowRateUnit>(LiquidVolumetricFlowRateUnit.GallonPerMinute, BaseUnits.Undefined),
                        new UnitInfo<LiquidVolumetricFlowRateUnit>(LiquidVolumetricFlowRateUnit.MillionCubicMeterPerDay, BaseUnits.Undefined),
                        new UnitInfo<LiquidVolumetricFlowRateUnit>(LiquidVolumetricFlowRateUnit.ReservoirBarrelPerDay, BaseUnits.Undefined),
                        new UnitInfo<LiquidVolumetricFlowRateUnit>(LiquidVolumetricFlowRateUnit.ThousandBarrelPerDay, BaseUnits.Undefined),
                        new UnitInfo<LiquidVolumetricFlowRateUnit>(LiquidVolumetricFlowRateUnit.ThousandReservoirBarrelPerDay, BaseUnits.Undefined),
                   }, BaseUnit, Zero, BaseDimensions);
             }

             /// <summary>
             ///     Creates an instance of the quantity with the given numeric value in the unit representation the value was
             ///     originally constructed with.
             /// </summary>
             public LiquidVolumetricFlowRate(double value, LiquidVolumetricFlowRateUnit unit)
             {
                   // Undefined is refused because neither conversion switch has a case for it. A
                   // quantity holding it would throw NotImplementedException later, on the first
                   // conversion.
                   if(unit == LiquidVolumetricFlowRateUnit.Undefined)
                   {
                     throw new ArgumentException("The quantity can not be created with an undefined unit.", "unit");
                   }

                   // The guard rejects NaN and infinities, so every stored value is finite. The
                   // arithmetic operators rely on this: an overflowing or divide-by-zero result
                   // throws here instead of producing a non-finite quantity.
                   _value = Guard.EnsureValidNumber(value, nameof(value));
                   _unit = unit;
             }

             /// <summary>
             ///     Creates an instance of the quantity with the given numeric value in the given unit system.
             /// </summary>
             public LiquidVolumetricFlowRate(double value, UnitSystem unitSystem)
             {
                   // A null unit system is rejected before the lookup, which would otherwise
                   // dereference it.
                   if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

                   // Only the first matching unit is used when several match the unit system's
                   // base units.
                   var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

                   _value = Guard.EnsureValidNumber(value, nameof(value));
                   // The value is validated before the unit lookup, so a bad number is reported
                   // ahead of an unmatched unit system.
                   _unit = units != null
                       ? units.Value
                       : throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
             }

             /// <inheritdoc />
             public static QuantityInfo<LiquidVolumetricFlowRateUnit> Info { get; }

             /// <summary>
             ///     The <see cref="BaseDimensions" /> representation of this quantity.
             /// </summary>
             [NotNull]
             public static BaseDimensions BaseDimensions { get; }

             /// <summary>
             ///     The <see cref="BaseUnit" /> of this quantity.
             /// </summary>
             public static LiquidVolumetricFlowRateUnit BaseUnit { get; }

             /// <summary>
             ///     The highest value quantity this type can represent.
             /// </summary>
             [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
             public static LiquidVolumetricFlowRate MaxValue { get; }
          
             /// <summary>
             ///     The lowest value quantity this type can represent.
             /// </summary>
             [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
             public static LiquidVolumetricFlowRate MinValue { get; }

             /// <summary>
             ///     The <see cref="QuantityType" /> of this quantity.
             /// </summary>
             [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
             public static QuantityType QuantityType { get; }
          
             /// <summary>
             ///     All units of measurement for this quantity.
             /// </summary>
             public static LiquidVolumetricFlowRateUnit[] Units { get; }

             /// <summary>
             ///     Gets an instance of this quantity with a value of 0 in the base unit.
             /// </summary>
             public static LiquidVolumetricFlowRate Zero { get; }

             /// <inheritdoc />
             public double Value => _value;

             /// <inheritdoc />
             Enum IQuantity.Unit => Unit;
             
             /// <inheritdoc />
             public LiquidVolumetricFlowRateUnit Unit => _unit.GetValueOrDefault(BaseUnit);

            /// <inheritdoc />
             public QuantityInfo<LiquidVolumetricFlowRateUnit> QuantityInfo => Info;

             /// <inheritdoc />
             QuantityInfo IQuantity.QuantityInfo => Info;

             /// <inheritdoc />
             public QuantityType Type => QuantityType.Undefined;

             /// <inheritdoc />
             public BaseDimensions Dimensions => BaseDimensions;

             /// <summary>
             ///     Get <see cref="LiquidVolumetricFlowRate" /> in <see cref="BarrelsPerDay" />.
             /// </summary>
             public double BarrelsPerDay => As(LiquidVolumetricFlowRateUnit.BarrelPerDay);

             /// <summary>
             ///     Get <see cref="LiquidVolumetricFlowRate" /> in <see cref="BarrelsPerHour" />.
             /// </summary>
             public double BarrelsPerHour => As(LiquidVolumetricFlowRateUnit.BarrelPerHour);

             /// <summary>
             ///     Get <see cref="LiquidVolumetricFlowRate" /> in <see cref="BarrelsPerMinute" />.
             /// </summary>
             public double BarrelsPerMinute => As(LiquidVolumetricFlowRateUnit.BarrelPerMinute);

             /// <summary>
             ///     Get <see cref="LiquidVolumetricFlowRate" /> in <see cref="CubicCentimetersPerMinute" />.
             /// </summary>
             public double CubicCentimetersPerMinute => As(LiquidVolumetricFlowRateUnit.CubicCentimeterPerMinute);

             /// <summary>
             ///     Get <see cref="LiquidVolumetricFlowRate" /> in <see cref="CubicMetersPerDay" />.
             /// </summary>
             public double CubicMetersPerDay => As(LiquidVolumetricFlowRateUnit.CubicMeterPerDay);

             /// <summary>
             ///     Get <see cref="LiquidVolumetricFlowRate" /> in <see cref="CubicMetersPerSecond" />.
             /// </summary>
             public double CubicMetersPerSecond => As(LiquidVolumetricFlowRateUnit.CubicMeterPerSecond);

             /// <summary>
             ///     Get <see cref="LiquidVolumetricFlowRate" /> in <see cref="GallonsPerMinute" />.
             /// </summary>
             public double GallonsPerMinute => As(LiquidVolumetricFlowRateUnit.GallonPerMinute);

             /// <summary>
             ///     Get <see cref="LiquidVolumetricFlowRate" /> in <see cref="MillionCubicMetersPerDay" />.
             /// </summary>
             public double MillionCubicMetersPerDay => As(LiquidVolumetricFlowRateUnit.MillionCubicMeterPerDay);

             /// <summary>
             ///     Get <see cref="LiquidVolumetricFlowRate" /> in <see cref="ReservoirBarrelsPerDay" />.
             /// </summary>
             public double ReservoirBarrelsPerDay => As(LiquidVolumetricFlowRateUnit.ReservoirBarrelPerDay);

             /// <summary>
             ///     Get <see cref="LiquidVolumetricFlowRate" /> in <see cref="ThousandBarrelsPerDay" />.
             /// </summary>
             public double ThousandBarrelsPerDay => As(LiquidVolumetricFlowRateUnit.ThousandBarrelPerDay);

             /// <summary>
             ///     Get <see cref="LiquidVolumetricFlowRate" /> in <see cref="ThousandReservoirBarrelsPerDay" />.
             /// </summary>
             public double ThousandReservoirBarrelsPerDay => As(LiquidVolumetricFlowRateUnit.ThousandReservoirBarrelPerDay);

             #region Static Methods

             /// <summary>
             ///     Get unit abbreviation string.
             /// </summary>
             /// <param name="unit">Unit to get abbreviation for.</param>
             /// <returns>Unit abbreviation string.</returns>
             public static string GetAbbreviation(LiquidVolumetricFlowRateUnit unit)
             {
                 return GetAbbreviation(unit, null);
             }

             /// <summary>
             ///     Get unit abbreviation string.
             /// </summary>
             /// <param name="unit">Unit to get abbreviation for.</param>
             /// <param name="provider">Format to use for localization. Defaults to <see cref="UnitSystem.DefaultCulture" />.</param>
             /// <returns>Unit abbreviation string.</returns>
             public static string GetAbbreviation(LiquidVolumetricFlowRateUnit unit, [CanBeNull] IFormatProvider provider)
             {
                 return UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
             }

            /// <summary>
             ///     Creates a <see cref="LiquidVolumetricFlowRate" /> from <see cref="BarrelsPerDay" />.
             /// </summary>
             public static LiquidVolumetricFlowRate FromBarrelsPerDay(QuantityValue barrelsperday)
             {
                 double value = (double) barrelsperday;
                 return new LiquidVolumetricFlowRate(value, LiquidVolumetricFlowRateUnit.BarrelPerDay);
             }

             /// <summary>
             ///     Creates a <see cref="LiquidVolumetricFlowRate" /> from <see cref="BarrelsPerHour" />.
             /// </summary>
             public static LiquidVolumetricFlowRate FromBarrelsPerHour(QuantityValue barrelsperhour)
             {
                 double value = (double) barrelsperhour;
                 return new LiquidVolumetricFlowRate(value, LiquidVolumetricFlowRateUnit.BarrelPerHour);
             }

             /// <summary>
             ///     Creates a <see cref="LiquidVolumetricFlowRate" /> from <see cref="BarrelsPerMinute" />.
             /// </summary>
             public static LiquidVolumetricFlowRate FromBarrelsPerMinute(QuantityValue barrelsperminute)
             {
                 double value = (double) barrelsperminute;
                 return new LiquidVolumetricFlowRate(value, LiquidVolumetricFlowRateUnit.BarrelPerMinute);
             }

             /// <summary>
             ///     Creates a <see cref="LiquidVolumetricFlowRate" /> from <see cref="CubicCentimetersPerMinute" />.
             /// </summary>
             public static LiquidVolumetricFlowRate FromCubicCentimetersPerMinute(QuantityValue cubiccentimetersperminute)
             {
                 double value = (double) cubiccentimetersperminute;
                 return new LiquidVolumetricFlowRate(value, LiquidVolumetricFlowRateUnit.CubicCentimeterPerMinute);
             }

             /// <summary>
             ///     Creates a <see cref="LiquidVolumetricFlowRate" /> from <see cref="CubicMetersPerDay" />.
             /// </summary>
             public static LiquidVolumetricFlowRate FromCubicMetersPerDay(QuantityValue cubicmetersperday)
             {
                 double value = (double) cubicmetersperday;
                 return new LiquidVolumetricFlowRate(value, LiquidVolumetricFlowRateUnit.CubicMeterPerDay);
             }

             /// <summary>
             ///     Creates a <see cref="LiquidVolumetricFlowRate" /> from <see cref="CubicMetersPerSecond" />.
             /// </summary>
             public static LiquidVolumetricFlowRate FromCubicMetersPerSecond(QuantityValue cubicmeterspersecond)
             {
                 double value = (double) cubicmeterspersecond;
                 return new LiquidVolumetricFlowRate(value, LiquidVolumetricFlowRateUnit.CubicMeterPerSecond);
             }

             /// <summary>
             ///     Creates a <see cref="LiquidVolumetricFlowRate" /> from <see cref="GallonsPerMinute" />.
             /// </summary>
             public static LiquidVolumetricFlowRate FromGallonsPerMinute(QuantityValue gallonsperminute)
             {
                 double value = (double) gallonsperminute;
                 return new LiquidVolumetricFlowRate(value, LiquidVolumetricFlowRateUnit.GallonPerMinute);
             }

             /// <summary>
             ///     Creates a <see cref="LiquidVolumetricFlowRate" /> from <see cref="MillionCubicMetersPerDay" />.
             /// </summary>
             public static LiquidVolumetricFlowRate FromMillionCubicMetersPerDay(QuantityValue millioncubicmetersperday)
             {
                 double value = (double) millioncubicmetersperday;
                 return new LiquidVolumetricFlowRate(value, LiquidVolumetricFlowRateUnit.MillionCubicMeterPerDay);
             }

             /// <summary>
             ///     Creates a <see cref="LiquidVolumetricFlowRate" /> from <see cref="ReservoirBarrelsPerDay" />.
             /// </summary>
             public static LiquidVolumetricFlowRate FromReservoirBarrelsPerDay(QuantityValue reservoirbarrelsperday)
             {
                 double value = (double) reservoirbarrelsperday;
                 return new LiquidVolumetricFlowRate(value, LiquidVolumetricFlowRateUnit.ReservoirBarrelPerDay);
             }

             /// <summary>
             ///     Creates a <see cref="LiquidVolumetricFlowRate" /> from <see cref="ThousandBarrelsPerDay" />.
             /// </summary>
             public static LiquidVolumetricFlowRate FromThousandBarrelsPerDay(QuantityValue thousandbarrelsperday)
             {
                 double value = (double) thousandbarrelsperday;
                 return new LiquidVolumetricFlowRate(value, LiquidVolumetricFlowRateUnit.ThousandBarrelPerDay);
             }

             /// <summary>
             ///     Creates a <see cref="LiquidVolumetricFlowRate" /> from <see cref="ThousandReservoirBarrelsPerDay" />.
             /// </summary>
             public static LiquidVolumetricFlowRate FromThousandReservoirBarrelsPerDay(QuantityValue thousandreservoirbarrelsperday)
             {
                 double value = (double) thousandreservoirbarrelsperday;
                 return new LiquidVolumetricFlowRate(value, LiquidVolumetricFlowRateUnit.ThousandReservoirBarrelPerDay);
             }

             /// <summary>
             ///     Creates a <see cref="LiquidVolumetricFlowRate" /> from a <see cref="double" /> value and the unit it is
             ///     represented in.
             /// </summary>
             /// <remarks>
             ///     If the value is out of range for the given unit, the constructed quantity will be out of supposed range also.
             ///     For example: Angle.FromDegrees(365) will result in an angle of 365 degrees, which is not in the range [0, 360&lt;.
             ///     See remarks on each unit enum member for unit range information.
             /// </remarks>
             /// <param name="value">Value to construct this quantity from.</param>
             /// <param name="fromUnit">Unit representation of <paramref name="value"/>.</param>
             public static LiquidVolumetricFlowRate From(QuantityValue value, LiquidVolumetricFlowRateUnit fromUnit)
             {
                return new LiquidVolumetricFlowRate((double) value, fromUnit);
             }

             /// <summary>
             ///     Parse a string with optional unit abbreviation to get a quantity using current UI culture and include all
             ///     exception details.
             /// </summary>
             public static LiquidVolumetricFlowRate Parse(string str)
             {
                 return Parse(str, null);
             }

             /// <summary>
             ///     Parse a string with optional unit abbreviation to get a quantity.
             /// </summary>
             /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
             /// <param name="provider">
             ///     Format to use when parsing number and unit. Defaults to
             ///     <see cref="UnitSystem.DefaultCulture" />.
             /// </param>
             /// <exception cref="ArgumentNullException">Error parsing string.</exception>
             /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
             /// <exception cref="UnitsNetException">If anything unexpected happens. Typically, if you specify a wrong unit abbreviation.</exception>
             public static LiquidVolumetricFlowRate Parse(string str, [CanBeNull] IFormatProvider provider)
             {
                 return UnitsNet.QuantityParser.Default.Parse<LiquidVolumetricFlowRate, LiquidVolumetricFlowRateUnit>(
                     str,
                     provider,
                     From);
             }

             /// <summary>
             ///     Parse a string with optional unit abbreviation to get a quantity. Returns false if no exception is thrown and the
             ///     result is assigned to <paramref name="result"/>.
             ///     A return value indicates whether the conversion succeeded.
             /// </summary>
             /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
             /// <param name="result">Resulting unit quantity if successful.</param>
             public static bool TryParse(string str, out LiquidVolumetricFlowRate result)
             {
                 return TryParse(str, null, out result);
             }

             /// <summary>
             ///     Parse a string with optional unit abbreviation to get a quantity. Returns false if no exception is thrown and the
             ///     result is assigned to <paramref name="result"/>.
             ///     A return value indicates whether the conversion succeeded.
             /// </summary>
             /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
             /// <param name="provider">
             ///     Format to use when parsing number and unit. Defaults to
             ///     <see cref="UnitSystem.DefaultCulture" />.
             /// </param>
             /// <param name="result">Resulting unit quantity if successful.</param>
             public static bool TryParse([CanBeNull] string str, [CanBeNull] IFormatProvider provider, out LiquidVolumetricFlowRate result)
             {
                 return UnitsNet.QuantityParser.Default.TryParse<LiquidVolumetricFlowRate, LiquidVolumetricFlowRateUnit>(
                     str,
                     provider,
                     From,
                     out result);
             }

             /// <summary>
             ///     Parse a unit string.
             /// </summary>
             /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
             public static LiquidVolumetricFlowRateUnit ParseUnit(string str)
             {
                 return ParseUnit(str, null);
             }

             /// <summary>
             ///     Parse a unit string.
             /// </summary>
             /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
             /// <param name="provider">
             ///     Format to use when parsing number and unit. Defaults to
             ///     <see cref="UnitSystem.DefaultCulture" />.
             /// </param>
             /// <exception cref="AmbiguousUnitParseException">More than one unit is represented by the specified unit abbreviation.</exception>
             /// <exception cref="UnitsNetException">Error parsing string.</exception>
             public static LiquidVolumetricFlowRateUnit ParseUnit(string str, [CanBeNull] IFormatProvider provider)
             {
                 return UnitsNet.UnitParser.Default.Parse<LiquidVolumetricFlowRateUnit>(str, provider);
             }

             /// <summary>
             ///     Parse a unit string.
             /// </summary>
             /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
             /// <param name="unit">Resulting unit if successful.</param>
             public static bool TryParseUnit(string str, out LiquidVolumetricFlowRateUnit unit)
             {
                 return TryParseUnit(str, null, out unit);
             }

             /// <summary>
             ///     Parse a unit string.
             /// </summary>
             /// <param name="str">String to parse. Typically in the form: {number} {unit abbreviation}</param>
             /// <param name="provider">
             ///     Format to use when parsing number and unit. Defaults to
             ///     <see cref="UnitSystem.DefaultCulture" />.
             /// </param>
             /// <param name="unit">Resulting unit if successful.</param>
             public static bool TryParseUnit(string str, [CanBeNull] IFormatProvider provider, out LiquidVolumetricFlowRateUnit unit)
             {
                 return UnitsNet.UnitParser.Default.TryParse<LiquidVolumetricFlowRateUnit>(str, provider, out unit);
             }
             #endregion

             #region Arithmetic Operators

             /// <summary>Negate the value.</summary>
             public static LiquidVolumetricFlowRate operator -(LiquidVolumetricFlowRate right)
             {
                   // Negation keeps the unit. Because the stored value is finite, the negated
                   // value is finite too.
                   return new LiquidVolumetricFlowRate(-right.Value, right.Unit);
             }

             
             /// <summary>Get <see cref="LiquidVolumetricFlowRate"/> from adding two <see cref="LiquidVolumetricFlowRate"/>.</summary>
             public static LiquidVolumetricFlowRate operator +(LiquidVolumetricFlowRate left, LiquidVolumetricFlowRate right)
             {
                   // The result is expressed in the left operand's unit, and the right operand is
                   // converted into it. For example, 1 m³/s + 86400 m³/day gives 2 m³/s, while the
                   // reverse order gives 172800 m³/day.
                   return new LiquidVolumetricFlowRate(left.Value + right.GetValueAs(left.Unit), left.Unit);
             }

             /// <summary>Get <see cref="LiquidVolumetricFlowRate"/> from subtracting two <see cref="LiquidVolumetricFlowRate"/>.</summary>
             public static LiquidVolumetricFlowRate operator -(LiquidVolumetricFlowRate left, LiquidVolumetricFlowRate right)
             {
                   // As with addition, the result keeps the left operand's unit. Swapping the
                   // operands changes both the sign and the unit of the result.
                   return new LiquidVolumetricFlowRate(left.Value - right.GetValueAs(left.Unit), left.Unit);
             }

             /// <summary>Get <see cref="LiquidVolumetricFlowRate"/> from multiplying value and <see cref="LiquidVolumetricFlowRate"/>.</summary>
             public static LiquidVolumetricFlowRate operator *(double left, LiquidVolumetricFlowRate right)
             {
                   // The unit is kept. A product beyond the double range becomes infinity, which
                   // the constructor guard then rejects with an exception.
                   return new LiquidVolumetricFlowRate(left * right.Value, right.Unit);
             }

             /// <summary>Get <see cref="LiquidVolumetricFlowRate"/> from multiplying value and <see cref="LiquidVolumetricFlowRate"/>.</summary>
             public static LiquidVolumetricFlowRate operator *(LiquidVolumetricFlowRate left, double right)
             {
                   return new LiquidVolumetricFlowRate(left.Value * right, left.Unit);
             }

             /// <summary>Get <see cref="LiquidVolumetricFlowRate"/> from dividing <see cref="LiquidVolumetricFlowRate"/> by value.</summary>
             public static LiquidVolumetricFlowRate operator /(LiquidVolumetricFlowRate left, double right)
             {
                   // Dividing by zero gives an infinity, or NaN for 0 / 0, and the constructor
                   // guard rejects either, so this operator throws instead of returning.
                   return new LiquidVolumetricFlowRate(left.Value / right, left.Unit);
             }
             
             /// <summary>Get ratio value from dividing <see cref="LiquidVolumetricFlowRate"/> by <see cref="LiquidVolumetricFlowRate"/>.</summary>
             public static double operator /(LiquidVolumetricFlowRate left, LiquidVolumetricFlowRate right)
             {
                   // Both sides are converted to cubic metres per second, so the ratio does not
                   // depend on either unit. For example, 2 m³/s / 86400 m³/day = 2. Since this
                   // returns a plain double, a zero divisor yields an infinity or NaN with no
                   // exception.
                   return left.CubicMetersPerSecond / right.CubicMetersPerSecond;
             }


             #endregion

             #region Relational Operators

             /// <summary>Returns true if less or equal to.</summary>
             public static bool operator <=(LiquidVolumetricFlowRate left, LiquidVolumetricFlowRate right)
             {
                   // The right operand is converted into the left operand's unit before comparing.
                   // Conversion rounding can decide results between values that are nearly equal.
                   return left.Value <= right.GetValueAs(left.Unit);
             }

             /// <summary>Returns true if greater than or equal to.</summary>
             public static bool operator >=(LiquidVolumetricFlowRate left, LiquidVolumetricFlowRate right)
             {
                   return left.Value >= right.GetValueAs(left.Unit);
             }

             /// <summary>Returns true if less than.</summary>
             public static bool operator <(LiquidVolumetricFlowRate left, LiquidVolumetricFlowRate right)
             {
                   return left.Value < right.GetValueAs(left.Unit);
             }

             /// <summary>Returns true if greater than.</summary>
             public static bool operator >(LiquidVolumetricFlowRate left, LiquidVolumetricFlowRate right)
             {
                   return left.Value > right.GetValueAs(left.Unit);
             }

             /// <summary>Returns true if exactly equal.</summary>
             public static bool operator ==(LiquidVolumetricFlowRate left, LiquidVolumetricFlowRate right)
             {
                   // Equality is exact after a unit conversion, so quantities that are equal on
                   // paper but in different units may compare unequal because of rounding. Use the
                   // tolerance overload of Equals for such cases.
                   return left.Equals(right);
             }

             /// <summary>Returns true if not exactly equal.</summary>
             public static bool operator !=(LiquidVolumetricFlowRate left, LiquidVolumetricFlowRate right)
             {
                   return !left.Equals(right);
             }

             #endregion

             /// <inheritdoc />
             public int CompareTo(object obj)
             {
                  // Null is rejected with an exception instead of being ordered first, so a
                  // collection containing null boxed entries cannot be sorted with this method.
                  if(obj is null) throw new ArgumentNullException(nameof(obj));
                  if(!(obj is LiquidVolumetricFlowRate objLiquidVolumetricFlowRate)) throw new ArgumentException("Expected type LiquidVolumetricFlowRate.", nameof(obj));

                 return CompareTo(objLiquidVolumetricFlowRate);
             }

             /// <inheritdoc />
             public int CompareTo(LiquidVolumetricFlowRate other)
             {
                  // The other value is converted into this instance's unit, so the comparison is
                  // made in the left operand's unit.
                  return _value.CompareTo(other.GetValueAs(Unit));
             }
            
             /// <summary>
             ///     Indicates whether the current object is equal to another object of the same type.
             /// </summary>
             /// <returns>
             ///     true if the current object is equal to the <paramref name="obj" /> parameter; otherwise, false.
             /// </returns>
             /// <param name="obj">An object to compare with this object.</param>
             public override bool Equals(object obj)
             {
                  // A null or foreign-typed object returns false instead of throwing, unlike
                  // CompareTo.
                  if(obj is null || !(obj is LiquidVolumetricFlowRate objLiquidVolumetricFlowRate))
                  {
                      return false;
                  }

                  return Equals(objLiquidVolumetricFlowRate);
             }
            
             /// <summary>
             ///     Indicates whether the current object is equal to another object of the same type.
             /// </summary>
             /// <returns>
             ///     true if the current object is equal to the <paramref name="other" /> parameter; otherwise, false.
             /// </returns>
             /// <param name="other">An object to compare with this object.</param>
             public bool Equals(LiquidVolumetricFlowRate other)
             {
                  // Both values are converted to the base unit and compared exactly, so
                  // a.Equals(b) and b.Equals(a) agree even when the units differ.
                  return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
             }

             /// <summary>
             ///     <para>Returns true if <see cref="this" /> is within <paramref name="tolerance" /> of <paramref name="other" />.</para>
             ///     <para>
             ///         Note that it is advised against specifying zero difference, due to the nature
             ///         of floating point operations and using System.Double internally.
             ///     </para>
             /// </summary>
             /// <param name="other">The other value to compare to.</param>
             /// <param name="tolerance">
             ///     The absolute or relative tolerance value. Must be greater than or equal to 0. Note that
             ///     it is advised against specifying zero difference, due to the nature of floating
             ///     point operations and using System.Double internally.
             /// </param>
             /// <param name="comparisonType">
             ///     Differences may be interpreted either as an absolute delta or relative to one of the
             ///     two.
             /// </param>
             /// <returns>True if the absolute difference between the two values is not greater than the specified tolerance.</returns>
             /// <exception cref="ArgumentOutOfRangeException">Thrown if <paramref name="tolerance" /> is less than zero.</exception>
             /// <exception cref="ArgumentException">
             ///     Thrown if <paramref name="comparisonType" /> is not one of the known enumeration
             ///     values
             /// </exception>
             public bool Equals(LiquidVolumetricFlowRate other, double tolerance, ComparisonType comparisonType)
             {
                  // A negative tolerance is rejected before any conversion is done.
                  if(tolerance < 0) throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");
                  var baseThis = Value;
                  // The other value is converted into this instance's unit, so an absolute
                  // tolerance is read in this instance's unit. For example, a tolerance of 1
                  // against a value in barrels per day means one barrel per day.
                  var thisInSameUnitsAsOther = other.As(Unit);
                  return Comparison.Equals(baseThis, thisInSameUnitsAsOther, tolerance, comparisonType);
             }

             /// <summary>
             ///     Returns the hash code for this instance.
             /// </summary>
             /// <returns>
             ///     A 32-bit signed integer that is the hash code for this instance.
             /// </returns>
             public override int GetHashCode()
             {
                 // The hash covers the value converted to the base unit, so quantities stored in
                 // different units that compare equal hash alike.
                 return new { Info.Name, BaseValue = GetValueInBaseUnit() }.GetHashCode();
             }

             #region Conversion Methods

             /// <summary>
             ///     Convert to the unit representation <paramref name="unit" />.
             /// </summary>
             /// <returns>Value in new unit if successful, exception otherwise.</returns>
             public double As(LiquidVolumetricFlowRateUnit unit)
             {
                 // When the units match, the stored value is returned without going through the
                 // base unit.
                 if(Unit == unit)
                    return Convert.ToDouble(Value);

                  return Convert.ToDouble( GetValueAs(unit));
             }

            
             /// <summary>
             ///     Converts this LiquidVolumetricFlowRate to another LiquidVolumetricFlowRate with the unit representation <paramref name="unitSystem" />.
             /// </summary>
             /// <returns>A LiquidVolumetricFlowRate with the specified unit system.</returns>
             public double As(UnitSystem unitSystem)
             {
                 // Null is rejected before the unit lookup.
                 if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

                 var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

                 // A unit system with no matching unit throws instead of falling back to the base
                 // unit.
                 return units != null ? As(units.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
             }


             /// <inheritdoc />
             double IQuantity.As(Enum unit)
             {
                 // Only this quantity's own unit enum is accepted. Any other enum throws with its
                 // type in the message. A null unit fails on the GetType call in that message.
                 if(!(unit is LiquidVolumetricFlowRateUnit unitAs))
                    throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(LiquidVolumetricFlowRateUnit)} is supported.", nameof(unit));

                  return As(unitAs);
             }

             /// <inheritdoc />
             public LiquidVolumetricFlowRate ToUnit(LiquidVolumetricFlowRateUnit unit)
             {
                  // The new quantity's value goes back through the constructor guard, so a
                  // conversion that overflows to infinity throws.
                  var convertedValue = GetValueAs(unit);
                  return new LiquidVolumetricFlowRate(convertedValue, unit);
             }

             /// <inheritdoc />
             IQuantity IQuantity.ToUnit(Enum unit)
             {
                 // This applies the same enum type check as IQuantity.As, and null behaves the
                 // same way.
                 if(!(unit is LiquidVolumetricFlowRateUnit unitAs))
                    throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(LiquidVolumetricFlowRateUnit)} is supported.", nameof(unit));

                  return ToUnit(unitAs);
             }

             /// <inheritdoc />
             public LiquidVolumetricFlowRate ToUnit(UnitSystem unitSystem)
             {
                 if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

                 var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

                 // A unit system with no matching unit throws instead of returning an unconverted
                 // copy.
                 return units != null ? ToUnit(units.Value) : throw new ArgumentException("No units were found for the given UnitSystem.", "unitSystem");
             }

             /// <inheritdoc />
             IQuantity IQuantity.ToUnit(UnitSystem unitSystem)
             {
                 return ToUnit(unitSystem);
             }

             /// <inheritdoc />
             IQuantity<LiquidVolumetricFlowRateUnit> IQuantity<LiquidVolumetricFlowRateUnit>.ToUnit(LiquidVolumetricFlowRateUnit unit)
             {
                 return ToUnit(unit);
             }

            /// <inheritdoc />
             IQuantity<LiquidVolumetricFlowRateUnit> IQuantity<LiquidVolumetricFlowRateUnit>.ToUnit(UnitSystem unitSystem)
             {
                 return ToUnit(unitSystem);
             }

            /// <summary>
            /// Every unit goes to cubic metres per second by first scaling volume to cubic metres
            /// and then dividing by seconds per time unit. For example, 1 barrel per day =
            /// 0.158987294928 / 86400 ≈ 1.84e-6 m³/s, and 1 gallon per minute = 0.003785411784 / 60
            /// ≈ 6.31e-5 m³/s.
            /// </summary>
            private double GetValueInBaseUnit()
            {
                switch (Unit)
                {
                    // A barrel is 0.158987294928 m³ and a day is 86400 s.
                    case LiquidVolumetricFlowRateUnit.BarrelPerDay: return (_value * 0.158987294928) / 86400;
                    case LiquidVolumetricFlowRateUnit.BarrelPerHour: return (_value * 0.158987294928) / 3600;
                    case LiquidVolumetricFlowRateUnit.BarrelPerMinute: return (_value * 0.158987294928) / 60;
                    // A cubic centimetre is 1e-6 m³, so 60 cm³/min = 1e-6 m³/s.
                    case LiquidVolumetricFlowRateUnit.CubicCentimeterPerMinute: return (_value*1e-6) / 60;
                    case LiquidVolumetricFlowRateUnit.CubicMeterPerDay: return (_value) / 86400;
                    case LiquidVolumetricFlowRateUnit.CubicMeterPerSecond: return _value;
                    case LiquidVolumetricFlowRateUnit.GallonPerMinute: return (_value * 0.003785411784) / 60;
                    // For example, 1 million m³ per day = 1e6 / 86400 ≈ 11.574 m³/s.
                    case LiquidVolumetricFlowRateUnit.MillionCubicMeterPerDay: return (_value*1e6) / 86400;
                    // This case uses the same factor as BarrelPerDay, so one reservoir barrel per
                    // day and one barrel per day give the same base value.
                    case LiquidVolumetricFlowRateUnit.ReservoirBarrelPerDay: return (_value * 0.158987294928) / 86400;
                    // 158.987294928 is 1000 × 0.158987294928, which folds the thousand multiplier
                    // into the barrel volume.
                    case LiquidVolumetricFlowRateUnit.ThousandBarrelPerDay: return (_value * 158.987294928) / 86400;
                    case LiquidVolumetricFlowRateUnit.ThousandReservoirBarrelPerDay: return (_value * 158.987294928) / 86400;

                    // This is reached only by an enum value that has no case above, such as
                    // Undefined or a member added to the enum without a matching case here.
                    default:
                        throw new NotImplementedException($"Can not convert {Unit} to base units.");
                };
            }

            /// <summary>
            /// The conversion always goes through the constructor, so a base value that overflows
            /// is rejected.
            /// </summary>
            internal LiquidVolumetricFlowRate ToBaseUnit()
            {
                var baseUnitValue = GetValueInBaseUnit();
                return new LiquidVolumetricFlowRate(baseUnitValue, BaseUnit);
            }

             /// <summary>
             /// This is the inverse of GetValueInBaseUnit: each case divides by the same volume
             /// factor and multiplies by the same seconds count. Any unit added to one switch has
             /// to be added to the other, or round trips through the base unit will break.
             /// </summary>
             private double GetValueAs(LiquidVolumetricFlowRateUnit unit)
             {
                  // When the units already match, the stored value is returned unchanged. This
                  // avoids the rounding a trip through the base unit would add, so a value read
                  // back in its own unit is exact.
                  if(Unit == unit)
                     return _value;

                  // Every cross-unit conversion passes through cubic metres per second. Converting
                  // barrels per day to gallons per minute therefore rounds twice.
                  var baseUnitValue = GetValueInBaseUnit();

                  switch (unit)
                  {
                      // For example, 1 m³/s / 0.158987294928 × 86400 ≈ 543,440 barrels per day.
                      case LiquidVolumetricFlowRateUnit.BarrelPerDay: return baseUnitValue / (0.158987294928) * 86400;
                    case LiquidVolumetricFlowRateUnit.BarrelPerHour: return baseUnitValue / (0.158987294928) * 3600;
                    case LiquidVolumetricFlowRateUnit.BarrelPerMinute: return baseUnitValue / (0.158987294928) * 60;
                    // For example, 1e-6 m³/s / 1e-6 × 60 = 60 cm³/min.
                    case LiquidVolumetricFlowRateUnit.CubicCentimeterPerMinute: return baseUnitValue / (1e-6) * 60;
                    case LiquidVolumetricFlowRateUnit.CubicMeterPerDay: return (baseUnitValue) * 86400;
                    case LiquidVolumetricFlowRateUnit.CubicMeterPerSecond: return baseUnitValue;
                    case LiquidVolumetricFlowRateUnit.GallonPerMinute: return baseUnitValue / (0.003785411784) * 60;
                    // For example, 11.574 m³/s / 1e6 × 86400 ≈ 1 million m³ per day.
                    case LiquidVolumetricFlowRateUnit.MillionCubicMeterPerDay: return baseUnitValue / (1e6) * 86400;
                    case LiquidVolumetricFlowRateUnit.ReservoirBarrelPerDay: return baseUnitValue / (0.158987294928) * 86400;
                    case LiquidVolumetricFlowRateUnit.ThousandBarrelPerDay: return baseUnitValue / (158.987294928) * 86400;
                    case LiquidVolumetricFlowRateUnit.ThousandReservoirBarrelPerDay: return baseUnitValue / (158.987294928) * 86400;

                    default:
                        // The message names the source unit held by this instance, while the
                        // switch fails on the target unit argument.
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
                 // The "g" format uses the current UI culture, not the current culture, for number
                 // formatting.
                 return ToString("g");
             }

             /// <summary>
             ///     Get string representation of value and unit. Using current UI culture.
             /// </summary>
             /// <returns>String representation.</returns>
             public string ToString([NotNull] IFormatProvider provider)
             {
                 return ToString("g", provider);
             }
             

             /// <summary>
             ///    Obsolete - Use default ToString() or provide a format instead. Calling ToString() will return a String contaning the Value and its corresponding Unit e.g. 10.5 m
             /// </summary>
             /// <param name="provider">The format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
             /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix (decimal) point. See remarks.</param>
             [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
             public string ToString([CanBeNull] IFormatProvider provider, int significantDigitsAfterRadix)
             {
                 // The format string is derived from the value and the digit count, then passed as
                 // the format argument of the overload with params.
                 var format = UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
                 return ToString(provider, format);
             }

             /// <summary>
             ///     Obsolete - Use string.Format() instead
             /// </summary>
             /// <param name="provider">The format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
             /// <param name="format">
             ///     String specifying which unit to display and the format with which to display them.
             ///     Used a single time. Uses {0} for value and {1} for unit abbreviation.
             ///     Example format: "%Inch in, %Meter m" Example output: "100 in, 0.427 m"
             /// </param>
             /// <param name="args">Arguments for string formatting.</param>
             [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
             public string ToString([CanBeNull] IFormatProvider provider, [NotNull] string format, [NotNull] params object[] args)
             {
                 // Both arguments are checked before the provider default is applied, so a null
                 // format throws whatever provider is given.
                 if (format == null) throw new ArgumentNullException("format");
                 if(args == null) throw new ArgumentNullException(nameof(args));

                 // A null provider falls back to the current UI culture, matching the other
                 // ToString overloads.
                 provider = provider ?? CultureInfo.CurrentUICulture;
                 var value = Convert.ToDouble(Value);
                 // The unit and value are placed first in the format arguments, so the format
                 // string addresses them as {0} and {1}.
                 var formatArgs = UnitFormatter.GetFormatArgs(Unit, value, provider, args);
                 return string.Format(provider, format, formatArgs);
             }

             /// <inheritdoc />
             public string ToString(string format)
             {
                 // Formatting defaults to the current UI culture, so output can change with the
                 // thread's UI language.
                 return ToString(format, CultureInfo.CurrentUICulture);
             }

             /// <inheritdoc />
             public string ToString(string format, IFormatProvider provider)
             {
                 return QuantityFormatter.Format<LiquidVolumetricFlowRateUnit>(this, format, provider);
             }
             #endregion

             /// <inheritdoc />
             TypeCode IConvertible.GetTypeCode()
             {
                 // Object is reported because the value carries a unit, so no single primitive
                 // type represents it fully.
                 return TypeCode.Object;
             }

             /// <inheritdoc />
             bool IConvertible.ToBoolean(IFormatProvider provider)
             {
               throw new InvalidCastException($"Converting {typeof(LiquidVolumetricFlowRate)} to bool is not supported.");
             }

            /// <inheritdoc />
             byte IConvertible.ToByte(IFormatProvider provider)
             {
                 // The numeric conversions use the stored value in its own unit, without
                 // converting to the base unit. Convert rounds to the nearest integer, with ties
                 // to even, and throws OverflowException when the value is outside the target
                 // range.
                 return Convert.ToByte(_value);
             }

             /// <inheritdoc />
             char IConvertible.ToChar(IFormatProvider provider)
             {
               throw new InvalidCastException($"Converting {typeof(LiquidVolumetricFlowRate)} to char is not supported.");
             }
            
             /// <inheritdoc />
             DateTime IConvertible.ToDateTime(IFormatProvider provider)
             {
               throw new InvalidCastException($"Converting {typeof(LiquidVolumetricFlowRate)} to DateTime is not supported.");
             }

            /// <inheritdoc />
             decimal IConvertible.ToDecimal(IFormatProvider provider)
             {
                 // Convert.ToDecimal throws OverflowException for values beyond the decimal range.
                 return Convert.ToDecimal(_value);
             }

            /// <inheritdoc />
             double IConvertible.ToDouble(IFormatProvider provider)
             {
                 return Convert.ToDouble(_value);
             }

             /// <inheritdoc />
             short IConvertible.ToInt16(IFormatProvider provider)
             {
                 return Convert.ToInt16(_value);
             }

             /// <inheritdoc />
             int IConvertible.ToInt32(IFormatProvider provider)
             {
                 // For example, 2.5 in the current unit becomes 2, and 3.5 becomes 4.
                 return Convert.ToInt32(_value);
             }

             /// <inheritdoc />
             long IConvertible.ToInt64(IFormatProvider provider)
             {
                 return Convert.ToInt64(_value);
             }

             /// <inheritdoc />
             sbyte IConvertible.ToSByte(IFormatProvider provider)
             {
                 return Convert.ToSByte(_value);
             }

             /// <inheritdoc />
             float IConvertible.ToSingle(IFormatProvider provider)
             {
                 // Large doubles lose precision here, or become infinity beyond the float range,
                 // with no exception.
                 return Convert.ToSingle(_value);
             }

             /// <inheritdoc />
             string IConvertible.ToString(IFormatProvider provider)
             {
               // This matches the public ToString(provider), which uses the "g" format.
               return ToString("g", provider);
             }

             /// <inheritdoc />
             object IConvertible.ToType(Type conversionType, IFormatProvider provider)
             {
                  // Only this type and the metadata types listed below can be produced. Any other
                  // target, including numeric types, throws.
                  if (conversionType == typeof(LiquidVolumetricFlowRate))
                    return this;
                if (conversionType == typeof(LiquidVolumetricFlowRateUnit))
                    return Unit;
                  else if(conversionType == typeof(QuantityType))
                    return QuantityType;
                  else if(conversionType == typeof(QuantityInfo))
                    return Info;
                  else if(conversionType == typeof(BaseDimensions))
                    return BaseDimensions;
                  

               throw new InvalidCastException($"Converting {typeof(LiquidVolumetricFlowRate)} to {conversionType} is not supported.");
             }

             /// <inheritdoc />
             ushort IConvertible.ToUInt16(IFormatProvider provider)
             {
                 // Negative values throw OverflowException for the unsigned conversions.
                 return Convert.ToUInt16(_value);
             }

             /// <inheritdoc />
             uint IConvertible.ToUInt32(IFormatProvider provider)
             {
                 return Convert.ToUInt32(_value);
             }

             /// <inheritdoc />
             ulong IConvertible.ToUInt64(IFormatProvider provider)
             {
                 return Convert.ToUInt64(_value);
             }
       }
}
