/*
 * Builds one shared map that pairs each geometry and well record type with a string key and two
 * converters between the object and a byte array, then adds the entries of the Unity map through
 * Merge. Most types convert through their FlatBuffers SerializeToBinary and DeserializeFromBinary
 * pair. VoxelData instead hands its Data bytes over as they are and wraps incoming bytes in a new
 * instance.
 */
using Talneto.BaselineZ.Data.Repository;

namespace Talneto.BaselineZ.Data.Geometry
{
internal static class DataMapping
{
  /// <summary>
  /// Being static readonly, the chain runs once when the class is first initialized, and every user
  /// shares the result.
  /// </summary>
  public static readonly DataTypeMap Default = new DataTypeMap()
    .Map<ExtentT>("bz/geometry-extent", x => x.SerializeToBinary(), ExtentT.DeserializeFromBinary)
    .Map<GlobalExtentT>("bz/global-extent", x => x.SerializeToBinary(), GlobalExtentT.DeserializeFromBinary)
    .Map<PillarGridT>("bz/geometry-pillar-grid", x => x.SerializeToBinary(), PillarGridT.DeserializeFromBinary)
    .Map<PointSetT>("bz/geometry-point-set", x => x.SerializeToBinary(), PointSetT.DeserializeFromBinary)
    .Map<PolylineT>("bz/geometry-polyline", x => x.SerializeToBinary(), PolylineT.DeserializeFromBinary)
    .Map<PolylineSetT>("bz/geometry-polyline-set", x => x.SerializeToBinary(), PolylineSetT.DeserializeFromBinary)
    .Map<TrimeshT>("bz/geometry-trimesh", x => x.SerializeToBinary(), TrimeshT.DeserializeFromBinary)
    .Map<VoxelVolumeT>("bz/voxel-volume", x => x.SerializeToBinary(), VoxelVolumeT.DeserializeFromBinary)
    .Map<VoxelData>("bz/voxel-data", x => x.Data, x => new VoxelData { Data = x })
    .Map<MarkerSetT>("bz/marker-set", x => x.SerializeToBinary(), MarkerSetT.DeserializeFromBinary)
    .Map<WellboreT>("bz/wellbore", x => x.SerializeToBinary(), WellboreT.DeserializeFromBinary)
    .Map<WellDesignT>("bz/well-design", x => x.SerializeToBinary(), WellDesignT.DeserializeFromBinary)
    .Merge(Unity.DataMapping.Default);
}
}
