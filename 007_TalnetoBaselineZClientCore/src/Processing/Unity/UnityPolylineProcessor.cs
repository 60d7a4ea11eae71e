/*
 * Emits a float-precision copy of a polyline inside a "unity" tree, after the extent blob
 * converted from the context's ExtentT. CanProcess restricts the processor to contexts whose data
 * holds an ExtentT.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Data.Geometry;
using UnityGeometry = Talneto.BaselineZ.Data.Geometry.Unity;

namespace Talneto.BaselineZ.Client.Core.Processing.Unity;

internal sealed class UnityPolylineProcessor : ProcessorBase<IDataTransformation<PolylineT>>
{
  protected override bool CanProcess(IDataTransformation<PolylineT> value, IProcessingContext context)
  {
    return context.Data.Contains<ExtentT>();
  }

  /// <summary>
  /// This iterator has a single yield, so it produces exactly one tree builder, and it builds it
  /// only once the caller enumerates the result.
  /// </summary>
  protected override IEnumerable<IRepositoryObjectBuilder> Process(IDataTransformation<PolylineT> pointSet, IProcessingContext context)
  {
    var tree = new TreeBuilder("unity");

    var unity = context.Data.Get<ExtentT>()
      .Transform((x) => x.ToExtentT());

    tree.Add(unity.AsBlob("unity-extent"));

    var polyline = pointSet.Transform(ToPolylineT);

    tree.Add(polyline.AsBlob("polyline"));
    
    yield return tree;
  }

  public static UnityGeometry.PolylineT ToPolylineT(PolylineT original)
  {
    var points = original.Points
      .Select(x => x.ToFloat3T())
      .ToList();

    // IsClosed is copied unchanged, and only the point coordinates lose precision.
    var result = new UnityGeometry.PolylineT
    {
      Points = points,
      IsClosed = original.IsClosed
    };

    return result;
  }
}
