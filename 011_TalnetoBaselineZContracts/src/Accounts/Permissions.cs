/*
 * Sets the limits of each licence tier as three Permission values built with `with` copies. Pro
 * starts from Viewer and Enterprise starts from Pro, so any field a tier does not name keeps the
 * value of the tier below it. Licenses maps the five License values onto these three, with Free
 * sharing Viewer and Trial sharing Enterprise.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Talneto.BaselineZ.Contracts.Accounts
{
    /// <summary>
    /// What each licence tier may do. Viewer and Free share the smallest limits; Trial evaluates
    /// the Enterprise limits.
    /// </summary>
    public static class Permissions
    {
        /// <summary>
        /// The base tier allows pushing but not inviting, presentations or exchange.
        /// </summary>
        public static readonly Permission Viewer = new()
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
        /// CanPush and CanExchange carry over from Viewer, so Pro may push but not exchange. Its
        /// attachment limit rises from 10 MB to 5 * 1024 = 5120 MB.
        /// </summary>
        public static readonly Permission Pro = Viewer with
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
        /// Most counts rise to the largest value of their type. Seismic size and cells per grid
        /// stay capped, at 32 * 1024 = 32768 MB and 100,000,000 cells, and the attachment limit
        /// stays at Pro's 5120 MB.
        /// </summary>
        public static readonly Permission Enterprise = Pro with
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
        /// Wrapping the dictionary in ReadOnlyDictionary stops callers from adding or replacing a
        /// tier's entry. A License value outside these five keys has no entry.
        /// </summary>
        public static IReadOnlyDictionary<License, Permission> Licenses { get; } = new ReadOnlyDictionary<License, Permission>(new Dictionary<License, Permission>
        {
            { License.Viewer, Viewer },
            { License.Free, Viewer },
            { License.Pro, Pro },
            { License.Trial, Enterprise },
            { License.Enterprise, Enterprise },
        });
    }
}
