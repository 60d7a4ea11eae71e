namespace Talneto.BaselineZ.Client.Core.Processing.Validation;

/// <summary>
/// The parts of a voxel volume in the repository tree. The validator hands a role to FindSibling as
/// its search depth: Samples (0) looks in the data blob's own folder only.
/// </summary>
internal enum VoxelDataRole
{
    Samples
}
