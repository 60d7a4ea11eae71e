/*
 * Builds one shared, read-only DataTypeMap that ties each geometry, well, marker, seismic and
 * shape type to a string key and to a pair of delegates that turn instances into binary form and
 * back.
 */
using Talneto.BaselineZ.Data.Geometry.Unity;

namespace Talneto.BaselineZ.Data.Geometry.Unity
{
    /// <summary>
    /// Being internal and static, the mapping is reachable only within this assembly and its field
    /// is initialized once, when the class is first used.
    /// </summary>
    internal static class DataMapping
    {       
        /// <summary>
        /// Each Map call yields a DataTypeMap, so the calls chain. Every entry pairs a type's
        /// instance SerializeToBinary with that same type's static DeserializeFromBinary. Adding a
        /// type means adding one more chained Map with its own key.
        /// </summary>
        public static readonly DataTypeMap Default = new DataTypeMap()
            .Map<ExtentT>("bz/geometry-unity-extent", x => x.SerializeToBinary(), ExtentT.DeserializeFromBinary)
            .Map<PointSetT>("bz/geometry-unity-point-set", x => x.SerializeToBinary(), PointSetT.DeserializeFromBinary)
            .Map<PolylineT>("bz/geometry-unity-polyline", x => x.SerializeToBinary(), PolylineT.DeserializeFromBinary)
            .Map<PolylineSetT>("bz/geometry-unity-polyline-set", x => x.SerializeToBinary(), PolylineSetT.DeserializeFromBinary)
            .Map<TrimeshT>("bz/geometry-unity-trimesh", x => x.SerializeToBinary(), TrimeshT.DeserializeFromBinary)
            .Map<PillarGridT>("bz/geometry-unity-pillar-grid", x => x.SerializeToBinary(), PillarGridT.DeserializeFromBinary)
            .Map<GridMeshSurfaceT>("bz/geometry-unity-grid-mesh", x => x.SerializeToBinary(), GridMeshSurfaceT.DeserializeFromBinary)
            .Map<MarkerSetT>("bz/unity-marker-set", x => x.SerializeToBinary(), MarkerSetT.DeserializeFromBinary)
            .Map<WellDesignT>("bz/unity-well-design", x => x.SerializeToBinary(), WellDesignT.DeserializeFromBinary)
            .Map<WellboreT>("bz/unity-wellbore", x => x.SerializeToBinary(), WellboreT.DeserializeFromBinary)
            .Map<SeismicLine2DT>("bz/unity-seismic2d", x => x.SerializeToBinary(), SeismicLine2DT.DeserializeFromBinary)
            .Map<ShapeT>("bz/unity-shape", x => x.SerializeToBinary(), ShapeT.DeserializeFromBinary)
            ;
    }
}
