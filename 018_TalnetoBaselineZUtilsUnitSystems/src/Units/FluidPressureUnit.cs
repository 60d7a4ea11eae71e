/*
 * Fluid pressure units in pascal, kilopascal, psi and force-per-area forms, numbered
 * alphabetically 1 to 5.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    public enum FluidPressureUnit
    {
        Undefined = 0,
        GramForcePerHundredSquareCentimeter = 1,
        Kilopascal = 2,
        Pascal = 3,
        PoundForcePerHundredSquareFoot = 4,
        PoundForcePerSquareInch = 5,
    }
}
