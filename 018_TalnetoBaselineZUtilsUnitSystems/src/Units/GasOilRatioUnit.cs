/*
 * Gas-oil ratio units numbered 1 to 6: volume ratios, One, and standard gas per stock-tank barrel.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum GasOilRatioUnit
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
