/*
 * Diffusion units as area per second in centimeter, foot or meter.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum DiffusionUnit
    {
        Undefined = 0,
        SquareCentimeterPerSecond = 1,
        SquareFootPerSecond = 2,
        SquareMeterPerSecond = 3,
    }
}
