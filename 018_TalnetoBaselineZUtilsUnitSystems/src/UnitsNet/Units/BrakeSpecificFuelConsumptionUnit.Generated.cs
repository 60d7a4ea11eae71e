using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace UnitsNet.Units
{
    // Disable missing XML comment warnings for the generated unit enums.
    #pragma warning disable 1591

    /// <summary>
    /// Units for the quantity BrakeSpecificFuelConsumption.
    /// </summary>
    public enum BrakeSpecificFuelConsumptionUnit
    {
        /// <summary>
        /// Zero is the enum default, so an unset unit reads as Undefined.
        /// </summary>
        Undefined = 0,
        GramPerKiloWattHour = 1,
        KilogramPerJoule = 2,
        PoundPerMechanicalHorsepowerHour = 3,
    }
}
