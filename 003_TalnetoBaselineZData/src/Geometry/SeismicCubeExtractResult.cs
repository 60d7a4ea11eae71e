/*
 * Groups what a seismic cube extraction yields: its extent, voxel volume, raw voxel bytes and
 * color table.
 */
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Data.Geometry;

public sealed class SeismicCubeExtractResult
{
    public ExtentT Extent { get; set; }

    public VoxelVolumeT Volume { get; set; }

    public VoxelData Data { get; set; }

    public ColorTableT ColorTable { get; set; }
}
