/*
 * Pairs each SurfaceType with its localized display text, giving surface-type pickers a fixed set
 * of choices. Dictionary holds one entry per listed type and All exposes its values.
 * SurfaceDetailsViewModel looks entries up by a surface's type, so a SurfaceType missing here
 * makes that lookup throw KeyNotFoundException.
 */
using System.Collections.Generic;
using Talneto.BaselineZ.Client.Infrastructure.Enums;
using Talneto.BaselineZ.Client.UI.Properties;

namespace Talneto.BaselineZ.Client.UI.ViewModels.Details;

public record SurfaceTypeModel(SurfaceType Type, string Description)
{
    public static IEnumerable<SurfaceTypeModel> All => Dictionary.Values;

    /// <summary>
    /// Handing out these stored instances lets a selected entry match list items by reference as
    /// well as by the record's value equality on Type and Description.
    /// </summary>
    public static readonly IReadOnlyDictionary<SurfaceType, SurfaceTypeModel> Dictionary = new Dictionary<SurfaceType, SurfaceTypeModel>
    {
        { SurfaceType.Generic, new(SurfaceType.Generic, Resources.SurfaceType_Generic) },
        { SurfaceType.Fault, new(SurfaceType.Fault, Resources.SurfaceType_Fault) },
        { SurfaceType.Horizon, new(SurfaceType.Horizon, Resources.SurfaceType_Horizon) },
        { SurfaceType.AntiCollisionPlane, new(SurfaceType.AntiCollisionPlane, Resources.SurfaceType_AntiCollisionPlane) },
        { SurfaceType.Unconformity, new(SurfaceType.Unconformity, Resources.SurfaceType_Unconformity) },
        { SurfaceType.Intrusion, new(SurfaceType.Intrusion, Resources.SurfaceType_Intrusion) },
        { SurfaceType.VerticalCrossSection, new(SurfaceType.VerticalCrossSection, Resources.SurfaceType_VerticalCrossSection) },
        { SurfaceType.Microseismic, new(SurfaceType.Microseismic, Resources.SurfaceType_Microseismic) },
        { SurfaceType.Boundary, new(SurfaceType.Boundary, Resources.SurfaceType_Boundary) },
        { SurfaceType.Zone, new(SurfaceType.Zone, Resources.SurfaceType_Zone) },
        { SurfaceType.FluidContact, new(SurfaceType.FluidContact, Resources.SurfaceType_FluidContact) },
        { SurfaceType.VolumeMap, new(SurfaceType.VolumeMap, Resources.SurfaceType_VolumeMap) },
        { SurfaceType.Outcrop, new(SurfaceType.Outcrop, Resources.SurfaceType_Outcrop) }
    };
}
