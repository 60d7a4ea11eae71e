/*
 * Carries per-account permission flags and numeric limits as an immutable record, covering
 * projects, well data, surfaces, images, seismic data, attachments and grids; the triangle limit
 * alone is a long.
 */
namespace Talneto.BaselineZ.Contracts.Accounts
{
    public record Permission
    {
        /// <summary>
        /// Because the constructor is internal, code outside this assembly cannot create a
        /// Permission with new and can only read existing ones or copy them with a with-expression.
        /// </summary>
        internal Permission() { }

        public bool CanInvite { get; init; }

        public bool CanPush { get; init; }

        public int MaxNrOfProjects { get; init; }

        public int MaxNrOfWellbores { get; init; }

        public int MaxNrOfLogSets { get; init; }

        public int MaxNrOfMarkerSets { get; init; }

        public int MaxNrOfWellDesigns { get; init; }

        public int MaxNrOfSurfaces { get; init; }

        public long MaxNrOfTriangles { get; init; }

        public int MaxNrOfImages { get; init; }

        public int MaxNrOfSeismicVolumes { get; init; }

        public int MaxNrOfSeismicTraces { get; init; }

        public int MaxSeismicSizeMb { get; init; }

        public int MaxNrOfCoreImages { get; init; }

        public int MaxAttachmentSizeMb { get; init; }

        public bool CanCreatePresentations { get; init; }

        public int MaxNrOr3DGrids { get; init; }

        public int MaxNrOrCellsPerGrid { get; init; }

        public bool CanExchange { get; init; }
    }
}
