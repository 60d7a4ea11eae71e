namespace Talneto.BaselineZ.Formats.Application.Seismic.Segy;

/// <summary>
/// A unit of length for coordinates and depths; see <see cref="SegyImportSettings.Metres"/>.
/// </summary>
public enum SegyLengthUnit
{
    Metre,
    Foot,
    UsSurveyFoot
}
