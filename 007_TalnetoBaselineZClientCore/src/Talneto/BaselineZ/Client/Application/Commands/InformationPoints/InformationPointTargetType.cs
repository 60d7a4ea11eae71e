namespace Talneto.BaselineZ.Client.Application.Commands.InformationPoints;

/// <summary>
/// The kind of information point an item takes: none, one at a depth of a wellbore, or one at a
/// point in space.
/// </summary>
public enum InformationPointTargetType
{
    None,
    WellBore,
    Generic
}
