using System;
using System.Globalization;
using System.Linq;
using UnitsNet.InternalHelpers;

namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    /// <summary>
    ///     Acoustic slowness, reciprocal of acoustic velocity. Example of units: microsecond per foot, second per meter.
    ///     See https://en.wikipedia.org/wiki/Acoustic_wave_equation.<br />
    ///     For the api to convert between units, see the <see cref="AcousticSlowness.ToUnit(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit)"/> method.
    /// </summary>
    public struct AcousticSlowness : UnitsNet.IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>, UnitsNet.IQuantity, IFormattable, IEquatable<AcousticSlowness>, IComparable, IComparable<AcousticSlowness>, IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        private readonly double _value;
        private readonly Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit? _unit;

        static AcousticSlowness()
        {
            BaseUnit = Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.SecondPerMeter;
            MaxValue = new AcousticSlowness(double.MaxValue, BaseUnit);
            MinValue = new AcousticSlowness(double.MinValue, BaseUnit);
            QuantityType = UnitsNet.QuantityType.Undefined;
            Units = Enum.GetValues(typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit)).Cast<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>().Except(new Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit[]{ Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.Undefined }).ToArray();
            Zero = new AcousticSlowness(0, BaseUnit);
            BaseDimensions = new UnitsNet.BaseDimensions(-1, 0, 1, 0, 0, 0, 0);
            Info = new UnitsNet.QuantityInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>("AcousticSlowness",
                new UnitsNet.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>[] {
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerHourEq, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerMicrosecondEq, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerMillisecondEq, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerSecondEq, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.DayPerFoot, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.DayPerKilometer, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.DayPerMeter, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerHourEq, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerMicrosecondEq, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerMillisecondEq, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerSecondEq, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.KilometerPerHourEq, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.KilometerPerSecondEq, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerHourEq, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerMicrosecondEq, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerMillisecondEq, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerSecondEq, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MicrosecondPerCentimeter, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MicrosecondPerFoot, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MicrosecondPerMeter, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MilePerHourEq, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MillisecondPerCentimeter, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MillisecondPerFoot, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MillisecondPerMeter, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.SecondPerCentimeter, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.SecondPerFoot, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.SecondPerMeter, UnitsNet.BaseUnits.Undefined)
                }, BaseUnit, Zero, BaseDimensions);
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given value and unit.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unit">The unit representation to construct this quantity from.</param>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        ///     If unit is Undefined.
        /// </exception>
        public AcousticSlowness(double value, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit unit)
        {
            if(unit == Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        /// <summary>
        ///     Creates an instance of the quantity with the given value and unit system.
        /// </summary>
        /// <param name="value">The numeric value to construct this quantity with.</param>
        /// <param name="unitSystem">The unit system representation to construct this quantity from.</param>
        /// <exception cref="ArgumentNullException">
        ///     If unitSystem is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        ///     If value is NaN or Infinity.
        /// </exception>
        public AcousticSlowness(double value, UnitsNet.UnitSystem unitSystem)
        {
            if(unitSystem is null) throw new ArgumentNullException(nameof(unitSystem));
            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = units != null ? units.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }

        #region Static Properties

        /// <summary>
        ///     Information about this quantity with units, etc.
        /// </summary>
        public static UnitsNet.QuantityInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit> Info { get; }

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> of this quantity.
        /// </summary>
        public static UnitsNet.BaseDimensions BaseDimensions { get; }

        /// <summary>
        ///     The base unit of AcousticSlowness, which is SecondPerMeter. All conversions go via this value.
        /// </summary>
        public static Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit BaseUnit { get; }

        /// <summary>
        ///     Represents the largest possible value of AcousticSlowness
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static AcousticSlowness MaxValue { get; }
        
        /// <summary>
        ///     Represents the smallest possible value of AcousticSlowness
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.")]
        public static AcousticSlowness MinValue { get; }

        /// <summary>
        /// The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static UnitsNet.QuantityType QuantityType { get; }

        /// <summary>
        ///     All units of measurement for the AcousticSlowness quantity.
        /// </summary>
        public static Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit[] Units { get; }

        /// <summary>
        ///     Gets an instance of this quantity with a value of 0 in the base unit SecondPerMeter.
        /// </summary>
        public static AcousticSlowness Zero { get; }

        #endregion

        #region Properties

        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        Enum UnitsNet.IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with -or- <see cref="BaseUnit" /> if default ctor was used.
        /// </summary>
        public Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo{TUnitType}" /> for this quantity.
        /// </summary>
        public UnitsNet.QuantityInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityInfo" /> for this quantity.
        /// </summary>
        UnitsNet.QuantityInfo UnitsNet.IQuantity.QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="QuantityType" /> of this quantity.
        /// </summary>
        public UnitsNet.QuantityType Type => UnitsNet.QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> of this quantity.
        /// </summary>
        public UnitsNet.BaseDimensions Dimensions => BaseDimensions;

        #endregion

        #region Conversion Properties

        /// <summary>
        ///     Get AcousticSlowness in CentimetersPerHourEq.
        /// </summary>
        public double CentimetersPerHourEq => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerHourEq);

        /// <summary>
        ///     Get AcousticSlowness in CentimetersPerMicrosecondEq.
        /// </summary>
        public double CentimetersPerMicrosecondEq => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerMicrosecondEq);

        /// <summary>
        ///     Get AcousticSlowness in CentimetersPerMillisecondEq.
        /// </summary>
        public double CentimetersPerMillisecondEq => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerMillisecondEq);

        /// <summary>
        ///     Get AcousticSlowness in CentimetersPerSecondEq.
        /// </summary>
        public double CentimetersPerSecondEq => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerSecondEq);

        /// <summary>
        ///     Get AcousticSlowness in DaysPerFoot.
        /// </summary>
        public double DaysPerFoot => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.DayPerFoot);

        /// <summary>
        ///     Get AcousticSlowness in DaysPerKilometer.
        /// </summary>
        public double DaysPerKilometer => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.DayPerKilometer);

        /// <summary>
        ///     Get AcousticSlowness in DaysPerMeter.
        /// </summary>
        public double DaysPerMeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.DayPerMeter);

        /// <summary>
        ///     Get AcousticSlowness in FeetPerHourEq.
        /// </summary>
        public double FeetPerHourEq => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerHourEq);

        /// <summary>
        ///     Get AcousticSlowness in FeetPerMicrosecondEq.
        /// </summary>
        public double FeetPerMicrosecondEq => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerMicrosecondEq);

        /// <summary>
        ///     Get AcousticSlowness in FeetPerMillisecondEq.
        /// </summary>
        public double FeetPerMillisecondEq => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerMillisecondEq);

        /// <summary>
        ///     Get AcousticSlowness in FeetPerSecondEq.
        /// </summary>
        public double FeetPerSecondEq => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerSecondEq);

        /// <summary>
        ///     Get AcousticSlowness in KilometersPerHourEq.
        /// </summary>
        public double KilometersPerHourEq => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.KilometerPerHourEq);

        /// <summary>
        ///     Get AcousticSlowness in KilometersPerSecondEq.
        /// </summary>
        public double KilometersPerSecondEq => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.KilometerPerSecondEq);

        /// <summary>
        ///     Get AcousticSlowness in MetersPerHourEq.
        /// </summary>
        public double MetersPerHourEq => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerHourEq);

        /// <summary>
        ///     Get AcousticSlowness in MetersPerMicrosecondEq.
        /// </summary>
        public double MetersPerMicrosecondEq => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerMicrosecondEq);

        /// <summary>
        ///     Get AcousticSlowness in MetersPerMillisecondEq.
        /// </summary>
        public double MetersPerMillisecondEq => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerMillisecondEq);

        /// <summary>
        ///     Get AcousticSlowness in MetersPerSecondEq.
        /// </summary>
        public double MetersPerSecondEq => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerSecondEq);

        /// <summary>
        ///     Get AcousticSlowness in MicrosecondsPerCentimeter.
        /// </summary>
        public double MicrosecondsPerCentimeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MicrosecondPerCentimeter);

        /// <summary>
        ///     Get AcousticSlowness in MicrosecondsPerFoot.
        /// </summary>
        public double MicrosecondsPerFoot => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MicrosecondPerFoot);

        /// <summary>
        ///     Get AcousticSlowness in MicrosecondsPerMeter.
        /// </summary>
        public double MicrosecondsPerMeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MicrosecondPerMeter);

        /// <summary>
        ///     Get AcousticSlowness in MilesPerHourEq.
        /// </summary>
        public double MilesPerHourEq => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MilePerHourEq);

        /// <summary>
        ///     Get AcousticSlowness in MillisecondsPerCentimeter.
        /// </summary>
        public double MillisecondsPerCentimeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MillisecondPerCentimeter);

        /// <summary>
        ///     Get AcousticSlowness in MillisecondsPerFoot.
        /// </summary>
        public double MillisecondsPerFoot => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MillisecondPerFoot);

        /// <summary>
        ///     Get AcousticSlowness in MillisecondsPerMeter.
        /// </summary>
        public double MillisecondsPerMeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MillisecondPerMeter);

        /// <summary>
        ///     Get AcousticSlowness in SecondsPerCentimeter.
        /// </summary>
        public double SecondsPerCentimeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.SecondPerCentimeter);

        /// <summary>
        ///     Get AcousticSlowness in SecondsPerFoot.
        /// </summary>
        public double SecondsPerFoot => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.SecondPerFoot);

        /// <summary>
        ///     Get AcousticSlowness in SecondsPerMeter.
        /// </summary>
        public double SecondsPerMeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.SecondPerMeter);

        #endregion

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit unit)
        {
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" />.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit unit, IFormatProvider provider)
        {
            return UnitsNet.UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }

        #region Static Factory Methods

        /// <summary>
        ///     Get AcousticSlowness from CentimetersPerHourEq.
        /// </summary>
        public static AcousticSlowness FromCentimetersPerHourEq(UnitsNet.QuantityValue centimetersperhoureq)
        {
            return new AcousticSlowness((double)centimetersperhoureq, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerHourEq);
        }

        /// <summary>
        ///     Get AcousticSlowness from CentimetersPerMicrosecondEq.
        /// </summary>
        public static AcousticSlowness FromCentimetersPerMicrosecondEq(UnitsNet.QuantityValue centimeterspermicrosecondeq)
        {
            return new AcousticSlowness((double)centimeterspermicrosecondeq, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerMicrosecondEq);
        }

        /// <summary>
        ///     Get AcousticSlowness from CentimetersPerMillisecondEq.
        /// </summary>
        public static AcousticSlowness FromCentimetersPerMillisecondEq(UnitsNet.QuantityValue centimeterspermillisecondeq)
        {
            return new AcousticSlowness((double)centimeterspermillisecondeq, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerMillisecondEq);
        }

        /// <summary>
        ///     Get AcousticSlowness from CentimetersPerSecondEq.
        /// </summary>
        public static AcousticSlowness FromCentimetersPerSecondEq(UnitsNet.QuantityValue centimeterspersecondeq)
        {
            return new AcousticSlowness((double)centimeterspersecondeq, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerSecondEq);
        }
        /// <summary>
        ///     Get AcousticSlowness from DaysPerFoot.
        /// </summary>
        public static AcousticSlowness FromDaysPerFoot(UnitsNet.QuantityValue daysperfoot)
        {
            return new AcousticSlowness((double)daysperfoot, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.DayPerFoot);
        }

        /// <summary>
        ///     Get AcousticSlowness from DaysPerKilometer.
        /// </summary>
        public static AcousticSlowness FromDaysPerKilometer(UnitsNet.QuantityValue daysperkilometer)
        {
            return new AcousticSlowness((double)daysperkilometer, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.DayPerKilometer);
        }

        /// <summary>
        ///     Get AcousticSlowness from DaysPerMeter.
        /// </summary>
        public static AcousticSlowness FromDaysPerMeter(UnitsNet.QuantityValue dayspermeter)
        {
            return new AcousticSlowness((double)dayspermeter, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.DayPerMeter);
        }
        /// <summary>
        ///     Get AcousticSlowness from FeetPerHourEq.
        /// </summary>
        public static AcousticSlowness FromFeetPerHourEq(UnitsNet.QuantityValue feetperhoureq)
        {
            return new AcousticSlowness((double)feetperhoureq, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerHourEq);
        }

        /// <summary>
        ///     Get AcousticSlowness from FeetPerMicrosecondEq.
        /// </summary>
        public static AcousticSlowness FromFeetPerMicrosecondEq(UnitsNet.QuantityValue feetpermicrosecondeq)
        {
            return new AcousticSlowness((double)feetpermicrosecondeq, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerMicrosecondEq);
        }

        /// <summary>
        ///     Get AcousticSlowness from FeetPerMillisecondEq.
        /// </summary>
        public static AcousticSlowness FromFeetPerMillisecondEq(UnitsNet.QuantityValue feetpermillisecondeq)
        {
            return new AcousticSlowness((double)feetpermillisecondeq, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerMillisecondEq);
        }

        /// <summary>
        ///     Get AcousticSlowness from FeetPerSecondEq.
        /// </summary>
        public static AcousticSlowness FromFeetPerSecondEq(UnitsNet.QuantityValue feetpersecondeq)
        {
            return new AcousticSlowness((double)feetpersecondeq, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerSecondEq);
        }
        /// <summary>
        ///     Get AcousticSlowness from KilometersPerHourEq.
        /// </summary>
        public static AcousticSlowness FromKilometersPerHourEq(UnitsNet.QuantityValue kilometersperhoureq)
        {
            return new AcousticSlowness((double)kilometersperhoureq, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.KilometerPerHourEq);
        }

        /// <summary>
        ///     Get AcousticSlowness from KilometersPerSecondEq.
        /// </summary>
        public static AcousticSlowness FromKilometersPerSecondEq(UnitsNet.QuantityValue kilometerspersecondeq)
        {
            return new AcousticSlowness((double)kilometerspersecondeq, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.KilometerPerSecondEq);
        }
        /// <summary>
        ///     Get AcousticSlowness from MetersPerHourEq.
        /// </summary>
        public static AcousticSlowness FromMetersPerHourEq(UnitsNet.QuantityValue metersperhoureq)
        {
            return new AcousticSlowness((double)metersperhoureq, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerHourEq);
        }

        /// <summary>
        ///     Get AcousticSlowness from MetersPerMicrosecondEq.
        /// </summary>
        public static AcousticSlowness FromMetersPerMicrosecondEq(UnitsNet.QuantityValue meterspermicrosecondeq)
        {
            return new AcousticSlowness((double)meterspermicrosecondeq, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerMicrosecondEq);
        }

        /// <summary>
        ///     Get AcousticSlowness from MetersPerMillisecondEq.
        /// </summary>
        public static AcousticSlowness FromMetersPerMillisecondEq(UnitsNet.QuantityValue meterspermillisecondeq)
        {
            return new AcousticSlowness((double)meterspermillisecondeq, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerMillisecondEq);
        }

        /// <summary>
        ///     Get AcousticSlowness from MetersPerSecondEq.
        /// </summary>
        public static AcousticSlowness FromMetersPerSecondEq(UnitsNet.QuantityValue meterspersecondeq)
        {
            return new AcousticSlowness((double)meterspersecondeq, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerSecondEq);
        }
        /// <summary>
        ///     Get AcousticSlowness from MicrosecondsPerCentimeter.
        /// </summary>
        public static AcousticSlowness FromMicrosecondsPerCentimeter(UnitsNet.QuantityValue microsecondspercentimeter)
        {
            return new AcousticSlowness((double)microsecondspercentimeter, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MicrosecondPerCentimeter);
        }

        /// <summary>
        ///     Get AcousticSlowness from MicrosecondsPerFoot.
        /// </summary>
        public static AcousticSlowness FromMicrosecondsPerFoot(UnitsNet.QuantityValue microsecondsperfoot)
        {
            return new AcousticSlowness((double)microsecondsperfoot, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MicrosecondPerFoot);
        }

        /// <summary>
        ///     Get AcousticSlowness from MicrosecondsPerMeter.
        /// </summary>
        public static AcousticSlowness FromMicrosecondsPerMeter(UnitsNet.QuantityValue microsecondspermeter)
        {
            return new AcousticSlowness((double)microsecondspermeter, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MicrosecondPerMeter);
        }
        /// <summary>
        ///     Get AcousticSlowness from MilesPerHourEq.
        /// </summary>
        public static AcousticSlowness FromMilesPerHourEq(UnitsNet.QuantityValue milesperhoureq)
        {
            return new AcousticSlowness((double)milesperhoureq, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MilePerHourEq);
        }
        /// <summary>
        ///     Get AcousticSlowness from MillisecondsPerCentimeter.
        /// </summary>
        public static AcousticSlowness FromMillisecondsPerCentimeter(UnitsNet.QuantityValue millisecondspercentimeter)
        {
            return new AcousticSlowness((double)millisecondspercentimeter, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MillisecondPerCentimeter);
        }

        /// <summary>
        ///     Get AcousticSlowness from MillisecondsPerFoot.
        /// </summary>
        public static AcousticSlowness FromMillisecondsPerFoot(UnitsNet.QuantityValue millisecondsperfoot)
        {
            return new AcousticSlowness((double)millisecondsperfoot, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MillisecondPerFoot);
        }

        /// <summary>
        ///     Get AcousticSlowness from MillisecondsPerMeter.
        /// </summary>
        public static AcousticSlowness FromMillisecondsPerMeter(UnitsNet.QuantityValue millisecondspermeter)
        {
            return new AcousticSlowness((double)millisecondspermeter, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MillisecondPerMeter);
        }
        /// <summary>
        ///     Get AcousticSlowness from SecondsPerCentimeter.
        /// </summary>
        public static AcousticSlowness FromSecondsPerCentimeter(UnitsNet.QuantityValue secondspercentimeter)
        {
            return new AcousticSlowness((double)secondspercentimeter, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.SecondPerCentimeter);
        }

        /// <summary>
        ///     Get AcousticSlowness from SecondsPerFoot.
        /// </summary>
        public static AcousticSlowness FromSecondsPerFoot(UnitsNet.QuantityValue secondsperfoot)
        {
            return new AcousticSlowness((double)secondsperfoot, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.SecondPerFoot);
        }

        /// <summary>
        ///     Get AcousticSlowness from SecondsPerMeter.
        /// </summary>
        public static AcousticSlowness FromSecondsPerMeter(UnitsNet.QuantityValue secondspermeter)
        {
            return new AcousticSlowness((double)secondspermeter, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.SecondPerMeter);
        }

        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit" /> to <see name="AcousticSlowness" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>AcousticSlowness unit value.</returns>
        public static AcousticSlowness From(UnitsNet.QuantityValue value, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit fromUnit)
        {
            return new AcousticSlowness((double)value, fromUnit);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or just the numeric value in the default unit (SecondPerMeter) and no unit specified.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <exception cref="AmbiguousUnitParseException">No unit matched and the same unit name is used in multiple unit systems.</exception>
        /// <exception cref="UnitNotFoundException">No unit matched the unit parsed.</exception>
        /// <returns>AcousticSlowness.</returns>
        /// <exception cref="ArgumentNullException">The <paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException">The <paramref name="str"/> is an empty string or contains only whitespace.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static AcousticSlowness Parse(string str)
        {
            return Parse(str, null);
        }

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or just the numeric value in the default unit (SecondPerMeter) and no unit specified.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.
        /// </param>
        /// <exception cref="AmbiguousUnitParseException">No unit matched and the same unit name is used in multiple unit systems.</exception>
        /// <exception cref="UnitNotFoundException">No unit matched the unit parsed.</exception>
        /// <returns>AcousticSlowness.</returns>
        /// <exception cref="ArgumentNullException">The <paramref name="str"/> is null.</exception>
        /// <exception cref="ArgumentException">The <paramref name="str"/> is an empty string or contains only whitespace.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static AcousticSlowness Parse(string str, IFormatProvider provider)
        {
            return UnitsNet.QuantityParser.Default.Parse<AcousticSlowness, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(
                str,
                provider,
                From);
        }
            
        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or just the numeric value in the default unit (SecondPerMeter) and no unit specified.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, out AcousticSlowness result)
        {
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;value&gt; &lt;unit&gt;" or just the numeric value in the default unit (SecondPerMeter) and no unit specified.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {number} {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.
        /// </param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParse(string str, IFormatProvider provider, out AcousticSlowness result)
        {
            return UnitsNet.QuantityParser.Default.TryParse<AcousticSlowness, Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(
                str,
                provider,
                From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {unit}
        /// </param>
        /// <exception cref="AmbiguousUnitParseException">No unit matched and the same unit name is used in multiple unit systems.</exception>
        /// <exception cref="UnitNotFoundException">No unit matched the unit parsed.</exception>
        /// <returns>Unit enum value.</returns>
        /// <exception cref="ArgumentNullException">The <paramref name="str" /> is null.</exception>
        /// <exception cref="ArgumentException">The <paramref name="str" /> is an empty string or contains only whitespace.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit ParseUnit(string str)
        {
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.
        /// </param>
        /// <exception cref="AmbiguousUnitParseException">No unit matched and the same unit name is used in multiple unit systems.</exception>
        /// <exception cref="UnitNotFoundException">No unit matched the unit parsed.</exception>
        /// <returns>Unit enum value.</returns>
        /// <exception cref="ArgumentNullException">The <paramref name="str" /> is null.</exception>
        /// <exception cref="ArgumentException">The <paramref name="str" /> is an empty string or contains only whitespace.</exception>
        /// <exception cref="UnitsNetException">Error parsing string.</exception>
        public static Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit ParseUnit(string str, IFormatProvider provider)
        {
            return UnitsNet.UnitParser.Default.Parse<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {unit}
        /// </param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, out Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit unit)
        {
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">
        ///     String to parse. Typically in the form: {unit}
        /// </param>
        /// <param name="provider">
        ///     Format to use for localization. Defaults to <see cref="CultureInfo.CurrentCulture" /> if null.
        /// </param>
        /// <param name="unit">The parsed unit if successful.</param>
        /// <returns>True if successful, otherwise false.</returns>
        public static bool TryParseUnit(string str, IFormatProvider provider, out Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit unit)
        {
            return UnitsNet.UnitParser.Default.TryParse<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static AcousticSlowness operator -(AcousticSlowness right)
        {
            return new AcousticSlowness(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="AcousticSlowness"/> from adding two <see cref="AcousticSlowness"/>.</summary>
        public static AcousticSlowness operator +(AcousticSlowness left, AcousticSlowness right)
        {
            return new AcousticSlowness(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="AcousticSlowness"/> from subtracting two <see cref="AcousticSlowness"/>.</summary>
        public static AcousticSlowness operator -(AcousticSlowness left, AcousticSlowness right)
        {
            return new AcousticSlowness(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="AcousticSlowness"/> from multiplying value and <see cref="AcousticSlowness"/>.</summary>
        public static AcousticSlowness operator *(double left, AcousticSlowness right)
        {
            return new AcousticSlowness(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="AcousticSlowness"/> from multiplying value and <see cref="AcousticSlowness"/>.</summary>
        public static AcousticSlowness operator *(AcousticSlowness left, double right)
        {
            return new AcousticSlowness(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="AcousticSlowness"/> from dividing <see cref="AcousticSlowness"/> by value.</summary>
        public static AcousticSlowness operator /(AcousticSlowness left, double right)
        {
            return new AcousticSlowness(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="AcousticSlowness"/> by <see cref="AcousticSlowness"/>.</summary>
        public static double operator /(AcousticSlowness left, AcousticSlowness right)
        {
            return left.SecondsPerMeter / right.SecondsPerMeter;
        }

        #endregion

        #region Equality / IComparable

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(AcousticSlowness left, AcousticSlowness right)
        {
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(AcousticSlowness left, AcousticSlowness right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(AcousticSlowness left, AcousticSlowness right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(AcousticSlowness left, AcousticSlowness right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(AcousticSlowness left, AcousticSlowness right)
        {
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(AcousticSlowness left, AcousticSlowness right)
        {
            return !(left == right);
        }

        /// <summary>Compare to object.</summary>
        public int CompareTo(object obj)
        {
            if (obj is null) throw new ArgumentNullException(nameof(obj));
            if (!(obj is AcousticSlowness objAcousticSlowness)) throw new ArgumentException("Expected type AcousticSlowness.", nameof(obj));

            return CompareTo(objAcousticSlowness);
        }

        /// <summary>Compare to AcousticSlowness.</summary>
        public int CompareTo(AcousticSlowness other)
        {
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Compare equality to AcousticSlowness.<br/>
        ///     <para>
        ///         Consider using <see cref="Equals(AcousticSlowness, double, UnitsNet.ComparisonType)"/> for safely comparing floating point values.<br/>
        ///         See: https://github.com/angularsen/UnitsNet/issues/444
        ///     </para>
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is null || !(obj is AcousticSlowness objAcousticSlowness)) return false;

            return Equals(objAcousticSlowness);
        }

        /// <summary>Compare equality to AcousticSlowness.</summary>
        /// <remarks>
        ///     DANGER: This is not safe for floating point values.<br/>
        ///     Only use this method if you have a specific need to compare floating point values by exact bits.<br/>
        ///     Instead, consider using <see cref="Equals(AcousticSlowness, double, UnitsNet.ComparisonType)"/> for safely comparing floating point values.<br/>
        ///     See: https://github.com/angularsen/UnitsNet/issues/444
        /// </remarks>
        public bool Equals(AcousticSlowness other)
        {
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>Compare equality to AcousticSlowness using relative tolerance in percents, defines if the value is within a certain range around another value.</summary>
        public bool Equals(AcousticSlowness other, double tolerance, UnitsNet.ComparisonType comparisonType)
        {
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException("tolerance", "Tolerance must be greater than or equal to 0.");

            double thisValue = (double)this.Value;
            double otherValueInThisUnits = other.As(this.Unit);

            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>
        ///     Returns the hash code for this instance.
        /// </summary>
        /// <returns>A 32-bit signed integer hash code.</returns>
        public override int GetHashCode()
        {
            return new { Info.Name, Value = GetValueInBaseUnit() }.GetHashCode();
        }

        #endregion

        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value converted to the specified unit.</returns>
        public double As(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit unit)
        {
            if (Unit == unit)
                return Convert.ToDouble(Value);

            var converted = GetValueAs(unit);
            return Convert.ToDouble(converted);
        }

        /// <summary>
        ///     Converts this AcousticSlowness to another AcousticSlowness with the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>A AcousticSlowness with the specified unit.</returns>
        public AcousticSlowness ToUnit(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit unit)
        {
            var convertedValue = GetValueAs(unit);
            return new AcousticSlowness(convertedValue, unit);
        }

        /// <summary>
        ///     Convert to the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value converted to the specified unitSystem.</returns>
        public double As(UnitsNet.UnitSystem unitSystem)
        {
            if (unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if (units == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return As(units.Value);
        }

        /// <summary>
        ///     Converts this AcousticSlowness to another AcousticSlowness with the unit representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>A AcousticSlowness with the specified unit.</returns>
        public AcousticSlowness ToUnit(UnitsNet.UnitSystem unitSystem)
        {
            if (unitSystem is null)
                throw new ArgumentNullException(nameof(unitSystem));

            var units = Info.GetUnitInfosFor(unitSystem.BaseUnits).FirstOrDefault();

            if (units == null)
                throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));

            return ToUnit(units.Value);
        }
        
        double UnitsNet.IQuantity.As(Enum unit)
        {
            if(!(unit is Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit typeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit)} is supported.", nameof(unit));

            return As(typeUnit);
        }

        UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(Enum unit)
        {
            if(!(unit is Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit typeUnit))
                throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit)} is supported.", nameof(unit));

            return ToUnit(typeUnit);
        }

        UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(UnitsNet.UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        UnitsNet.IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit> UnitsNet.IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>.ToUnit(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit unit)
        {
            return ToUnit(unit);
        }

        UnitsNet.IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit> UnitsNet.IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>.ToUnit(UnitsNet.UnitSystem unitSystem)
        {
            return ToUnit(unitSystem);
        }

        private double GetValueInBaseUnit()
        {
            switch (Unit)
            {
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerHourEq: return 3600d / (_value * 0.01);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerMicrosecondEq: return 1e-6 / (_value * 0.01);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerMillisecondEq: return 1e-3 / (_value * 0.01);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerSecondEq: return 1d / (_value * 0.01);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.DayPerFoot: return _value * 86400d / 0.3048;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.DayPerKilometer: return _value * 86400d / 1000d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.DayPerMeter: return _value * 86400d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerHourEq: return 3600d / (_value * 0.3048);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerMicrosecondEq: return 1e-6 / (_value * 0.3048);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerMillisecondEq: return 1e-3 / (_value * 0.3048);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerSecondEq: return 1d / (_value * 0.3048);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.KilometerPerHourEq: return 3600d / (_value * 1000d);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.KilometerPerSecondEq: return 1d / (_value * 1000d);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerHourEq: return 3600d / _value;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerMicrosecondEq: return 1e-6 / _value;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerMillisecondEq: return 1e-3 / _value;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerSecondEq: return 1d / _value;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MicrosecondPerCentimeter: return _value * 1e-6 / 0.01;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MicrosecondPerFoot: return _value * 1e-6 / 0.3048;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MicrosecondPerMeter: return _value * 1e-6;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MilePerHourEq: return 3600d / (_value * 1609.344);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MillisecondPerCentimeter: return _value * 1e-3 / 0.01;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MillisecondPerFoot: return _value * 1e-3 / 0.3048;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MillisecondPerMeter: return _value * 1e-3;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.SecondPerCentimeter: return _value / 0.01;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.SecondPerFoot: return _value / 0.3048;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.SecondPerMeter: return _value;
                default: throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        internal AcousticSlowness ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new AcousticSlowness(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit unit)
        {
            if (Unit == unit)
                return _value;

            var baseUnitValue = GetValueInBaseUnit();

            switch (unit)
            {
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerHourEq: return 3600d / (baseUnitValue * 0.01);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerMicrosecondEq: return 1e-6 / (baseUnitValue * 0.01);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerMillisecondEq: return 1e-3 / (baseUnitValue * 0.01);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.CentimeterPerSecondEq: return 1d / (baseUnitValue * 0.01);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.DayPerFoot: return baseUnitValue / 86400d * 0.3048;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.DayPerKilometer: return baseUnitValue / 86400d * 1000d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.DayPerMeter: return baseUnitValue / 86400d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerHourEq: return 3600d / (baseUnitValue * 0.3048);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerMicrosecondEq: return 1e-6 / (baseUnitValue * 0.3048);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerMillisecondEq: return 1e-3 / (baseUnitValue * 0.3048);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.FootPerSecondEq: return 1d / (baseUnitValue * 0.3048);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.KilometerPerHourEq: return 3600d / (baseUnitValue * 1000d);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.KilometerPerSecondEq: return 1d / (baseUnitValue * 1000d);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerHourEq: return 3600d / baseUnitValue;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerMicrosecondEq: return 1e-6 / baseUnitValue;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerMillisecondEq: return 1e-3 / baseUnitValue;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MeterPerSecondEq: return 1d / baseUnitValue;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MicrosecondPerCentimeter: return baseUnitValue / 1e-6 * 0.01;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MicrosecondPerFoot: return baseUnitValue / 1e-6 * 0.3048;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MicrosecondPerMeter: return baseUnitValue / 1e-6;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MilePerHourEq: return 3600d / (baseUnitValue * 1609.344);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MillisecondPerCentimeter: return baseUnitValue / 1e-3 * 0.01;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MillisecondPerFoot: return baseUnitValue / 1e-3 * 0.3048;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.MillisecondPerMeter: return baseUnitValue / 1e-3;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.SecondPerCentimeter: return baseUnitValue * 0.01;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.SecondPerFoot: return baseUnitValue * 0.3048;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit.SecondPerMeter: return baseUnitValue;
                default: throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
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
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="provider">The format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider provider)
        {
            return ToString("g", provider);
        }

        /// <summary>
        ///     Get string representation of value and unit. Using two significant digits after radix.
        /// </summary>
        /// <param name="provider">The format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.")]
        public string ToString(IFormatProvider provider, int significantDigitsAfterRadix)
        {
            var value = Convert.ToDouble(Value);
            var format = UnitsNet.UnitFormatter.GetFormat(value, significantDigitsAfterRadix);
            return ToString(provider, format);
        }
        
        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use. Default is "g" for general (See https://github.com/angularsen/UnitsNet/wiki/Custom-Formatting). You can also specify
        ///     "G" for upper-case, or "s2" where 2 is the number of significant digits after radix.</param>
        /// <param name="provider">The format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="args">Arguments for string format. Value, name and abbreviation are implictly included as arguments 0, 1, 2.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().")]
        public string ToString(IFormatProvider provider, string format, params object[] args)
        {
            if (format == null)
                throw new ArgumentNullException(nameof(format));
            if (args == null)
                throw new ArgumentNullException(nameof(args));

            provider = provider ?? CultureInfo.CurrentUICulture;

            var value = Convert.ToDouble(Value);
            object[] formatArgs = UnitsNet.UnitFormatter.GetFormatArgs(Unit, value, provider, args);

            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use. Default is "g" for general. You can also specify
        ///     "G" for upper-case, or "s2" where 2 is the number of significant digits after radix.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Get string representation of value and unit.
        /// </summary>
        /// <param name="format">String format to use. Default is "g" for general. You can also specify
        ///     "G" for upper-case, or "s2" where 2 is the number of significant digits after radix.</param>
        /// <param name="provider">The format to use for localization and number formatting. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <returns>String representation.</returns>
        public string ToString(string format, IFormatProvider provider)
        {
            return UnitsNet.QuantityFormatter.Format<Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit>(this, format, provider);
        }

        #endregion

        #region IConvertible Members

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format("Converting {0} to bool is not supported.", typeof(AcousticSlowness)));
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            return Convert.ToByte(_value);
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format("Converting {0} to char is not supported.", typeof(AcousticSlowness)));
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new InvalidCastException(string.Format("Converting {0} to DateTime is not supported.", typeof(AcousticSlowness)));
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
            return ToString(provider);
        }

        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(AcousticSlowness))
                return this;
            else if (conversionType == typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.AcousticSlownessUnit))
                return Unit;
            else if (conversionType == typeof(UnitsNet.QuantityType))
                return QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if (conversionType == typeof(UnitsNet.BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException(string.Format("Converting {0} to {1} is not supported.", typeof(AcousticSlowness), conversionType));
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
