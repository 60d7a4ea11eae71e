namespace Talneto.BaselineZ.Client.Domain.InformationPoints;

/// <summary>
/// An information point placed along a wellbore by measured depth and angle.
/// </summary>
public sealed class WellboreInformationPoint : InformationPoint
{
    public double MD { get; set; }

    public double Angle { get; set; }
}
