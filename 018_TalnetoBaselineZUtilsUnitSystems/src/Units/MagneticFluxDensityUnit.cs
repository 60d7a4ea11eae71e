namespace Talneto.BaselineZ.Utils.UnitSystems.Units
{
    /// <summary>
    /// Units for the quantity Magnetic Flux Density.
    /// </summary>
    public enum MagneticFluxDensityUnit
    {
        /// <summary>
        /// Default for an unset unit; real units are numbered from 1.
        /// </summary>
        Undefined = 0,
        Gauss = 1,
        Microtesla = 2,
        Nanotesla = 3,
        Tesla = 4,
    }
}
