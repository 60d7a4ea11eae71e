/*
 * Merges every triangle patch of a triangulated set into one mesh. It yields, in order, the entity
 * record with domain type "surface", the mesh, its extent, the pipeline's output for the mesh and
 * then, when there are any, the pipeline's output for the set's properties.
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
/// Stores a triangulated set as one mesh of all its patches, with its extent, and hands the mesh
/// on to the viewer processors and the set's properties on to the properties processor.
/// </summary>
internal sealed class TrimeshProcessor : ProcessorBase<obj_TriangulatedSetRepresentation>
{
    private readonly ITrimeshHelper m_trimeshHelper;

    public TrimeshProcessor(ITrimeshHelper trimeshHelper)
    {
        m_trimeshHelper = trimeshHelper;
    }

    protected override IEnumerable<IRepositoryObjectBuilder> Process(obj_TriangulatedSetRepresentation value, IProcessingContext context)
    {
        yield return DomainTransformations.ToEntityBlob(value, "surface", ProcessorType.Resqml);

        var trimesh = context.Data.Add(value).Transform(ToTrimeshT);
        yield return trimesh.AsBlob("trimesh");
        yield return trimesh.Transform(x => ExtentT.Create(x.Vertices)).AsBlob("extent");

        foreach (var item in context.Pipeline.Process(trimesh, context))
            yield return item;

        var properties = m_trimeshHelper.GetProperties(value).ToList();
        if (properties.Count > 0)
        {
            foreach (var item in context.Pipeline.Process(properties, context))
                yield return item;
        }
    }

    private TrimeshT ToTrimeshT(obj_TriangulatedSetRepresentation value)
    {
        var result = GeometryTransformations.Empty();
        // A set with no patch array yields an empty mesh rather than failing.
        foreach (var patch in value.TrianglePatch ?? [])
        {
            // The triangle array is read as uint elements; Cast<uint> throws if it holds another
            // element type.
            var triangles = m_trimeshHelper.GetTriangles(value, patch);
            // Each patch's triangle indices count from its own first node, and Append adds the
            // number of vertices already gathered. So if the first patch had 4 nodes, the second
            // patch's index 0 becomes 4.
            GeometryTransformations.Append(result, new TrimeshT
            {
                Vertices = GeometryTransformations.ToPoints(m_trimeshHelper.GetNodes(value, patch)),
                Tris = triangles.Cast<uint>().Select(x => (int)x).ToList()
            });
        }

        return result;
    }
}
