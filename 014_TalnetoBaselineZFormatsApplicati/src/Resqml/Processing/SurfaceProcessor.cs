/*
 * Turns a sub-representation built on an IJK grid into repository blobs, in order: the entity
 * record with domain type "fault", then one mesh made by joining the grid helper's mesh for each
 * index array, then its extent. After those come the pipeline's output for that mesh and, last,
 * the pipeline's output for the properties. CanProcess and ToTrimeshT look the grid up by the same
 * uuid.
 */
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Formats.Application.Resqml.Processing.Transformations;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Processing;

/// <summary>
/// Stores a sub-representation of an IJK grid (a fault) as the mesh of its pillars' faces, with
/// its extent, and hands it on to the viewer processors and its properties on to the properties
/// processor.
/// </summary>
internal sealed class SurfaceProcessor : ProcessorBase<obj_SubRepresentation>
{
    private readonly ISurfaceHelper m_surfaceHelper;
    private readonly IGridHelper m_gridHelper;
    private readonly IAbstractObjectHelper m_abstractObjectHelper;

    public SurfaceProcessor(ISurfaceHelper surfaceHelper, IGridHelper gridHelper, IAbstractObjectHelper abstractObjectHelper)
    {
        m_surfaceHelper = surfaceHelper;
        m_gridHelper = gridHelper;
        m_abstractObjectHelper = abstractObjectHelper;
    }

    /// <summary>
    /// True only when the supporting representation's uuid resolves to an IJK grid; the ?. passes a
    /// null id when there is no supporting representation.
    /// </summary>
    protected override bool CanProcess(obj_SubRepresentation value, IProcessingContext context) =>
        m_abstractObjectHelper.Get<obj_IjkGridRepresentation>(value.SupportingRepresentation?.UUID) != null;

    protected override IEnumerable<IRepositoryObjectBuilder> Process(obj_SubRepresentation value, IProcessingContext context)
    {
        yield return DomainTransformations.ToEntityBlob(value, "fault", ProcessorType.Resqml);

        var trimesh = context.Data.Add(value).Transform(ToTrimeshT);
        yield return trimesh.AsBlob("trimesh");
        yield return trimesh.Transform(x => ExtentT.Create(x.Vertices)).AsBlob("extent");

        foreach (var item in context.Pipeline.Process(trimesh, context))
            yield return item;

        var properties = m_surfaceHelper.GetProperties(value).ToList();
        // An empty property list sends nothing to the pipeline.
        if (properties.Count > 0)
        {
            foreach (var item in context.Pipeline.Process(properties, context))
                yield return item;
        }
    }

    private TrimeshT ToTrimeshT(obj_SubRepresentation value)
    {
        var grid = m_abstractObjectHelper.Get<obj_IjkGridRepresentation>(value.SupportingRepresentation.UUID);
        var result = GeometryTransformations.Empty();
        // Each dictionary value is one array of pillar indices. Append shifts each new mesh's
        // triangle indices past the vertices already gathered and skips a null mesh.
        foreach (var indices in m_surfaceHelper.GetIndices(value).Values)
        {
            GeometryTransformations.Append(result, m_gridHelper.GetTrimeshForFault(grid, indices));
        }

        return result;
    }
}
