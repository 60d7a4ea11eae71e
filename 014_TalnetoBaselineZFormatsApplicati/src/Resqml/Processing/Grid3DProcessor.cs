using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;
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
/// Stores an IJK grid: the entity (with the simplifier settings), the corner-point pillar grid and
/// its extent, then hands the pillar grid on to the viewer processors and the grid's properties on
/// to the properties processor.
/// </summary>
internal sealed class Grid3DProcessor : ProcessorBase<obj_IjkGridRepresentation>
{
    private readonly IGridHelper m_gridHelper;
    private readonly IGrid3DSimplifierService m_simplifierService;
    private readonly IJsonSerializer m_serializer;

    public Grid3DProcessor(IGridHelper gridHelper, IGrid3DSimplifierService simplifierService, IJsonSerializer serializer)
    {
        m_gridHelper = gridHelper;
        m_simplifierService = simplifierService;
        m_serializer = serializer;
    }

    protected override IEnumerable<IRepositoryObjectBuilder> Process(obj_IjkGridRepresentation grid, IProcessingContext context)
    {
        // The grid's properties read the same simplifier, so it is set up before any of them.
        var simplifier = InitSimplifier(grid);

        yield return DomainTransformations.ToEntityBlob(grid, "grid3d", ProcessorType.Resqml,
            e => e.WriteSettings(m_serializer, simplifier.Settings));

        var pillarGrid = context.Data.Add(grid).Transform(x => ToPillarGridT(x, simplifier));
        var extent = pillarGrid.Transform(x => ExtentT.Create(x.Coord));

        yield return pillarGrid.AsBlob("pillargrid");
        yield return extent.AsBlob("extent");

        foreach (var item in context.Pipeline.Process(pillarGrid, context))
            yield return item;

        var properties = m_gridHelper.GetProperties(grid).ToList();
        if (properties.Count > 0)
        {
            foreach (var item in context.Pipeline.Process(properties, context))
                yield return item;
        }
    }

    private PillarGridT ToPillarGridT(obj_IjkGridRepresentation grid, IGrid3DSimplifier simplifier)
    {
        var coords = m_gridHelper.GetCoords(grid, simplifier);
        var actnums = m_gridHelper.GetActnums(grid);

        return new PillarGridT
        {
            Dimensions = new int3T { I = simplifier.StepsI, J = simplifier.StepsJ, K = simplifier.StepsK },
            Coord = Enumerable.Range(0, coords.Count / 3)
                .Select(i => new double3T { X = coords[3 * i], Y = coords[3 * i + 1], Z = coords[3 * i + 2] })
                .ToList(),
            ZCorn = m_gridHelper.GetZCornsFaulted(grid, simplifier),
            // An empty or mismatched list leaves every cell active.
            ActNum = actnums != null && actnums.Count == simplifier.StepsI * simplifier.StepsJ * simplifier.StepsK ? actnums : null
        };
    }

    /// <summary>
    /// The simplifier of the grid, with its stored settings or the service's defaults.
    /// </summary>
    private IGrid3DSimplifier InitSimplifier(obj_IjkGridRepresentation grid)
    {
        var id = grid.ToId();
        var name = ResqmlNameHelper.GetName(grid);
        var dimensions = m_gridHelper.ReadGridDimensions(grid);
        return m_simplifierService.InitSimplifier(id, new Grid3DSimplifierData(name,
            new Index3D(dimensions.Ni, dimensions.Nj, dimensions.Nk)));
    }
}
