namespace Talneto.BaselineZ.Utils.UnitSystems.Quantities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Globalization;
    using UnitsNet.InternalHelpers;

    // disable warning for potential null reference assignment
    // we do not want to use the `null!` syntax for backcompat with older langauge versions
    // we also do not want to add a #if NET8_0 preprocessor directive since that would make the source look ugly
    #pragma warning disable CS8625
    // disable for missing XML comment
    #pragma warning disable CS1591
    /// <summary>
    ///     A quantity with a value and a corresponding unit.<br />
    ///     
    /// </summary>
    
    public struct DimensionlessQuantity : UnitsNet.IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>
        , System.IFormattable, System.IEquatable<DimensionlessQuantity>, System.IComparable, System.IComparable<DimensionlessQuantity>, System.IConvertible
    {
        UnitsNet.QuantityValue UnitsNet.IQuantity.Value => Value;

        bool UnitsNet.IQuantity.Equals(UnitsNet.IQuantity other, UnitsNet.IQuantity tolerance) => QuantityTolerance.Equals(this, other, tolerance);

        /// <summary>
        /// The value is held in Unit, never normalized to One. Both fields are readonly, so every
        /// operation returns a new quantity.
        /// </summary>
        private readonly double _value;

        /// <summary>
        /// This is nullable so that default(DimensionlessQuantity), which skips the constructor,
        /// reads as 0 in BaseUnit through Unit. All conversion code reads Unit, never _unit
        /// directly.
        /// </summary>
        private readonly Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit? _unit;

        /// <summary>
        ///     The base unit a quantity is derived from. Per convention, all other units related to this quantity must derive from this base unit.
        /// </summary>
        public static Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit BaseUnit { get; } = Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.One;

        /// <summary>
        ///     Represents the largest possible value of DimensionlessQuantity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.", false)]
        public static DimensionlessQuantity MaxValue { get; } = new DimensionlessQuantity(double.MaxValue, BaseUnit);
        /// <summary>
        ///     Represents the smallest possible value of DimensionlessQuantity
        /// </summary>
        [Obsolete("MaxValue and MinValue will be removed. Choose your own value or use nullability for unbounded lower/upper range checks. See discussion in https://github.com/angularsen/UnitsNet/issues/848.", false)]
        public static DimensionlessQuantity MinValue { get; } = new DimensionlessQuantity(double.MinValue, BaseUnit);

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> this quantity represents.
        /// </summary>
        [Obsolete("QuantityType will be removed in the future. Use Info property instead.")]
        public static UnitsNet.QuantityType QuantityType { get; } = UnitsNet.QuantityType.Undefined;

        /// <summary>
        ///     All units of measurement for the DimensionlessQuantity quantity.
        /// </summary>
        public static Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit[] Units { get; } = System.Enum.GetValues(typeof( Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit)).Cast<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>().Except(new Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit[]{ Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Undefined }).ToArray();

        /// <summary>
        /// The zero quantity containing the value 0 and unit <see cref="BaseUnit"/>, which represents the absence of a quantity.
        /// </summary>
        public static DimensionlessQuantity Zero { get; } = new DimensionlessQuantity(0, BaseUnit);

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" /> for this quantity.<br />
        /// </summary>
        public static UnitsNet.BaseDimensions BaseDimensions { get; } = UnitsNet.BaseDimensions.Dimensionless;

        /// <summary>
        /// Experimental Contains information about the quantity. Do not serialize.
        /// </summary>
        public static UnitsNet.QuantityInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit> Info { get; } = new UnitsNet.QuantityInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(nameof(DimensionlessQuantity),
                new UnitsNet.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>[]
                {
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.BarrelPerBarrel, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.CubicCentimeterPerCubicCentimeter, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.CubicFootPerCubicFoot, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.CubicMeterPerCubicMeter, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.DayPerDay, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.HourPerHour, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.KilogramPerKilogram, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MegapascalPerMegapascal, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MeterPerMeter, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Micro, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MicrometerPerMeter, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Milli, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MillimeterPerMeter, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MillionStandardCubicFeetPerReservoirBarrel, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MolePerMole, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Nano, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.NanometerPerMeter, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.One, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PartsPerBillion, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PartsPerMillion, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PartsPerTrillion, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PascalPerPascal, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Percent, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PoundPerPound, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ReservoirBarrelPerStandardCubicFoot, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ReservoirBarrelPerStockTankBarrel, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ReservoirBarrelPerThousandStandardCubicFeet, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.SecondPerSecond, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StandardCubicFootPerReservoirBarrel, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StandardCubicFootPerReservoirCubicFoot, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StandardCubicFootPerStockTankBarrel, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerMillionStandardCubicFeet, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerReservoirBarrel, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerStandardCubicFoot, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerThousandStandardCubicFeet, UnitsNet.BaseUnits.Undefined),
                    new Talneto.BaselineZ.Utils.UnitSystems.UnitInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ThousandStandardCubicFeetPerStockTankBarrel, UnitsNet.BaseUnits.Undefined),
                },
                BaseUnit, Zero, BaseDimensions);

        #region Constructors

        /// <summary>
        ///     Creates the quantity with a value in the <see cref="BaseUnit"/>.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        public DimensionlessQuantity(double value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit unit)
        {
            // Only Undefined is rejected. An integer cast to the enum that matches no member is
            // stored as given. It then reaches the default branch of the conversion switches on
            // its first conversion to another unit.
            if(unit == Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Undefined)
                throw new ArgumentException("The quantity can not be created with an undefined unit.", nameof(unit));

            // Guard rejects NaN and both infinities, so every constructed quantity holds a finite
            // value. Each operator, factory and ToUnit builds its result through this constructor.
            // An overflow such as double.MaxValue * 2 therefore throws ArgumentException here
            // instead of yielding an infinite quantity.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            _unit = unit;
        }

        
        /// <summary>
        ///     Creates the quantity with a value in terms of the specified <see cref="UnitsNet.UnitSystem" />.
        /// </summary>
        /// <exception cref="ArgumentException">If value is NaN or Infinity.</exception>
        /// <exception cref="ArgumentNullException">If the unit system is null.</exception>
        /// <exception cref="ArgumentException">If no units are found for the given UnitSystem.</exception>
        public DimensionlessQuantity(double value, UnitsNet.UnitSystem unitSystem)
        {
            // A null unit system throws before the value is validated.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // The first UnitInfo matching the system's base units wins, in the order the Info
            // array declares them. Reordering that array changes which unit is chosen.
            var firstUnitInfo = ( Info.GetUnitInfosFor(unitSystem.BaseUnits) ).FirstOrDefault();
            // The value is validated before the lookup result is checked. A NaN value with an
            // unmatched unit system therefore reports the value, not the unit system.
            _value = Guard.EnsureValidNumber(value, nameof(value));
            // _unit is assigned only when a matching unit exists. Otherwise the constructor throws
            // and no quantity is produced.
            _unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
        }
        #endregion


        /// <summary>
        ///     The numeric value this quantity was constructed with.
        /// </summary>
        public double Value => _value;

        /// <summary>
        /// The explicit implementation boxes the same Unit, including the BaseUnit fallback for a
        /// default struct.
        /// </summary>
        Enum UnitsNet.IQuantity.Unit => Unit;

        /// <summary>
        ///     The unit this quantity was constructed with.
        /// </summary>
        public Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit Unit => _unit.GetValueOrDefault(BaseUnit);

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo" /> of this quantity.
        /// </summary>
        public UnitsNet.QuantityInfo<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit> QuantityInfo => Info;

        /// <summary>
        ///     The <see cref="UnitsNet.QuantityInfo" /> of this quantity.
        /// </summary>
        UnitsNet.QuantityInfo UnitsNet.IQuantity.QuantityInfo => Info;

        
        /// <summary>
        ///     The <see cref="UnitsNet.QuantityType" /> this quantity represents.
        /// </summary>
        public UnitsNet.QuantityType Type => UnitsNet.QuantityType.Undefined;

        /// <summary>
        ///     The <see cref="UnitsNet.BaseDimensions" />.
        /// </summary>
        public UnitsNet.BaseDimensions Dimensions => BaseDimensions;
        #region Conversion Properties

        /// <summary>
        ///     Get DimensionlessQuantity in BarrelsPerBarrel.
        /// </summary>
        public double BarrelsPerBarrel => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.BarrelPerBarrel);

        /// <summary>
        ///     Get DimensionlessQuantity in CubicCentimetersPerCubicCentimeter.
        /// </summary>
        public double CubicCentimetersPerCubicCentimeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.CubicCentimeterPerCubicCentimeter);

        /// <summary>
        ///     Get DimensionlessQuantity in CubicFeetPerCubicFoot.
        /// </summary>
        public double CubicFeetPerCubicFoot => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.CubicFootPerCubicFoot);

        /// <summary>
        ///     Get DimensionlessQuantity in CubicMetersPerCubicMeter.
        /// </summary>
        public double CubicMetersPerCubicMeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.CubicMeterPerCubicMeter);

        /// <summary>
        ///     Get DimensionlessQuantity in DaysPerDay.
        /// </summary>
        public double DaysPerDay => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.DayPerDay);

        /// <summary>
        ///     Get DimensionlessQuantity in HoursPerHour.
        /// </summary>
        public double HoursPerHour => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.HourPerHour);

        /// <summary>
        ///     Get DimensionlessQuantity in KilogramsPerKilogram.
        /// </summary>
        public double KilogramsPerKilogram => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.KilogramPerKilogram);

        /// <summary>
        ///     Get DimensionlessQuantity in MegapascalsPerMegapascal.
        /// </summary>
        public double MegapascalsPerMegapascal => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MegapascalPerMegapascal);

        /// <summary>
        ///     Get DimensionlessQuantity in MetersPerMeter.
        /// </summary>
        public double MetersPerMeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MeterPerMeter);

        /// <summary>
        ///     Get DimensionlessQuantity in Micro.
        /// </summary>
        public double Micros => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Micro);

        /// <summary>
        ///     Get DimensionlessQuantity in MicrometersPerMeter.
        /// </summary>
        public double MicrometersPerMeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MicrometerPerMeter);

        /// <summary>
        ///     Get DimensionlessQuantity in Milli.
        /// </summary>
        public double Millis => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Milli);

        /// <summary>
        ///     Get DimensionlessQuantity in MillimetersPerMeter.
        /// </summary>
        public double MillimetersPerMeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MillimeterPerMeter);

        /// <summary>
        ///     Get DimensionlessQuantity in MillionStandardCubicFeetsPerReservoirBarrel.
        /// </summary>
        public double MillionStandardCubicFeetsPerReservoirBarrel => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MillionStandardCubicFeetPerReservoirBarrel);

        /// <summary>
        ///     Get DimensionlessQuantity in MolesPerMole.
        /// </summary>
        public double MolesPerMole => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MolePerMole);

        /// <summary>
        ///     Get DimensionlessQuantity in Nano.
        /// </summary>
        public double Nanos => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Nano);

        /// <summary>
        ///     Get DimensionlessQuantity in NanometersPerMeter.
        /// </summary>
        public double NanometersPerMeter => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.NanometerPerMeter);

        /// <summary>
        ///     Get DimensionlessQuantity in Ones.
        /// </summary>
        public double Ones => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.One);

        /// <summary>
        ///     Get DimensionlessQuantity in PartsPerBillion.
        /// </summary>
        public double PartsPerBillion => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PartsPerBillion);

        /// <summary>
        ///     Get DimensionlessQuantity in PartsPerMillion.
        /// </summary>
        public double PartsPerMillion => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PartsPerMillion);

        /// <summary>
        ///     Get DimensionlessQuantity in PartsPerTrillion.
        /// </summary>
        public double PartsPerTrillion => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PartsPerTrillion);

        /// <summary>
        ///     Get DimensionlessQuantity in PascalsPerPascal.
        /// </summary>
        public double PascalsPerPascal => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PascalPerPascal);

        /// <summary>
        ///     Get DimensionlessQuantity in Percents.
        /// </summary>
        public double Percents => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Percent);

        /// <summary>
        ///     Get DimensionlessQuantity in PoundForcesPerSquareInchPerPoundForcePerPoundForce.
        /// </summary>
        public double PoundForcesPerSquareInchPerPoundForcePerPoundForce => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch);

        /// <summary>
        ///     Get DimensionlessQuantity in PoundsPerPound.
        /// </summary>
        public double PoundsPerPound => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PoundPerPound);

        /// <summary>
        ///     Get DimensionlessQuantity in ReservoirBarrelsPerStandardCubicFoot.
        /// </summary>
        public double ReservoirBarrelsPerStandardCubicFoot => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ReservoirBarrelPerStandardCubicFoot);

        /// <summary>
        ///     Get DimensionlessQuantity in ReservoirBarrelsPerStockTankBarrel.
        /// </summary>
        public double ReservoirBarrelsPerStockTankBarrel => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ReservoirBarrelPerStockTankBarrel);

        /// <summary>
        ///     Get DimensionlessQuantity in ReservoirBarrelsPerThousandStandardCubicFeet.
        /// </summary>
        public double ReservoirBarrelsPerThousandStandardCubicFeet => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ReservoirBarrelPerThousandStandardCubicFeet);

        /// <summary>
        ///     Get DimensionlessQuantity in SecondsPerSecond.
        /// </summary>
        public double SecondsPerSecond => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.SecondPerSecond);

        /// <summary>
        ///     Get DimensionlessQuantity in StandardCubicFeetPerReservoirBarrel.
        /// </summary>
        public double StandardCubicFeetPerReservoirBarrel => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StandardCubicFootPerReservoirBarrel);

        /// <summary>
        ///     Get DimensionlessQuantity in StandardCubicFeetPerReservoirCubicFoot.
        /// </summary>
        public double StandardCubicFeetPerReservoirCubicFoot => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StandardCubicFootPerReservoirCubicFoot);

        /// <summary>
        ///     Get DimensionlessQuantity in StandardCubicFeetPerStockTankBarrel.
        /// </summary>
        public double StandardCubicFeetPerStockTankBarrel => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StandardCubicFootPerStockTankBarrel);

        /// <summary>
        ///     Get DimensionlessQuantity in StockTankBarrelsPerMillionStandardCubicFeet.
        /// </summary>
        public double StockTankBarrelsPerMillionStandardCubicFeet => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerMillionStandardCubicFeet);

        /// <summary>
        ///     Get DimensionlessQuantity in StockTankBarrelsPerReservoirBarrel.
        /// </summary>
        public double StockTankBarrelsPerReservoirBarrel => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerReservoirBarrel);

        /// <summary>
        ///     Get DimensionlessQuantity in StockTankBarrelsPerStandardCubicFoot.
        /// </summary>
        public double StockTankBarrelsPerStandardCubicFoot => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerStandardCubicFoot);

        /// <summary>
        ///     Get DimensionlessQuantity in StockTankBarrelsPerThousandStandardCubicFeet.
        /// </summary>
        public double StockTankBarrelsPerThousandStandardCubicFeet => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerThousandStandardCubicFeet);

        /// <summary>
        ///     Get DimensionlessQuantity in ThousandStandardCubicFeetsPerStockTankBarrel.
        /// </summary>
        public double ThousandStandardCubicFeetsPerStockTankBarrel => As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ThousandStandardCubicFeetPerStockTankBarrel);

        #endregion

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit unit)
        {
            // A null provider is passed through, so the cache chooses the culture.
            return GetAbbreviation(unit, null);
        }

        /// <summary>
        ///     Get unit abbreviation string.
        /// </summary>
        /// <param name="unit">Unit to get abbreviation for.</param>
        /// <param name="provider">Format to use for localization.</param>
        /// <returns>Unit abbreviation string.</returns>
        public static string GetAbbreviation(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit unit, IFormatProvider? provider)
        {
            // This relies on abbreviations registered for this enum in
            // UnitAbbreviationsCache.Default. A null provider leaves culture selection to the
            // cache.
            return UnitsNet.UnitAbbreviationsCache.Default.GetDefaultAbbreviation(unit, provider);
        }        

        #region Static Factory Methods


        /// <summary>
        ///     Get quantity from BarrelsPerBarrel.
        /// </summary>
        public static DimensionlessQuantity FromBarrelsPerBarrel(UnitsNet.QuantityValue barrelsperbarrel)
        {
            // QuantityValue is narrowed to double, so a decimal input is rounded to the nearest
            // double. The constructor then rejects non-finite results.
            double value = (double) barrelsperbarrel;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.BarrelPerBarrel);
        }

        /// <summary>
        ///     Get quantity from CubicCentimetersPerCubicCentimeter.
        /// </summary>
        public static DimensionlessQuantity FromCubicCentimetersPerCubicCentimeter(UnitsNet.QuantityValue cubiccentimeterspercubiccentimeter)
        {
            double value = (double) cubiccentimeterspercubiccentimeter;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.CubicCentimeterPerCubicCentimeter);
        }

        /// <summary>
        ///     Get quantity from CubicFeetPerCubicFoot.
        /// </summary>
        public static DimensionlessQuantity FromCubicFeetPerCubicFoot(UnitsNet.QuantityValue cubicfeetpercubicfoot)
        {
            double value = (double) cubicfeetpercubicfoot;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.CubicFootPerCubicFoot);
        }

        /// <summary>
        ///     Get quantity from CubicMetersPerCubicMeter.
        /// </summary>
        public static DimensionlessQuantity FromCubicMetersPerCubicMeter(UnitsNet.QuantityValue cubicmeterspercubicmeter)
        {
            double value = (double) cubicmeterspercubicmeter;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.CubicMeterPerCubicMeter);
        }

        /// <summary>
        ///     Get quantity from DaysPerDay.
        /// </summary>
        public static DimensionlessQuantity FromDaysPerDay(UnitsNet.QuantityValue daysperday)
        {
            double value = (double) daysperday;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.DayPerDay);
        }

        /// <summary>
        ///     Get quantity from HoursPerHour.
        /// </summary>
        public static DimensionlessQuantity FromHoursPerHour(UnitsNet.QuantityValue hoursperhour)
        {
            double value = (double) hoursperhour;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.HourPerHour);
        }

        /// <summary>
        ///     Get quantity from KilogramsPerKilogram.
        /// </summary>
        public static DimensionlessQuantity FromKilogramsPerKilogram(UnitsNet.QuantityValue kilogramsperkilogram)
        {
            double value = (double) kilogramsperkilogram;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.KilogramPerKilogram);
        }

        /// <summary>
        ///     Get quantity from MegapascalsPerMegapascal.
        /// </summary>
        public static DimensionlessQuantity FromMegapascalsPerMegapascal(UnitsNet.QuantityValue megapascalspermegapascal)
        {
            double value = (double) megapascalspermegapascal;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MegapascalPerMegapascal);
        }

        /// <summary>
        ///     Get quantity from MetersPerMeter.
        /// </summary>
        public static DimensionlessQuantity FromMetersPerMeter(UnitsNet.QuantityValue meterspermeter)
        {
            double value = (double) meterspermeter;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MeterPerMeter);
        }

        /// <summary>
        ///     Get quantity from Micro.
        /// </summary>
        public static DimensionlessQuantity FromMicros(UnitsNet.QuantityValue micros)
        {
            double value = (double) micros;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Micro);
        }

        /// <summary>
        ///     Get quantity from MicrometersPerMeter.
        /// </summary>
        public static DimensionlessQuantity FromMicrometersPerMeter(UnitsNet.QuantityValue micrometerspermeter)
        {
            double value = (double) micrometerspermeter;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MicrometerPerMeter);
        }

        /// <summary>
        ///     Get quantity from Milli.
        /// </summary>
        public static DimensionlessQuantity FromMillis(UnitsNet.QuantityValue millis)
        {
            double value = (double) millis;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Milli);
        }

        /// <summary>
        ///     Get quantity from MillimetersPerMeter.
        /// </summary>
        public static DimensionlessQuantity FromMillimetersPerMeter(UnitsNet.QuantityValue millimeterspermeter)
        {
            double value = (double) millimeterspermeter;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MillimeterPerMeter);
        }

        /// <summary>
        ///     Get quantity from MillionStandardCubicFeetsPerReservoirBarrel.
        /// </summary>
        public static DimensionlessQuantity FromMillionStandardCubicFeetsPerReservoirBarrel(UnitsNet.QuantityValue millionstandardcubicfeetsperreservoirbarrel)
        {
            double value = (double) millionstandardcubicfeetsperreservoirbarrel;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MillionStandardCubicFeetPerReservoirBarrel);
        }

        /// <summary>
        ///     Get quantity from MolesPerMole.
        /// </summary>
        public static DimensionlessQuantity FromMolesPerMole(UnitsNet.QuantityValue molespermole)
        {
            double value = (double) molespermole;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MolePerMole);
        }

        /// <summary>
        ///     Get quantity from Nano.
        /// </summary>
        public static DimensionlessQuantity FromNanos(UnitsNet.QuantityValue nanos)
        {
            double value = (double) nanos;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Nano);
        }

        /// <summary>
        ///     Get quantity from NanometersPerMeter.
        /// </summary>
        public static DimensionlessQuantity FromNanometersPerMeter(UnitsNet.QuantityValue nanometerspermeter)
        {
            double value = (double) nanometerspermeter;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.NanometerPerMeter);
        }

        /// <summary>
        ///     Get quantity from Ones.
        /// </summary>
        public static DimensionlessQuantity FromOnes(UnitsNet.QuantityValue ones)
        {
            double value = (double) ones;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.One);
        }

        /// <summary>
        ///     Get quantity from PartsPerBillion.
        /// </summary>
        public static DimensionlessQuantity FromPartsPerBillion(UnitsNet.QuantityValue partsperbillion)
        {
            double value = (double) partsperbillion;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PartsPerBillion);
        }

        /// <summary>
        ///     Get quantity from PartsPerMillion.
        /// </summary>
        public static DimensionlessQuantity FromPartsPerMillion(UnitsNet.QuantityValue partspermillion)
        {
            double value = (double) partspermillion;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PartsPerMillion);
        }

        /// <summary>
        ///     Get quantity from PartsPerTrillion.
        /// </summary>
        public static DimensionlessQuantity FromPartsPerTrillion(UnitsNet.QuantityValue partspertrillion)
        {
            double value = (double) partspertrillion;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PartsPerTrillion);
        }

        /// <summary>
        ///     Get quantity from PascalsPerPascal.
        /// </summary>
        public static DimensionlessQuantity FromPascalsPerPascal(UnitsNet.QuantityValue pascalsperpascal)
        {
            double value = (double) pascalsperpascal;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PascalPerPascal);
        }

        /// <summary>
        ///     Get quantity from Percents.
        /// </summary>
        public static DimensionlessQuantity FromPercents(UnitsNet.QuantityValue percents)
        {
            double value = (double) percents;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Percent);
        }

        /// <summary>
        ///     Get quantity from PoundForcesPerSquareInchPerPoundForcePerPoundForce.
        /// </summary>
        public static DimensionlessQuantity FromPoundForcesPerSquareInchPerPoundForcePerPoundForce(UnitsNet.QuantityValue poundforcespersquareinchperpoundforceperpoundforce)
        {
            double value = (double) poundforcespersquareinchperpoundforceperpoundforce;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch);
        }

        /// <summary>
        ///     Get quantity from PoundsPerPound.
        /// </summary>
        public static DimensionlessQuantity FromPoundsPerPound(UnitsNet.QuantityValue poundsperpound)
        {
            double value = (double) poundsperpound;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PoundPerPound);
        }

        /// <summary>
        ///     Get quantity from ReservoirBarrelsPerStandardCubicFoot.
        /// </summary>
        public static DimensionlessQuantity FromReservoirBarrelsPerStandardCubicFoot(UnitsNet.QuantityValue reservoirbarrelsperstandardcubicfoot)
        {
            double value = (double) reservoirbarrelsperstandardcubicfoot;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ReservoirBarrelPerStandardCubicFoot);
        }

        /// <summary>
        ///     Get quantity from ReservoirBarrelsPerStockTankBarrel.
        /// </summary>
        public static DimensionlessQuantity FromReservoirBarrelsPerStockTankBarrel(UnitsNet.QuantityValue reservoirbarrelsperstocktankbarrel)
        {
            double value = (double) reservoirbarrelsperstocktankbarrel;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ReservoirBarrelPerStockTankBarrel);
        }

        /// <summary>
        ///     Get quantity from ReservoirBarrelsPerThousandStandardCubicFeet.
        /// </summary>
        public static DimensionlessQuantity FromReservoirBarrelsPerThousandStandardCubicFeet(UnitsNet.QuantityValue reservoirbarrelsperthousandstandardcubicfeet)
        {
            double value = (double) reservoirbarrelsperthousandstandardcubicfeet;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ReservoirBarrelPerThousandStandardCubicFeet);
        }

        /// <summary>
        ///     Get quantity from SecondsPerSecond.
        /// </summary>
        public static DimensionlessQuantity FromSecondsPerSecond(UnitsNet.QuantityValue secondspersecond)
        {
            double value = (double) secondspersecond;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.SecondPerSecond);
        }

        /// <summary>
        ///     Get quantity from StandardCubicFeetPerReservoirBarrel.
        /// </summary>
        public static DimensionlessQuantity FromStandardCubicFeetPerReservoirBarrel(UnitsNet.QuantityValue standardcubicfeetperreservoirbarrel)
        {
            double value = (double) standardcubicfeetperreservoirbarrel;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StandardCubicFootPerReservoirBarrel);
        }

        /// <summary>
        ///     Get quantity from StandardCubicFeetPerReservoirCubicFoot.
        /// </summary>
        public static DimensionlessQuantity FromStandardCubicFeetPerReservoirCubicFoot(UnitsNet.QuantityValue standardcubicfeetperreservoircubicfoot)
        {
            double value = (double) standardcubicfeetperreservoircubicfoot;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StandardCubicFootPerReservoirCubicFoot);
        }

        /// <summary>
        ///     Get quantity from StandardCubicFeetPerStockTankBarrel.
        /// </summary>
        public static DimensionlessQuantity FromStandardCubicFeetPerStockTankBarrel(UnitsNet.QuantityValue standardcubicfeetperstocktankbarrel)
        {
            double value = (double) standardcubicfeetperstocktankbarrel;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StandardCubicFootPerStockTankBarrel);
        }

        /// <summary>
        ///     Get quantity from StockTankBarrelsPerMillionStandardCubicFeet.
        /// </summary>
        public static DimensionlessQuantity FromStockTankBarrelsPerMillionStandardCubicFeet(UnitsNet.QuantityValue stocktankbarrelspermillionstandardcubicfeet)
        {
            double value = (double) stocktankbarrelspermillionstandardcubicfeet;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerMillionStandardCubicFeet);
        }

        /// <summary>
        ///     Get quantity from StockTankBarrelsPerReservoirBarrel.
        /// </summary>
        public static DimensionlessQuantity FromStockTankBarrelsPerReservoirBarrel(UnitsNet.QuantityValue stocktankbarrelsperreservoirbarrel)
        {
            double value = (double) stocktankbarrelsperreservoirbarrel;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerReservoirBarrel);
        }

        /// <summary>
        ///     Get quantity from StockTankBarrelsPerStandardCubicFoot.
        /// </summary>
        public static DimensionlessQuantity FromStockTankBarrelsPerStandardCubicFoot(UnitsNet.QuantityValue stocktankbarrelsperstandardcubicfoot)
        {
            double value = (double) stocktankbarrelsperstandardcubicfoot;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerStandardCubicFoot);
        }

        /// <summary>
        ///     Get quantity from StockTankBarrelsPerThousandStandardCubicFeet.
        /// </summary>
        public static DimensionlessQuantity FromStockTankBarrelsPerThousandStandardCubicFeet(UnitsNet.QuantityValue stocktankbarrelsperthousandstandardcubicfeet)
        {
            double value = (double) stocktankbarrelsperthousandstandardcubicfeet;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerThousandStandardCubicFeet);
        }

        /// <summary>
        ///     Get quantity from ThousandStandardCubicFeetsPerStockTankBarrel.
        /// </summary>
        public static DimensionlessQuantity FromThousandStandardCubicFeetsPerStockTankBarrel(UnitsNet.QuantityValue thousandstandardcubicfeetsperstocktankbarrel)
        {
            double value = (double) thousandstandardcubicfeetsperstocktankbarrel;
            return new DimensionlessQuantity(value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ThousandStandardCubicFeetPerStockTankBarrel);
        }


        /// <summary>
        ///     Dynamically convert from value and unit enum <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit" /> to <see cref="DimensionlessQuantity" />.
        /// </summary>
        /// <param name="value">Value to convert from.</param>
        /// <param name="fromUnit">Unit to convert from.</param>
        /// <returns>DimensionlessQuantity unit value.</returns>
        public static DimensionlessQuantity From(UnitsNet.QuantityValue value, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit fromUnit)
        {
            // This is the factory handed to the parsers. Parsed values get the same Undefined and
            // finiteness checks as direct construction.
            return new DimensionlessQuantity((double)value, fromUnit);
        }

        #endregion

        #region Static Parse Methods

        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". e.g. "5.5 m" or "1ft 2in".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format '&lt;quantity&gt; &lt;unit&gt;'. Eg. '5.5 m' or '1ft 2in'</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        public static DimensionlessQuantity Parse(string str)
        {
        
            // A null provider is passed on, so culture selection is left to QuantityParser.
            return Parse(str, null);
        }
        /// <summary>
        ///     Parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". e.g. "5.5 m" or "1ft 2in".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format '&lt;quantity&gt; &lt;unit&gt;'. Eg. '5.5 m' or '1ft 2in'</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        public static DimensionlessQuantity Parse(string str, IFormatProvider? provider)
        {
        
            // Abbreviations are matched against those registered for this enum, and each match is
            // built through From.
            return UnitsNet.QuantityParser.Default.Parse<DimensionlessQuantity, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(
                str,
                provider,
                DimensionlessQuantity.From);
        }

        
        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". e.g. "5.5 m" or "1ft 2in".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, out DimensionlessQuantity result)
        {
            // A null provider is passed on, so culture selection is left to QuantityParser.
            return TryParse(str, null, out result);
        }

        /// <summary>
        ///     Try to parse a string with one or two quantities of the format "&lt;quantity&gt; &lt;unit&gt;". e.g. "5.5 m" or "1ft 2in".
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization.</param>
        /// <param name="result">Resulting unit quantity if successful.</param>
        public static bool TryParse(string str, IFormatProvider? provider, out DimensionlessQuantity result)
        {
            // False is returned for input that cannot be parsed, and result should not be used
            // then.
            return UnitsNet.QuantityParser.Default.TryParse<DimensionlessQuantity, Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(
                str,
                provider,
                DimensionlessQuantity.From,
                out result);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format '&lt;quantity&gt; &lt;unit&gt;'. Eg. '5.5 m' or '1ft 2in'</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        public static Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit ParseUnit(string str)
        {
            // A null provider leaves culture selection to UnitParser.
            return ParseUnit(str, null);
        }

        /// <summary>
        ///     Parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization.</param>
        /// <exception cref="ArgumentNullException">The value of 'str' cannot be null.</exception>
        /// <exception cref="ArgumentException">Expected string to have one or two pairs of quantity and unit in the format '&lt;quantity&gt; &lt;unit&gt;'. Eg. '5.5 m' or '1ft 2in'</exception>
        /// <exception cref="UnitsNetException">If anything else goes wrong, typically due to a bug or unhandled case.</exception>
        public static Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit ParseUnit(string str, IFormatProvider? provider)
        {
            // The string is a unit abbreviation on its own, resolved from the abbreviations
            // registered for this enum.
            return UnitsNet.UnitParser.Default.Parse<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(str, provider);
        }

        /// <summary>
        ///     Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, out Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit unit)
        {
            // A null provider leaves culture selection to UnitParser.
            return TryParseUnit(str, null, out unit);
        }

        /// <summary>
        /// Try to parse a unit string.
        /// </summary>
        /// <param name="str">String to parse. Typically in the form: {number} {unit}</param>
        /// <param name="provider">Format to use for localization.</param>
        /// <param name="unit">Resulting unit if successful.</param>
        public static bool TryParseUnit(string str, IFormatProvider? provider, out Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit unit)
        {
            // False is returned when no registered abbreviation matches.
            return UnitsNet.UnitParser.Default.TryParse<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>(str, provider, out unit);
        }

        #endregion

        #region Arithmetic Operators

        /// <summary>Negate the value.</summary>
        public static DimensionlessQuantity operator -(DimensionlessQuantity right)
        {
            // The unit is kept. Negating 0 gives -0.0, which still equals Zero because 0.0 and
            // -0.0 compare equal.
            return new DimensionlessQuantity(-right.Value, right.Unit);
        }

        /// <summary>Get <see cref="DimensionlessQuantity"/> from adding two <see cref="DimensionlessQuantity"/>.</summary>
        public static DimensionlessQuantity operator +(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            // The result keeps the left operand's unit, with the right side converted into it. 1
            // One + 50 Percent = 1.5 One, while 50 Percent + 1 One = 150 Percent.
            return new DimensionlessQuantity(left.Value + right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="DimensionlessQuantity"/> from subtracting two <see cref="DimensionlessQuantity"/>.</summary>
        public static DimensionlessQuantity operator -(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            // The result is in the left unit. For example, 1 One - 25 Percent = 0.75 One.
            return new DimensionlessQuantity(left.Value - right.GetValueAs(left.Unit), left.Unit);
        }

        /// <summary>Get <see cref="DimensionlessQuantity"/> from multiplying value and <see cref="DimensionlessQuantity"/>.</summary>
        public static DimensionlessQuantity operator *(double left, DimensionlessQuantity right)
        {
            // The scalar scales the value in the quantity's own unit. An overflow throws through
            // the constructor guard.
            return new DimensionlessQuantity(left * right.Value, right.Unit);
        }

        /// <summary>Get <see cref="DimensionlessQuantity"/> from multiplying value and <see cref="DimensionlessQuantity"/>.</summary>
        public static DimensionlessQuantity operator *(DimensionlessQuantity left, double right)
        {
            // This matches the left-scalar overload, with the unit kept and overflow rejected by
            // the constructor.
            return new DimensionlessQuantity(left.Value * right, left.Unit);
        }

        /// <summary>Get <see cref="DimensionlessQuantity"/> from dividing <see cref="DimensionlessQuantity"/> by value.</summary>
        public static DimensionlessQuantity operator /(DimensionlessQuantity left, double right)
        {
            // Dividing by 0 gives infinity, or NaN for a zero quantity. The constructor then
            // throws ArgumentException instead of returning it.
            return new DimensionlessQuantity(left.Value / right, left.Unit);
        }

        /// <summary>Get ratio value from dividing <see cref="DimensionlessQuantity"/> by <see cref="DimensionlessQuantity"/>.</summary>
        public static double operator /(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            // Both sides are converted to One, so the result has no unit. For example, 50 Percent
            // / 0.25 One = 2. The double is returned without the constructor guard, so dividing by
            // a zero quantity yields infinity or NaN and does not throw.
            return left.Ones / right.Ones;
        }
        #endregion

        #region Logical Operators

        /// <summary>Returns true if less or equal to.</summary>
        public static bool operator <=(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            // All four relational operators convert the right side into the left unit. Conversion
            // rounding can therefore decide values that sit on the boundary.
            return left.Value <= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than or equal to.</summary>
        public static bool operator >=(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            return left.Value >= right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if less than.</summary>
        public static bool operator <(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            return left.Value < right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if greater than.</summary>
        public static bool operator >(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            return left.Value > right.GetValueAs(left.Unit);
        }

        /// <summary>Returns true if exactly equal.</summary>
        public static bool operator ==(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            // Equality is exact after converting both operands to One, as in Equals.
            return left.Equals(right);
        }

        /// <summary>Returns true if not exactly equal.</summary>
        public static bool operator !=(DimensionlessQuantity left, DimensionlessQuantity right)
        {
            // This is the negation of ==, so it converts the same way.
            return !(left == right);
        }

        #endregion

        /// <summary>
        ///    Compares the current instance with another object of the same type and returns an
        ///    integer that indicates whether the current instance precedes, follows, or occurs
        ///    in the same position in the sort order as the other object.
        /// </summary>
        /// <param name="obj"></param>
        public int CompareTo(object? obj)
        {
            // A null argument throws instead of sorting before every quantity.
            if(obj is null) throw new ArgumentNullException(nameof(obj));
            // Boxed quantities of any other type are rejected, including other UnitsNet
            // quantities.
            if(obj is not DimensionlessQuantity objDimensionlessQuantity) throw new ArgumentException("Expected type DimensionlessQuantity.", nameof(obj));

            return CompareTo(objDimensionlessQuantity);
        }

        /// <summary>
        ///    Compares the current instance with another DimensionlessQuantity, converted to this unit.
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        public int CompareTo(DimensionlessQuantity other)
        {
            // The other quantity is converted into this unit first. NaN never occurs, because the
            // constructor guards the value, so this ordering is total. A default struct compares
            // as 0 One.
            return _value.CompareTo(other.GetValueAs(this.Unit));
        }

        /// <summary>
        /// Compare equality to another DimensionlessQuantity.
        /// </summary>
        /// <param name="obj">The object to compare to.</param>
        public override bool Equals(object? obj)
        {
            // Any non-quantity, including null, is simply unequal rather than throwing.
            if(obj is null || obj is not DimensionlessQuantity objDimensionlessQuantity)
                return false;

            return Equals(objDimensionlessQuantity);
        }

        /// <summary>
        /// Returns true if both instances are exactly equal.
        /// </summary>
        /// <param name="other">A <see cref="DimensionlessQuantity"/> to compare to.</param>
        public bool Equals(DimensionlessQuantity other)
        {

            // Both quantities are converted to One and then compared for exact double equality,
            // so a.Equals(b) and b.Equals(a) agree. For values reached by conversion, use the
            // tolerance overload.
            return GetValueInBaseUnit().Equals(other.GetValueInBaseUnit());
        }

        /// <summary>
        ///     Compare equality to another DimensionlessQuantity, within the given absolute or relative tolerance.
        /// </summary>
        /// <param name="other">The other quantity to compare to.</param>
        /// <param name="tolerance">Absolute or relative tolerance value. Must be greater than or equal to 0.</param>
        /// <param name="comparisonType">The comparison type: either relative of absolute.</param>
        /// <returns>True if both values are equal within the specified tolerance.</returns>
        /// <exception cref="ArgumentOutOfRangeException">If tolerance is less than 0.</exception>
        public bool Equals(DimensionlessQuantity other, double tolerance, UnitsNet.ComparisonType comparisonType)
        {
            // A tolerance of 0 is accepted and asks for an exact match after conversion.
            if(tolerance < 0)
                throw new ArgumentOutOfRangeException(nameof(tolerance), "Tolerance must be greater than or equal to 0.");

            // Value is already a double, so the cast changes nothing.
            var thisValue = (double)this.Value;
            // The other value is expressed in this quantity's unit, so an absolute tolerance is
            // read in that unit too. For example, 10 Percent against 0.1005 One gives 10.05
            // Percent: the difference of 0.05 is within an absolute tolerance of 0.1.
            var otherValueInThisUnits = other.As(Unit);
            return UnitsNet.Comparison.Equals(thisValue, otherValueInThisUnits, tolerance, comparisonType);
        }

        /// <summary>Returns the hash code for the current object.</summary>
        public override int GetHashCode()
        {
            // The hash is built from the value converted to One, so quantities that Equals
            // reports as equal hash alike.
            return new {Info.Name, Value = GetValueInBaseUnit()}.GetHashCode();
        }
        #region Conversion Methods

        /// <summary>
        ///     Convert to the unit representation <paramref name="unit" />.
        /// </summary>
        /// <returns>Value in new unit representation.</returns>
        public double As(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit unit)
        {
            // Matching units return Value as stored, without the multiply and divide through One.
            if (Unit == unit)
                return Convert.ToDouble(Value);

            // A different unit goes through GetValueAs, and so through One.
            return Convert.ToDouble(GetValueAs(unit));
        }

        /// <summary>
        ///     Convert to the <see cref="UnitsNet.UnitSystem" /> representation <paramref name="unitSystem" />.
        /// </summary>
        /// <returns>Value in new unit system representation.</returns>
        /// <exception cref="ArgumentNullException">The value of 'unitSystem' cannot be null.</exception>
        /// <exception cref="ArgumentException">If no units are found for the given UnitSystem.</exception>
        public double As(UnitsNet.UnitSystem unitSystem)
        {
            // A null unit system throws before any lookup.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));
            // As in the unit-system constructor, the first matching UnitInfo in declaration order
            // is used.
            var firstUnitInfo = ( Info.GetUnitInfosFor(unitSystem.BaseUnits) ).FirstOrDefault();
            var selectedUnit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            // Matching units short-circuit inside As, so the stored value comes back exactly.
            return As(selectedUnit);
        }

        double UnitsNet.IQuantity.As(Enum unit)
        {
            // Only this enum is accepted; a unit of another quantity throws ArgumentException
            // instead of converting.
            if(unit is not Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit unitAsDimensionlessQuantityUnit) throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit)} is supported.", nameof(unit));

            return As(unitAsDimensionlessQuantityUnit);
        }

        /// <inheritdoc/>
        public DimensionlessQuantity ToUnit(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit unit)
        {
            // The converted value goes back through the constructor guard. 1e300 One converted to
            // PartsPerTrillion would be 1e312, which overflows to infinity and throws
            // ArgumentException.
            var convertedValue = GetValueAs(unit);
            return new DimensionlessQuantity(convertedValue, unit);
        }

        /// <inheritdoc/>
        UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(Enum unit)
        {
            // Units of any other enum type are rejected with ArgumentException.
            if(unit is not Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit unitAsDimensionlessQuantityUnit) throw new ArgumentException($"The given unit is of type {unit.GetType()}. Only {typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit)} is supported.", nameof(unit));
            // The result is boxed into the interface type.
            return (UnitsNet.IQuantity) ToUnit(unitAsDimensionlessQuantityUnit);
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="unitSystem">The <see cref="UnitsNet.UnitSystem"/> to convert to.</param>
        /// <exception cref="ArgumentNullException">If the value of <paramref name="unitSystem" /> is null.</exception>
        /// <exception cref="ArgumentException">If no units are found for the given <paramref name="unitSystem" />.</exception>
        public DimensionlessQuantity ToUnit(UnitsNet.UnitSystem unitSystem)
        {
            // A null unit system throws before any lookup.
            if(unitSystem == null) throw new ArgumentNullException(nameof(unitSystem));

            // The first matching UnitInfo in declaration order decides the target unit.
            var firstUnitInfo = ( Info.GetUnitInfosFor(unitSystem.BaseUnits) ).FirstOrDefault();
            var unit = firstUnitInfo != null ? firstUnitInfo.Value : throw new ArgumentException("No units were found for the given UnitSystem.", nameof(unitSystem));
            return ToUnit(unit);
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="unitSystem">The <see cref="UnitsNet.UnitSystem"/> to convert to.</param>
        /// <exception cref="ArgumentNullException">If the value of <paramref name="unitSystem" /> is null.</exception>
        /// <exception cref="ArgumentException">If no units are found for the given <paramref name="unitSystem" />.</exception>
        UnitsNet.IQuantity UnitsNet.IQuantity.ToUnit(UnitsNet.UnitSystem unitSystem)
        {
            // This forwards to the public overload, so it has the same null and no-match
            // exceptions.
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="unit">The <see cref="Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit"/> to convert to.</param>
        UnitsNet.IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit> UnitsNet.IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>.ToUnit(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit unit)
        {
            // This forwards to the public ToUnit, which revalidates the converted value.
            return ToUnit(unit);
        }

        /// <summary>
        /// <inheritdoc/>
        /// </summary>
        /// <param name="unitSystem">The <see cref="UnitsNet.UnitSystem"/> to convert to.</param>
        /// <exception cref="ArgumentNullException">If the value of <paramref name="unitSystem" /> is null.</exception>
        /// <exception cref="ArgumentException">If no units are found for the given <paramref name="unitSystem" />.</exception>
        UnitsNet.IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit> UnitsNet.IQuantity<Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit>.ToUnit(UnitsNet.UnitSystem unitSystem)
        {
            // This forwards to the public overload, so it has the same null and no-match
            // exceptions.
            return ToUnit(unitSystem);
        }

        /// <summary>
        /// This maps the stored value into One, the base unit. Plain ratios of like units (volume
        /// over volume, mass over mass, time over time) pass through unchanged.
        /// </summary>
        private double GetValueInBaseUnit()
        {
            // This switches on Unit rather than _unit, so a default-constructed struct converts as
            // One.
            switch (Unit)
            {
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.BarrelPerBarrel: return _value;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.CubicCentimeterPerCubicCentimeter: return _value;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.CubicFootPerCubicFoot: return _value;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.CubicMeterPerCubicMeter: return _value;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.DayPerDay: return _value;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.HourPerHour: return _value;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.KilogramPerKilogram: return _value;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MegapascalPerMegapascal: return _value;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MeterPerMeter: return _value;
                // Micro and MicrometerPerMeter share the 1e-6 factor, so 250 of either is 0.00025
                // One.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Micro: return _value*1e-6d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MicrometerPerMeter: return _value*1e-06d;
                // Milli and MillimeterPerMeter share 1e-3. For example, 40 Milli is 0.04 One.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Milli: return _value*1e-3d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MillimeterPerMeter: return _value*1e-03d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MillionStandardCubicFeetPerReservoirBarrel: return (_value*28.316846592 /  0.158987294928);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MolePerMole: return _value;
                // Nano, NanometerPerMeter and PartsPerBillion all share 1e-9.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Nano: return _value*1e-9d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.NanometerPerMeter: return _value*1e-09d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.One: return _value;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PartsPerBillion: return _value*1e-9;
                // For example, 5000 PartsPerMillion is 0.005 One.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PartsPerMillion: return _value*1e-6;
                // For example, 3 PartsPerTrillion is 3e-12 One.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PartsPerTrillion: return _value*1e-12;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PascalPerPascal: return _value;
                // For example, 12.5 Percent is 0.125 One.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Percent: return _value*1e-2d;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch: return _value;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PoundPerPound: return _value;
                // For example, 1 ReservoirBarrelPerStandardCubicFoot is about 5.6145833 One.
                // StockTankBarrelPerStandardCubicFoot uses the same factor.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ReservoirBarrelPerStandardCubicFoot: return (_value*0.158987294928/0.028316846592);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ReservoirBarrelPerStockTankBarrel: return _value;
                // For example, 1 ReservoirBarrelPerThousandStandardCubicFeet is about 0.0056145833
                // One. StockTankBarrelPerThousandStandardCubicFeet uses the same factor.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ReservoirBarrelPerThousandStandardCubicFeet: return (_value*0.158987294928/28.316846592);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.SecondPerSecond: return _value;
                // For example, 1 StandardCubicFootPerReservoirBarrel is about 0.1781076 One.
                // StandardCubicFootPerStockTankBarrel uses the same factor.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StandardCubicFootPerReservoirBarrel: return (_value*0.0283168465920000000010000000000001/0.158987294928);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StandardCubicFootPerReservoirCubicFoot: return (_value);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StandardCubicFootPerStockTankBarrel: return (_value*0.0283168465920000000010000000000001/0.158987294928);
                // For example, 1 StockTankBarrelPerMillionStandardCubicFeet is about 5.6145833e-6
                // One.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerMillionStandardCubicFeet: return (_value*0.158987294928/28316.846592);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerReservoirBarrel: return (_value);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerStandardCubicFoot: return (_value*0.158987294928/0.028316846592);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerThousandStandardCubicFeet: return (_value*0.158987294928/28.316846592);
                // For example, 1 ThousandStandardCubicFeetPerStockTankBarrel is about 178.10761
                // One.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ThousandStandardCubicFeetPerStockTankBarrel: return (_value*28.316846592/0.158987294928);
                default:
                    // This is reached only by a unit value with no case above, such as a cast
                    // integer. The constructor already rejects Undefined.
                    throw new NotImplementedException($"Can not convert {Unit} to base units.");
            }
        }

        /// <summary>
        /// This returns a new quantity in One. The caller's own unit is left as it is.
        /// </summary>
        internal DimensionlessQuantity ToBaseUnit()
        {
            var baseUnitValue = GetValueInBaseUnit();
            return new DimensionlessQuantity(baseUnitValue, BaseUnit);
        }

        private double GetValueAs(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit unit)
        {
            // When the units match, the stored value is returned untouched. It does not pass
            // through a multiply and a divide that may not round back to the same double. This
            // keeps Equals, CompareTo and the operators exact for two quantities stated in the
            // same unit.
            if(Unit == unit)
                return _value;

            // Every conversion between two different units goes through One: the stored value is
            // first mapped to One, then out to the target. For example, 1
            // ReservoirBarrelPerStandardCubicFoot becomes about 5.6145833 One, then 1
            // StockTankBarrelPerStandardCubicFoot. Any unit added to the enum therefore needs a
            // case here and in GetValueInBaseUnit.
            var baseUnitValue = GetValueInBaseUnit();
            switch (unit)
            {
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.BarrelPerBarrel: return baseUnitValue;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.CubicCentimeterPerCubicCentimeter: return baseUnitValue;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.CubicFootPerCubicFoot: return baseUnitValue;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.CubicMeterPerCubicMeter: return baseUnitValue;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.DayPerDay: return baseUnitValue;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.HourPerHour: return baseUnitValue;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.KilogramPerKilogram: return baseUnitValue;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MegapascalPerMegapascal: return baseUnitValue;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MeterPerMeter: return baseUnitValue;
                // This is the inverse of the to-base factor. For example, 0.00025 One is 250
                // Micro.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Micro: return baseUnitValue / 1e-6;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MicrometerPerMeter: return baseUnitValue / 1e-06;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Milli: return baseUnitValue / 1e-3;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MillimeterPerMeter: return baseUnitValue / 1e-03;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MillionStandardCubicFeetPerReservoirBarrel: return baseUnitValue / 28.316846592 * 0.158987294928;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.MolePerMole: return baseUnitValue;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Nano: return baseUnitValue / 1e-9;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.NanometerPerMeter: return baseUnitValue / 1e-09;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.One: return baseUnitValue;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PartsPerBillion: return baseUnitValue / 1e-9;
                // The divisor 0.000001 is the same double as 1e-6, so 0.005 One gives back 5000
                // PartsPerMillion.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PartsPerMillion: return baseUnitValue / 0.000001;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PartsPerTrillion: return baseUnitValue / 1e-12;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PascalPerPascal: return baseUnitValue;
                // For example, 0.125 One is 12.5 Percent.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.Percent: return baseUnitValue / 1e-2;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PoundForcePerSquareInchPerPoundForcePerSquareInch: return baseUnitValue;
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.PoundPerPound: return baseUnitValue;
                // This inverts the to-base factor, so about 5.6145833 One gives 1.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ReservoirBarrelPerStandardCubicFoot: return (baseUnitValue / 0.158987294928 * 0.0283168465920000000010000000000001);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ReservoirBarrelPerStockTankBarrel: return (baseUnitValue);
                // For example, about 0.0056145833 One gives 1.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ReservoirBarrelPerThousandStandardCubicFeet: return (baseUnitValue / 0.158987294928 * 28.3168465920000000010000000000001);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.SecondPerSecond: return baseUnitValue;
                // This inverts the to-base factor, so about 0.1781076 One gives 1.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StandardCubicFootPerReservoirBarrel: return (baseUnitValue / 0.028316846592 * 0.158987294928);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StandardCubicFootPerReservoirCubicFoot: return (baseUnitValue);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StandardCubicFootPerStockTankBarrel: return (baseUnitValue / 0.028316846592 * 0.158987294928);
                // For example, 1 One is about 178107.6 StockTankBarrelPerMillionStandardCubicFeet.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerMillionStandardCubicFeet: return (baseUnitValue / 0.158987294928 * 28316.846592);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerReservoirBarrel: return (baseUnitValue);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerStandardCubicFoot: return (baseUnitValue / 0.158987294928 * 0.0283168465920000000010000000000001);
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.StockTankBarrelPerThousandStandardCubicFeet: return (baseUnitValue / 0.158987294928 * 28.3168465920000000010000000000001);
                // For example, about 178.10761 One gives 1.
                case Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit.ThousandStandardCubicFeetPerStockTankBarrel: return (baseUnitValue / 28.316846592 * 0.158987294928);
                default:
                    // The message names both the stored unit and the requested target. It is
                    // thrown for a target with no case above, including Undefined passed to As or
                    // ToUnit.
                    throw new NotImplementedException($"Can not convert {Unit} to {unit}.");
            }
        }
        #endregion

        /// <summary>
        ///     Returns the value and unit in abbreviated form as a string, using <see cref="CultureInfo.CurrentUICulture" />.
        /// </summary>
        /// <returns>String representation.</returns>
        public override string ToString()
        {
            // CurrentUICulture is used, not CurrentCulture, so the number format follows the UI
            // language setting.
            return ToString("g");
        }

        /// <summary>
        ///     Returns the value and unit in abbreviated form as a string, using the provided format.
        /// </summary>
        /// <returns>String representation.</returns>
        public string ToString(IFormatProvider? provider)
        {
            // "g" chooses singular or plural names and abbreviations as the format remarks
            // describe.
            return ToString("g", provider);
        }

        /// <summary>
        ///     Returns the value and unit in abbreviated form as a string, using the provided number of significant digits after the radix, using <see cref="CultureInfo.CurrentUICulture" />.
        ///     
        /// </summary>
        /// <remarks>WARNING: This method is deprecated and will be removed at a future release. Please use ToString("s2") or ToString("s2", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.
        /// </remarks>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="significantDigitsAfterRadix">The number of significant digits after the radix point.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use ToString(\"s2\") or ToString(\"s2\", provider) where 2 is an example of the number passed to significantDigitsAfterRadix.", false)]
        public string ToString(IFormatProvider? provider, int significantDigitsAfterRadix)
        {
            // The significant-digit count is turned into a composite format string for this value,
            // then passed to the params overload with no extra arguments.
            string format = UnitsNet.UnitFormatter.GetFormat(Convert.ToDouble(Value), significantDigitsAfterRadix);
            return ToString(provider, format);
        }

        /// <summary>
        /// Formats the value of the current instance using the specified format.
        /// </summary>
        /// <remarks>This method is deprecated and will be removed at a future release. Please use string.Format().</remarks>
        /// <param name="format">The format to use.</param>
        /// <param name="provider">Format to use for localization. Defaults to <see cref="CultureInfo.CurrentUICulture" />.</param>
        /// <param name="args">Arguments to use for string format. Value is implicit and always first argument.</param>
        /// <returns>String representation.</returns>
        [Obsolete("This method is deprecated and will be removed at a future release. Please use string.Format().", false)]
        public string ToString(IFormatProvider? provider, string format, params object?[] args)
        {
            // Null format and null args both throw before any formatting happens.
            if (format == null) throw new ArgumentNullException(nameof(format));
            if (args == null) throw new ArgumentNullException(nameof(args));

            // A null provider falls back to CurrentUICulture, matching the other overloads.
            provider = provider ?? CultureInfo.CurrentUICulture;
            var value = Convert.ToDouble(Value);
            // The unit's abbreviation and the value are placed into the argument list ahead of any
            // caller arguments.
            var formatArgs = UnitsNet.UnitFormatter.GetFormatArgs(Unit, value, provider, args);
            return string.Format(provider, format, formatArgs);
        }

        /// <summary>
        ///     Returns the value and unit in full or abbreviated form as a string, using <see cref="CultureInfo.CurrentUICulture" />.
        ///     
        /// </summary>
        /// <param name="format">String format to use. Support "f", "F" and "full" for <see
        ///      cref="T:Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit" />, and "a", "abbr", and "abbreviation" for its <see
        ///      cref="P:UnitsNet.IUnitAbbreviationsCache.DefaultAbbreviations" />,
        ///      otherwise "g" for general will use "f" if value is 1 (singular), else "F" (plural).
        ///     
        /// </param>
        /// <returns>String representation.</returns>
        public string ToString(string format)
        {
            // This delegates with CurrentUICulture as the provider.
            return ToString(format, CultureInfo.CurrentUICulture);
        }

        /// <summary>
        ///     Returns the value and unit in full or abbreviated form as a string.
        ///     
        /// </summary>
        /// <param name="format">String format to use. Support "f", "F" and "full" for <see cref="T:Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit" />, and "a", "abbr", and "abbreviation" for its
        ///     <see
        ///      cref="P:UnitsNet.IUnitAbbreviationsCache.DefaultAbbreviations" />, otherwise "g" for
        ///      general will use "f" if value is 1 (singular), else "F" (plural).
        ///     
        /// </param>
        /// <param name="provider">Format to use for localization.</param>
        /// <returns>String representation.</returns>
        public string ToString(string? format, IFormatProvider? provider)
        {
            // Format letters and culture handling are left to QuantityFormatter.
            return UnitsNet.QuantityFormatter.Format(this, format, provider);
        }

        #region Old System.IConvertible implementation

        /// <summary>
        /// Object is reported so that callers do not treat the quantity as a primitive number.
        /// </summary>
        System.TypeCode System.IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool System.IConvertible.ToBoolean(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(DimensionlessQuantity)} to bool is not supported.");
        }

        byte System.IConvertible.ToByte(IFormatProvider? provider)
        {
            // IConvertible conversions read the value in its stored unit, not in One. 12.5 Percent
            // converts to 12, not 0. Convert rounds half to even and throws OverflowException
            // outside 0 to 255.
            return Convert.ToByte(_value);
        }

        char System.IConvertible.ToChar(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(DimensionlessQuantity)} to char is not supported.");
        }

        DateTime System.IConvertible.ToDateTime(IFormatProvider? provider)
        {
            throw new InvalidCastException($"Converting {typeof(DimensionlessQuantity)} to DateTime is not supported.");
        }

        decimal System.IConvertible.ToDecimal(IFormatProvider? provider)
        {
            // Values beyond decimal's range of about 7.9e28 throw OverflowException.
            return Convert.ToDecimal(_value);
        }

        double System.IConvertible.ToDouble(IFormatProvider? provider)
        {
            // The stored number is returned in its own unit.
            return Convert.ToDouble(_value);
        }

        short System.IConvertible.ToInt16(IFormatProvider? provider)
        {
            // This rounds half to even (2.5 gives 2, 3.5 gives 4) and throws OverflowException
            // outside the Int16 range.
            return Convert.ToInt16(_value);
        }

        int System.IConvertible.ToInt32(IFormatProvider? provider)
        {
            // This rounds half to even and throws OverflowException outside the Int32 range.
            return Convert.ToInt32(_value);
        }

        long System.IConvertible.ToInt64(IFormatProvider? provider)
        {
            // This rounds half to even and throws OverflowException outside the Int64 range.
            return Convert.ToInt64(_value);
        }

        sbyte System.IConvertible.ToSByte(IFormatProvider? provider)
        {
            // This rounds half to even and throws OverflowException outside -128 to 127.
            return Convert.ToSByte(_value);
        }

        float System.IConvertible.ToSingle(IFormatProvider? provider)
        {
            // A value beyond float's range becomes infinity rather than throwing.
            return Convert.ToSingle(_value);
        }

        string System.IConvertible.ToString(IFormatProvider? provider)
        {
            // This uses the same general "g" format as ToString(provider).
            return ToString("g", provider);
        }

        object System.IConvertible.ToType(Type conversionType, IFormatProvider? provider)
        {
            // Only these types are accepted; any other target throws InvalidCastException. The
            // unit, quantity type and dimension targets return metadata, not the numeric value.
            if (conversionType == typeof(DimensionlessQuantity))
                return this;
            else if (conversionType == typeof(Talneto.BaselineZ.Utils.UnitSystems.Units.DimensionlessQuantityUnit))
                return this.Unit;
            else if (conversionType == typeof(UnitsNet.QuantityType))
                return QuantityType;
            else if (conversionType == typeof(UnitsNet.QuantityInfo))
                return Info;
            else if (conversionType == typeof(UnitsNet.BaseDimensions))
                return BaseDimensions;
            else
                throw new InvalidCastException($"Converting {typeof(DimensionlessQuantity)} to {conversionType} is not supported.");
        }

        /// <summary>
        /// Negative values, and values above 65535 after rounding, throw OverflowException.
        /// </summary>
        ushort System.IConvertible.ToUInt16(IFormatProvider? provider)
        {
            return Convert.ToUInt16(_value);
        }

        /// <summary>
        /// Negative values throw OverflowException, as do values above UInt32.MaxValue.
        /// </summary>
        uint System.IConvertible.ToUInt32(IFormatProvider? provider)
        {
            return Convert.ToUInt32(_value);
        }

        /// <summary>
        /// Negative values throw OverflowException, as do values above UInt64.MaxValue.
        /// </summary>
        ulong System.IConvertible.ToUInt64(IFormatProvider? provider)
        {
            return Convert.ToUInt64(_value);
        }

        #endregion
    }
}
