using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Data.Geometry;
using Talneto.BaselineZ.Formats.Application.Resqml.Processing.Transformations;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Processing;

/// <summary>
/// Stores a wellbore trajectory as an xyz borehole through its control points, the first being the
/// wellhead, with its extent, and hands it on to the viewer processors.
/// </summary>
internal sealed class WellboreProcessor : ProcessorBase<obj_WellboreTrajectoryRepresentation>
{
    private readonly IWellHelper m_wellHelper;

    public WellboreProcessor(IWellHelper wellHelper)
    {
        m_wellHelper = wellHelper;
    }

    protected override IEnumerable<IRepositoryObjectBuilder> Process(obj_WellboreTrajectoryRepresentation value, IProcessingContext context)
    {
        yield return DomainTransformations.ToEntityBlob(value, "wellbore", ProcessorType.Resqml);

        var points = context.Data.Add(value).Transform(x => m_wellHelper.ReadParametricLineGeometry(x).ControlPoints.ToList());
        var wellbore = points.Transform(x => new WellboreT
        {
            Wellhead = x.FirstOrDefault(),
            Borehole = BoreholeUnion.FromXyzBorehole(new XyzBoreholeT { Stations = x })
        });
        yield return wellbore.AsBlob("wellbore");
        yield return points.Transform(x => ExtentT.Create(x)).AsBlob("extent");

        foreach (var item in context.Pipeline.Process(wellbore, context))
            yield return item;
    }
}
