namespace Talneto.BaselineZ.Client.Infrastructure.Enums;

/// <summary>
/// The kind of a surface. Unknown is Generic and OutcropSurface is Outcrop, so every value has a
/// description in the details view.
/// </summary>
public enum SurfaceType
{
    Generic,
    Unknown = Generic,
    Fault,
    Horizon,
    AntiCollisionPlane,
    Unconformity,
    Intrusion,
    VerticalCrossSection,
    Microseismic,
    Boundary,
    Zone,
    FluidContact,
    VolumeMap,
    Outcrop,
    OutcropSurface = Outcrop
}

public static class SurfaceTypeHelper
{
    /// <summary>
    /// The surface type that an entity's domain type names, ignoring case, blanks, '-' and '_'
    /// (e.g. "fluid-contact"); any other text gives Generic.
    /// </summary>
    public static SurfaceType FromString(string? value)
    {
        var name = new string((value ?? string.Empty).Where(char.IsLetterOrDigit).ToArray());
        return name.Length > 0 && !char.IsDigit(name[0]) && Enum.TryParse<SurfaceType>(name, true, out var type)
            ? type
            : SurfaceType.Generic;
    }
}
