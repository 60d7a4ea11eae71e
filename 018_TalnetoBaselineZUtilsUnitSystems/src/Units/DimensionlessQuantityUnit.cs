/*
 * Dimensionless ratio units, numbered 1 to 37 alphabetically. They cover like-over-like ratios,
 * bare scale prefixes, parts-per figures, Percent and oilfield volume ratios.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum DimensionlessQuantityUnit
    {
        Undefined = 0,
        BarrelPerBarrel = 1,
        CubicCentimeterPerCubicCentimeter = 2,
        CubicFootPerCubicFoot = 3,
        CubicMeterPerCubicMeter = 4,
        DayPerDay = 5,
        HourPerHour = 6,
        KilogramPerKilogram = 7,
        MegapascalPerMegapascal = 8,
        MeterPerMeter = 9,
        /// <summary>
        /// Micro, Milli and Nano are bare prefixes, separate from the MicrometerPerMeter and
        /// NanometerPerMeter ratio members.
        /// </summary>
        Micro = 10,
        MicrometerPerMeter = 11,
        Milli = 12,
        MillimeterPerMeter = 13,
        MillionStandardCubicFeetPerReservoirBarrel = 14,
        MolePerMole = 15,
        Nano = 16,
        NanometerPerMeter = 17,
        /// <summary>
        /// One sits at 18 because of its alphabetical place; code that treats the value 1 as unity
        /// would get BarrelPerBarrel instead.
        /// </summary>
        One = 18,
        PartsPerBillion = 19,
        PartsPerMillion = 20,
        PartsPerTrillion = 21,
        PascalPerPascal = 22,
        Percent = 23,
        PoundForcePerSquareInchPerPoundForcePerSquareInch = 24,
        PoundPerPound = 25,
        ReservoirBarrelPerStandardCubicFoot = 26,
        ReservoirBarrelPerStockTankBarrel = 27,
        ReservoirBarrelPerThousandStandardCubicFeet = 28,
        SecondPerSecond = 29,
        StandardCubicFootPerReservoirBarrel = 30,
        StandardCubicFootPerReservoirCubicFoot = 31,
        StandardCubicFootPerStockTankBarrel = 32,
        StockTankBarrelPerMillionStandardCubicFeet = 33,
        StockTankBarrelPerReservoirBarrel = 34,
        StockTankBarrelPerStandardCubicFoot = 35,
        StockTankBarrelPerThousandStandardCubicFeet = 36,
        ThousandStandardCubicFeetPerStockTankBarrel = 37,
    }
}
