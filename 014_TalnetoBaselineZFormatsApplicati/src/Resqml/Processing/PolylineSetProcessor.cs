/*
 * Yields the blobs for one polyline set in a fixed order: the entity record with domain type
 * "surface", the polyline set, its extent, then whatever the pipeline yields for the set. The set
 * is built once by ToPolylineSetT and the extent is derived from it, so both describe the same
 * lines.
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
/// Stores a polyline set, its nodes cut into lines by the node counts, with its extent, and hands
/// it on to the viewer processors.
/// </summary>
internal sealed class PolylineSetProcessor : ProcessorBase<obj_PolylineSetRepresentation>
{
    private readonly IPolylineSetHelper m_polylineSetHelper;

    public PolylineSetProcessor(IPolylineSetHelper polylineSetHelper)
    {
        m_polylineSetHelper = polylineSetHelper;
    }

    protected override IEnumerable<IRepositoryObjectBuilder> Process(obj_PolylineSetRepresentation value, IProcessingContext context)
    {
        yield return DomainTransformations.ToEntityBlob(value, "surface", ProcessorType.Resqml);

        var polylineSet = context.Data.Add(value).Transform(ToPolylineSetT);
        yield return polylineSet.AsBlob("polylineset");
        yield return polylineSet.Transform(x => ExtentT.Create(x.Polylines.SelectMany(p => p.Points))).AsBlob("extent");

        foreach (var item in context.Pipeline.Process(polylineSet, context))
            yield return item;
    }

    private PolylineSetT ToPolylineSetT(obj_PolylineSetRepresentation value)
    {
        var points = GeometryTransformations.ToPoints(m_polylineSetHelper.GetNodes(value));
        var result = new PolylineSetT { Polylines = new List<PolylineT>() };
        // Index of the first node of the next line. With counts [3, 2] the lines take points 0–2
        // and 3–4, and any nodes past the last count belong to no line.
        int start = 0;
        foreach (var count in m_polylineSetHelper.GetNodeCounts(value))
        {
            // GetRange throws when the counts add up to more nodes than the array holds.
            result.Polylines.Add(new PolylineT { Points = points.GetRange(start, (int)count) });
            start += (int)count;
        }

        return result;
    }
}
