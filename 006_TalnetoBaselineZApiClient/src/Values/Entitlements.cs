using System.Collections.Generic;
using System.Collections.ObjectModel;
using Talneto.BaselineZ.ApiClient.Values;

namespace Talneto.BaselineZ.ApiClient.Values;

/// <summary>
/// Provides access to a set of known <see cref="Entitlement"/>s.
/// </summary>
public static class Entitlements
{
    /// <summary>
    /// Gets the entitlement of a viewer account.
    /// </summary>
    public static readonly Entitlement Viewer = new()
    {
        CanPush = true,
        CanInvite = false,
        CanCreatePresentations = false,
        CanExchange = false,
        MaxNrOfProjects = 2,
        MaxNrOfWellbores = 50,
        MaxNrOfLogSets = 5,
        MaxNrOfMarkerSets = 10,
        MaxNrOfWellDesigns = 10,
        MaxNrOfSurfaces = 50,
        MaxNrOfTriangles = 500000,
        MaxNrOfImages = 20,
        MaxNrOfSeismicVolumes = 1,
        MaxNrOfSeismicTraces = 200000,
        MaxSeismicSizeMb = 250,
        MaxNrOfCoreImages = 50,
        MaxAttachmentSizeMb = 10,
        MaxNrOr3DGrids = 1,
        MaxNrOrCellsPerGrid = 500000
    };

    /// <summary>
    /// Gets the entitlement of a pro account.
    /// </summary>
    public static readonly Entitlement Pro = Viewer with
    {
        CanCreatePresentations = true,
        CanInvite = true,
        MaxNrOfProjects = 25,
        MaxNrOfWellbores = 500,
        MaxNrOfLogSets = 25,
        MaxNrOfMarkerSets = 50,
        MaxNrOfWellDesigns = 100,
        MaxNrOfSurfaces = 500,
        MaxNrOfTriangles = 500000,
        MaxNrOfImages = 50,
        MaxNrOfSeismicVolumes = 3,
        MaxNrOfSeismicTraces = 720000,
        MaxSeismicSizeMb = 2048,
        MaxNrOfCoreImages = 1000,
        MaxNrOr3DGrids = 5,
        MaxNrOrCellsPerGrid = 2000000,
        MaxAttachmentSizeMb = 5 * 1024
    };

    /// <summary>
    /// Gets the entitlement of an enterprise account.
    /// </summary>
    public static readonly Entitlement Enterprise = Pro with
    {
        CanExchange = true,
        MaxNrOfProjects = int.MaxValue,
        MaxNrOfWellbores = int.MaxValue,
        MaxNrOfLogSets = int.MaxValue,
        MaxNrOfMarkerSets = int.MaxValue,
        MaxNrOfWellDesigns = int.MaxValue,
        MaxNrOfSurfaces = int.MaxValue,
        MaxNrOfTriangles = long.MaxValue,
        MaxNrOfImages = int.MaxValue,
        MaxNrOfSeismicVolumes = int.MaxValue,
        MaxNrOfSeismicTraces = int.MaxValue,
        MaxSeismicSizeMb = 32 * 1024,
        MaxNrOfCoreImages = int.MaxValue,
        MaxNrOr3DGrids = int.MaxValue,
        MaxNrOrCellsPerGrid = 100_000_000
    };

    /// <summary>
    /// Gets a set of licenses.
    /// </summary>
    public static IReadOnlyDictionary<LicenseType, Entitlement> Licenses { get; } = new ReadOnlyDictionary<LicenseType, Entitlement>(new Dictionary<LicenseType, Entitlement>
    {
        { LicenseType.Viewer, Viewer },
        { LicenseType.Pro, Pro },
        { LicenseType.Enterprise, Enterprise },
    });
}
