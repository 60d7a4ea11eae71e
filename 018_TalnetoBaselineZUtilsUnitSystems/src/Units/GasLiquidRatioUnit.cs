/*
 * Gas-to-liquid ratio units with the same names and numbers as GasOilRatioUnit; One is 4, among
 * like-over-like volume ratios.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum GasLiquidRatioUnit
    {
        Undefined = 0,
        CubicCentimeterPerCubicCentimeter = 1,
        CubicFootPerCubicFoot = 2,
        CubicMeterPerCubicMeter = 3,
        One = 4,
        StandardCubicFootPerStockTankBarrel = 5,
        ThousandStandardCubicFeetPerStockTankBarrel = 6,
    }
}
