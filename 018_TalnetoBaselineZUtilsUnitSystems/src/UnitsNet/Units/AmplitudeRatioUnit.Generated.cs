using UnitsNet.InternalHelpers;

// ReSharper disable once CheckNamespace
namespace UnitsNet.Units
{
    // Disable missing XML comment warnings for the generated unit enums.
    #pragma warning disable 1591

    /// <summary>
    /// Units for the quantity AmplitudeRatio.
    /// </summary>
    public enum AmplitudeRatioUnit
    {
        /// <summary>
        /// Zero is the enum default, so an unset unit reads as Undefined.
        /// </summary>
        Undefined = 0,
        DecibelMicrovolt = 1,
        DecibelMillivolt = 2,
        DecibelUnloaded = 3,
        DecibelVolt = 4,
    }
}
