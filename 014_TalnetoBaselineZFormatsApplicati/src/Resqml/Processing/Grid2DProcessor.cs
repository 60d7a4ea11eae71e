using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Client.Core.Simplifiers.Surface;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Data.Net;
using Talneto.BaselineZ.Formats.Application.Resqml.Helpers;
using Talneto.BaselineZ.Formats.Application.Resqml.Models;
using Talneto.BaselineZ.Formats.Application.Resqml.Processing.Transformations;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Processing;

/// <summary>
/// Stores a 2D grid as a mesh of its nodes: X and Y from the lattice of the supporting geometry, Z
/// from the grid's values (undefined nodes drop their triangles), with its extent; hands the mesh
/// on to the viewer processors and the grid's properties on to the properties processor.
/// </summary>
internal sealed class Grid2DProcessor : ProcessorBase<obj_Grid2dRepresentation>
{
    private readonly IGrid2DHelper m_grid2DHelper;
    private readonly IValuesHelper m_valuesHelper;
    private readonly ISurfaceSimplifierService m_simplifierService;
    private readonly IJsonSerializer m_serializer;

    public Grid2DProcessor(IGrid2DHelper grid2DHelper, IValuesHelper valuesHelper, ISurfaceSimplifierService simplifierService, IJsonSerializer serializer)
    {
        m_grid2DHelper = grid2DHelper;
        m_valuesHelper = valuesHelper;
        m_simplifierService = simplifierService;
        m_serializer = serializer;
    }

    protected override IEnumerable<IRepositoryObjectBuilder> Process(obj_Grid2dRepresentation value, IProcessingContext context)
    {
        var dimensions = m_grid2DHelper.ReadGridDimensions(value);
        // The grid's properties read the same simplifier, so it is set up before any of them.
        var simplifier = m_simplifierService.InitSimplifier(value.ToId(),
            new SurfaceSimplifierData(ResqmlNameHelper.GetName(value), new Index2D(dimensions.Ni, dimensions.Nj)));

        yield return DomainTransformations.ToEntityBlob(value, "surface", ProcessorType.Resqml,
            e => e.WriteSettings(m_serializer, simplifier.Settings));

        var trimesh = context.Data.Add(value).Transform(ToTrimeshT);
        yield return trimesh.AsBlob("trimesh");
        yield return trimesh.Transform(x => ExtentT.Create(x.Vertices)).AsBlob("extent");

        foreach (var item in context.Pipeline.Process(trimesh, context))
            yield return item;

        var properties = m_grid2DHelper.GetProperties(value).ToList();
        if (properties.Count > 0)
        {
            foreach (var item in context.Pipeline.Process(properties, context))
                yield return item;
        }
    }

    private TrimeshT ToTrimeshT(obj_Grid2dRepresentation value)
    {
        var z = m_grid2DHelper.GetZValues(value);
        var lattice = (Point3dLatticeArray)((Point3dZValueArray)value.Grid2dPatch.Geometry.Points).SupportingGeometry;
        int ni = z.GetLength(0), nj = z.GetLength(1);
        // Offset 0 runs along the slowest axis (I), offset 1 along the fastest (J).
        var di = lattice.Offset[0].Offset;
        var dj = lattice.Offset[1].Offset;
        var si = Distances(lattice.Offset[0].Spacing, ni);
        var sj = Distances(lattice.Offset[1].Spacing, nj);

        var result = GeometryTransformations.Empty();
        for (int i = 0; i < ni; i++)
        for (int j = 0; j < nj; j++)
        {
            result.Vertices.Add(new double3T
            {
                X = lattice.Origin.Coordinate1 + si[i] * di.Coordinate1 + sj[j] * dj.Coordinate1,
                Y = lattice.Origin.Coordinate2 + si[i] * di.Coordinate2 + sj[j] * dj.Coordinate2,
                Z = z[i, j]
            });
        }

        for (int i = 0; i + 1 < ni; i++)
        for (int j = 0; j + 1 < nj; j++)
        {
            int a = i * nj + j, b = a + 1, c = a + nj, d = c + 1;
            if (IsDefined(result, a, b, c))
                result.Tris.AddRange([a, c, b]);
            if (IsDefined(result, b, c, d))
                result.Tris.AddRange([b, c, d]);
        }

        return result;
    }

    private static bool IsDefined(TrimeshT mesh, int a, int b, int c) =>
        !double.IsNaN(mesh.Vertices[a].Z) && !double.IsNaN(mesh.Vertices[b].Z) && !double.IsNaN(mesh.Vertices[c].Z);

    /// <summary>
    /// The distance of each node from the first along one axis: a constant spacing times the
    /// index, or the running sum of the stored spacings.
    /// </summary>
    private double[] Distances(AbstractDoubleArray spacing, int count)
    {
        var result = new double[count];
        var steps = spacing is DoubleConstantArray constant
            ? Enumerable.Repeat(constant.Value, count - 1).ToArray()
            : m_valuesHelper.ReadDataSet(spacing).Data.Cast<object>().Select(System.Convert.ToDouble).ToArray();
        for (int n = 1; n < count; n++)
            result[n] = result[n - 1] + steps[n - 1];

        return result;
    }
}
