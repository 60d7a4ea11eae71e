/*
 * Converts a point set to float precision and emits it, with the extent converted from the
 * processing context, as one "unity" tree holding "unity-extent" and then "point-set". The
 * processor applies only when the context data contains an ExtentT, which Process reads with Get.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Data.Geometry;
using UnityGeometry = Talneto.BaselineZ.Data.Geometry.Unity;

namespace Talneto.BaselineZ.Client.Core.Processing.Unity;

internal sealed class UnityPointSetProcessor : ProcessorBase<IDataTransformation<PointSetT>>
{
  protected override bool CanProcess(IDataTransformation<PointSetT> value, IProcessingContext context)
  {
    return context.Data.Contains<ExtentT>();
  }

  protected override IEnumerable<IRepositoryObjectBuilder> Process(IDataTransformation<PointSetT> pointSet, IProcessingContext context)
  {
    var tree = new TreeBuilder("unity");

    var unity = context.Data.Get<ExtentT>()
      .Transform((x) => x.ToExtentT());

    tree.Add(unity.AsBlob("unity-extent"));

    var pointset = pointSet.Transform(ToPointSetT);

    tree.Add(pointset.AsBlob("point-set"));
    
    yield return tree;
  }

  public static UnityGeometry.PointSetT ToPointSetT(PointSetT original)
  {
    // Each double3T point is narrowed to a float3T in source order, so point indices stay aligned
    // with the original set.
    var points = original.Points
      .Select(x => x.ToFloat3T())
      .ToList();

    var result = new UnityGeometry.PointSetT
    {
      Points = points
    };

    return result;
  }
}
