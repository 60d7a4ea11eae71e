/*
 * Volumetric flow rate units, volume per day, hour, minute or second, numbered 1 to 12.
 * GasVolumetricFlowRateUnit shares names at other numbers: CubicFootPerDay is 4 here and 2 there.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum FluidVolumetricFlowRateUnit
    {
        Undefined = 0,
        BarrelPerDay = 1,
        BarrelPerHour = 2,
        BarrelPerMinute = 3,
        CubicFootPerDay = 4,
        CubicFootPerSecond = 5,
        CubicMeterPerDay = 6,
        CubicMeterPerSecond = 7,
        GallonPerMinute = 8,
        MillionCubicMeterPerDay = 9,
        MillionStandardCubicFeetPerDay = 10,
        ThousandBarrelPerDay = 11,
        ThousandStandardCubicFeetPerDay = 12,
    }
}
