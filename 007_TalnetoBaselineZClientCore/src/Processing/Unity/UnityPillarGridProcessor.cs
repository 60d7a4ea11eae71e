/*
 * Converts a pillar grid into its single-precision Unity form and packs it, with the extent
 * converted from the processing context, into one tree named "unity". CanProcess admits the grid
 * only when the context data holds an ExtentT, which Process then reads with Get. Process yields
 * one tree builder holding the "unity-extent" blob followed by the "pillargrid" blob.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Data.Geometry;
using UnityGeometry = Talneto.BaselineZ.Data.Geometry.Unity;

namespace Talneto.BaselineZ.Client.Core.Processing.Unity;

internal sealed class UnityPillarGridProcessor : ProcessorBase<IDataTransformation<PillarGridT>>
{
  protected override bool CanProcess(IDataTransformation<PillarGridT> value, IProcessingContext context)
  {
    return context.Data.Contains<ExtentT>();
  }

  protected override IEnumerable<IRepositoryObjectBuilder> Process(IDataTransformation<PillarGridT> grid, IProcessingContext context)
  {
    // Process is an iterator, so none of its body, including the ExtentT read, runs until the
    // caller enumerates the result.
    var tree = new TreeBuilder("unity");

    var unity = context.Data.Get<ExtentT>()
      .Transform((x) => x.ToExtentT());
    

    tree.Add(unity.AsBlob("unity-extent"));

    var pillargrid = grid
      .Transform(ToPillarGridT);

    tree.Add(pillargrid.AsBlob("pillargrid"));
    
    yield return tree;
  }

  public static UnityGeometry.PillarGridT ToPillarGridT(PillarGridT original)
  {
    // Every double is narrowed to float, which keeps about seven significant digits: a ZCorn depth
    // of 1234.5678901 becomes roughly 1234.5679. ActNum and Pillars use null-conditional access,
    // so a null source list stays null here rather than becoming empty.
    var result = new UnityGeometry.PillarGridT
    {
      Dimensions = new int3T
      {
        I = original.Dimensions.I,
        J = original.Dimensions.J,
        K = original.Dimensions.K
      },
      Coord = original.Coord
        .Select(x => x.ToFloat3T())
        .ToList(),
      ZCorn = original.ZCorn
        .Select(x => (float)x)
        .ToList(),
      ActNum = original.ActNum?.ToList(),
      Version = original.Version,
      Pillars = original.Pillars?
        .Select(x => new UnityGeometry.PillarT
        {
          Index = x.Index,
          IsUndefined = x.IsUndefined,
          DisplacementDirection = x.DisplacementDirection,
          Coord = x.Coord
            .Select(c => c.ToFloat3T())
            .ToList(),
          DepthsSw = x.DepthsSw.Select(d => (float)d).ToList(),
          DepthsSe = x.DepthsSe.Select(d => (float)d).ToList(),
          DepthsNw = x.DepthsNw.Select(d => (float)d).ToList(),
          DepthsNe = x.DepthsNe.Select(d => (float)d).ToList()
        })
        .ToList()
    };

    return result;
  }
}
