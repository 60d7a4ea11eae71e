/*
 * Lists the units a liquid volumetric flow rate can carry, each with a fixed integer; Undefined is
 * 0, so a default-initialized variable of this enum holds Undefined.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Liquid Volumetric Flow Rate.
    /// </summary>
    public enum LiquidVolumetricFlowRateUnit
    {
        Undefined = 0,
        BarrelPerDay = 1,
        BarrelPerHour = 2,
        BarrelPerMinute = 3,
        CubicCentimeterPerMinute = 4,
        CubicMeterPerDay = 5,
        CubicMeterPerSecond = 6,
        GallonPerMinute = 7,
        MillionCubicMeterPerDay = 8,
        ReservoirBarrelPerDay = 9,
        ThousandBarrelPerDay = 10,
        ThousandReservoirBarrelPerDay = 11,
    }
}
