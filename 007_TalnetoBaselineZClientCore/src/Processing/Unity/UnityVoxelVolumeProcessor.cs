/*
 * Emits a "unity" tree for a voxel volume, but only when the context data holds an ExtentT.
 */
using Talneto.BaselineZ.Client.Data.Processing;
using Talneto.BaselineZ.Data.Geometry;

namespace Talneto.BaselineZ.Client.Core.Processing.Unity;

internal sealed class UnityVoxelVolumeProcessor : ProcessorBase<IDataTransformation<VoxelVolumeT>>
{
  protected override bool CanProcess(IDataTransformation<VoxelVolumeT> value, IProcessingContext context)
  {
    return context.Data.Contains<ExtentT>();
  }

  protected override IEnumerable<IRepositoryObjectBuilder> Process(IDataTransformation<VoxelVolumeT> trimesh, IProcessingContext context)
  {
    var tree = new TreeBuilder("unity");

    var unity = context.Data.Get<ExtentT>()
      .Transform((x) => x.ToExtentT());

    tree.Add(unity.AsBlob("unity-extent"));

    // The yielded tree holds just the "unity-extent" blob, and no blob is built from the voxel
    // volume itself.
    yield return tree;
  }
}
