namespace Talneto.BaselineZ.ApiClient.Values;

/// <summary>
/// Defines the set of entitlements of a user.
/// </summary>
public record Entitlement
{
    /// <summary>
    /// Initializes a new instance of the <see cref="Entitlement"/> record.
    /// </summary>
    internal Entitlement()
    {
    }

    /// <summary>
    /// Gets a boolean value indicating whether the user can invite others to a project/licence.
    /// </summary>
    public required bool CanInvite { get; init; }

    /// <summary>
    /// Gets a boolean indicating whether the user can push data to the remote project.
    /// </summary>
    public required bool CanPush { get; init; }

    /// <summary>
    /// Gets the maximum number of projects to list for a client.
    /// </summary>
    public required int MaxNrOfProjects { get; init; }

    /// <summary>
    /// Gets the maximum number of wellbores for a client.
    /// </summary>
    public required int MaxNrOfWellbores { get; init; }

    /// <summary>
    /// Gets the maximum number of log sets for a client.
    /// </summary>
    public required int MaxNrOfLogSets { get; init; }

    /// <summary>
    /// Gets the maximum number of marker sets for a client.
    /// </summary>
    public required int MaxNrOfMarkerSets { get; init; }

    /// <summary>
    /// Gets the maximum number of well designs for a client.
    /// </summary>
    public required int MaxNrOfWellDesigns { get; init; }

    /// <summary>
    /// Gets the maximum number of surfaces for a client.
    /// </summary>
    public required int MaxNrOfSurfaces { get; init; }

    /// <summary>
    /// Gets the maximum number of triangles for a client.
    /// </summary>
    public required long MaxNrOfTriangles { get; init; }

    /// <summary>
    /// Gets the maximum number of Imported/Exported images for a client.
    /// </summary>
    public required int MaxNrOfImages { get; init; }

    /// <summary>
    /// Gets the maximum number of seismic volumes for a client.
    /// </summary>
    public required int MaxNrOfSeismicVolumes { get; init; }

    /// <summary>
    /// Gets the maximum number of seismic tracesnfor a client.
    /// </summary>
    public required int MaxNrOfSeismicTraces { get; init; }

    /// <summary>
    /// Gets the maximum size of a seismic volume or seismic project for a client.
    /// </summary>
    public required int MaxSeismicSizeMb { get; init; }

    /// <summary>
    /// Gets the maximum number of core image logs for a client (globally in the project).
    /// </summary>
    public required int MaxNrOfCoreImages { get; init; }

    /// <summary>
    /// Gets the maximum size of an attachment.
    /// </summary>
    public required int MaxAttachmentSizeMb { get; init; }

    /// <summary>
    /// Gets a boolean indicating whether a client can create a presentation or not.
    /// </summary>
    public required bool CanCreatePresentations { get; init; }

    /// <summary>
    /// Gets the maximum number of 3D grids for a client.
    /// </summary>
    public required int MaxNrOr3DGrids { get; init; }

    /// <summary>
    /// Gets the maximum number of cells per grid for a client.
    /// </summary>
    public required int MaxNrOrCellsPerGrid { get; init; }

    /// <summary>
    /// Gets a boolean value indicating whether a client can access the exchange or not.
    /// </summary>
    public required bool CanExchange { get; init; }
}
