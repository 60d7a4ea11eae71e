namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity WeightPerLength.
    /// </summary>
    public enum WeightPerLengthUnit
    {
        /// <summary>
        /// Mirrors SurfaceTensionUnit member for member, as a separate type.
        /// </summary>
        Undefined = 0,
        KilogramForcePerMeter = 1,
        NewtonPerMeter = 2,
        PoundForcePerFoot = 3,
    }
}
