/*
 * Converts a triangle mesh to float vertex coordinates and emits it as the "trimesh" blob in one
 * "unity" tree, after the extent blob converted from the context's ExtentT. CanProcess limits the
 * processor to contexts whose data holds an ExtentT.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Data.Geometry;
using UnityGeometry = Talneto.BaselineZ.Data.Geometry.Unity;

namespace Talneto.BaselineZ.Client.Core.Processing.Unity;

internal sealed class UnityTrimeshProcessor : ProcessorBase<IDataTransformation<TrimeshT>>
{
  protected override bool CanProcess(IDataTransformation<TrimeshT> value, IProcessingContext context)
  {
    return context.Data.Contains<ExtentT>();
  }

  protected override IEnumerable<IRepositoryObjectBuilder> Process(IDataTransformation<TrimeshT> trimesh, IProcessingContext context)
  {
    var tree = new TreeBuilder("unity");

    var unity = context.Data.Get<ExtentT>()
      .Transform((x) => x.ToExtentT());

    tree.Add(unity.AsBlob("unity-extent"));

    var tri = trimesh.Transform(ToTrimeshT);

    tree.Add(tri.AsBlob("trimesh"));
    
    yield return tree;
  }

  static UnityGeometry.TrimeshT ToTrimeshT(TrimeshT trimesh)
  {
    var vertices = trimesh.Vertices
      .Select(x => x.ToFloat3T())
      .ToList();
    
    // Only the vertices are narrowed and Tris is assigned as is. The order-preserving Select keeps
    // each vertex at the same position, so the triangle entries still point to the right vertices.
    var result = new UnityGeometry.TrimeshT
    {
      Vertices = vertices,
      Tris = trimesh.Tris
    };

    return result;
  }
}
