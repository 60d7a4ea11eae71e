/*
 * Mobility units: darcy, millidarcy or square meter divided by centipoise or pascal second.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum FluidMobilityUnit
    {
        Undefined = 0,
        DarcyPerCentipoise = 1,
        DarcyPerPascalSecond = 2,
        MillidarcyPerCentipoise = 3,
        MillidarcyPerPascalSecond = 4,
        SquareMeterPerPascalSecond = 5,
    }
}
