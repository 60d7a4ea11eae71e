/*
 * Converts a set of polylines to float precision and packs it into a single "unity" tree under the
 * name "polyline-set", after the "unity-extent" blob built from the context's ExtentT. The
 * processor only accepts contexts whose data contains an ExtentT.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Data.Geometry;
using UnityGeometry = Talneto.BaselineZ.Data.Geometry.Unity;

namespace Talneto.BaselineZ.Client.Core.Processing.Unity;

internal sealed class UnityPolylineSetProcessor : ProcessorBase<IDataTransformation<PolylineSetT>>
{
  protected override bool CanProcess(IDataTransformation<PolylineSetT> value, IProcessingContext context)
  {
    return context.Data.Contains<ExtentT>();
  }

  protected override IEnumerable<IRepositoryObjectBuilder> Process(IDataTransformation<PolylineSetT> pointSet, IProcessingContext context)
  {
    var tree = new TreeBuilder("unity");

    var unity = context.Data.Get<ExtentT>()
      .Transform((x) => x.ToExtentT());

    tree.Add(unity.AsBlob("unity-extent"));

    var polyline = pointSet.Transform(ToPolylineSetT);

    tree.Add(polyline.AsBlob("polyline-set"));
    
    yield return tree;
  }

  public static UnityGeometry.PolylineSetT ToPolylineSetT(PolylineSetT original)
  {
    var result = new UnityGeometry.PolylineSetT
    {
      Polylines = original.Polylines
        .Select(p => new UnityGeometry.PolylineT
        {
          Points = p.Points
            .Select(x => x.ToFloat3T())
            .ToList(),
          IsClosed = p.IsClosed
        }).ToList()
    };

    return result;
  }
}
