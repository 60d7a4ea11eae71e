namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity SurfaceTension.
    /// </summary>
    public enum SurfaceTensionUnit
    {
        /// <summary>
        /// Same names and numbers as WeightPerLengthUnit, but a separate type.
        /// </summary>
        Undefined = 0,
        KilogramForcePerMeter = 1,
        NewtonPerMeter = 2,
        PoundForcePerFoot = 3,
    }
}
