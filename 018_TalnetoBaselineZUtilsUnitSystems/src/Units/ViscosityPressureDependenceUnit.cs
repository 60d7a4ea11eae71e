/*
 * Enumerates units for the change in viscosity per unit of pressure, numbered 1 to 6 after
 * Undefined at 0. Each name is a viscosity unit followed by a pressure unit.
 */
namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity ViscosityPressureDependence.
    /// </summary>
    public enum ViscosityPressureDependenceUnit
    {
        Undefined = 0,
        CentipoisePerBar = 1,
        CentipoisePerKilogramForcePerSquareCentimeter = 2,
        CentipoisePerKilopascal = 3,
        CentipoisePerPoundForcePerSquareInch = 4,
        MillipascalSecondPerKilopascal = 5,
        PascalSecondPerPascal = 6,
    }
}
