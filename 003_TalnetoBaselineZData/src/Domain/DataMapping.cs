/*
 * Builds the registry of domain record types, binding each stored key to a FlatBuffers writer and
 * reader. Every type except OutcropT uses its own SerializeToBinary and DeserializeFromBinary,
 * while outcrops are packed and read through the Outcrop table calls. Map adds each entry to both
 * lookups with Dictionary.Add, so a repeated key or type makes this type's initialization throw.
 */
using Google.FlatBuffers;

namespace Talneto.BaselineZ.Data.Domain
{
    /// <summary>
    /// Content types of the domain records, each stored in its FlatBuffers form. Keys are written
    /// with the data, so a renamed key leaves older records unreadable.
    /// </summary>
    internal static class DataMapping
    {
        public static readonly DataTypeMap Default = new DataTypeMap()
            .Map<EntityT>("bz/entity", x => x.SerializeToBinary(), EntityT.DeserializeFromBinary)
            .Map<CrsT>("bz/crs", x => x.SerializeToBinary(), CrsT.DeserializeFromBinary)
            .Map<CoreSetT>("bz/core-set", x => x.SerializeToBinary(), CoreSetT.DeserializeFromBinary)
            .Map<ColorTableT>("bz/color-table", x => x.SerializeToBinary(), ColorTableT.DeserializeFromBinary)
            .Map<PropertyClassesT>("bz/property-classes", x => x.SerializeToBinary(), PropertyClassesT.DeserializeFromBinary)
            .Map<PropertyStatisticsT>("bz/property-statistics", x => x.SerializeToBinary(), PropertyStatisticsT.DeserializeFromBinary)
            .Map<StandAlonePropertyT>("bz/stand-alone-property", x => x.SerializeToBinary(), StandAlonePropertyT.DeserializeFromBinary)
            .Map<LogSetT>("bz/log-set", x => x.SerializeToBinary(), LogSetT.DeserializeFromBinary)
            .Map<LogIndexT>("bz/log-index", x => x.SerializeToBinary(), LogIndexT.DeserializeFromBinary)
            .Map<InformationPointT>("bz/information-point", x => x.SerializeToBinary(), InformationPointT.DeserializeFromBinary)
            .Map<GeoReferencedImageT>("bz/geo-referenced-image", x => x.SerializeToBinary(), GeoReferencedImageT.DeserializeFromBinary)
            .Map<GeoTargetT>("bz/geo-target", x => x.SerializeToBinary(), GeoTargetT.DeserializeFromBinary)
            .Map<OutcropT>("bz/outcrop", SerializeOutcrop, x => Outcrop.GetRootAsOutcrop(new ByteBuffer(x)).UnPack());

        private static byte[] SerializeOutcrop(OutcropT outcrop)
        {
            // 0x10000 bytes is only the starting capacity; the builder grows its buffer when an
            // outcrop needs more.
            var fbb = new FlatBufferBuilder(0x10000);
            Outcrop.FinishOutcropBuffer(fbb, Outcrop.Pack(fbb, outcrop));
            // The builder writes from the end of its buffer backwards, and ToSizedArray copies
            // just the written tail, so GetRootAsOutcrop finds the root at offset 0.
            return fbb.DataBuffer.ToSizedArray();
        }
    }
}
