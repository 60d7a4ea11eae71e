namespace Talneto.BaselineZ.Client.Domain.Wells;

/// <summary>
/// How a wellbore's path is stored. MD is the short name of MdBorehole.
/// </summary>
public enum BoreholeType
{
    Unknown,
    XyzBorehole,
    MdBorehole,
    MD = MdBorehole
}
