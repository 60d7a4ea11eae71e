/*
 * Liquid-to-gas ratio units: like-over-like volumes, or stock-tank barrels per standard gas
 * volume. One is 4, and the three stock-tank members follow it.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum LiquidGasRatioUnit
    {
        Undefined = 0,
        CubicCentimeterPerCubicCentimeter = 1,
        CubicFootPerCubicFoot = 2,
        CubicMeterPerCubicMeter = 3,
        One = 4,
        StockTankBarrelPerMillionStandardCubicFeet = 5,
        StockTankBarrelPerStandardCubicFoot = 6,
        StockTankBarrelPerThousandStandardCubicFeet = 7,
    }
}
