/*
 * Enumerates units for transmissibility, numbered 1 to 9 after Undefined at 0. They combine
 * flow-times-viscosity-per-pressure units with permeability-times-length units.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Transmissibility.
    /// </summary>
    public enum TransmissibilityUnit
    {
        Undefined = 0,
        BarrelPerDayCentipoisePerPsi = 1,
        CubicCentimeterPerHourCentipoisePerAtmosphere = 2,
        CubicMeter = 3,
        CubicMeterPerDayCentipoisePerAtmosphere = 4,
        CubicMeterPerDayCentipoisePerBar = 5,
        MillidarcyCentimeter = 6,
        MillidarcyFoot = 7,
        MillidarcyMeter = 8,
        SquareMicrometerMeter = 9,
    }
}
