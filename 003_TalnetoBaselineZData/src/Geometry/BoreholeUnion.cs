/*
 * Holds one of two borehole kinds as a FlatBuffers union: a Borehole tag paired with an untyped
 * object payload. The From factories set the tag and the payload together, and the As accessors
 * cast the payload back. Pack switches on the tag to serialize the payload, and BoreholeVerify
 * switches on a raw type byte to check a table in a buffer.
 */
using Google.FlatBuffers;

namespace Talneto.BaselineZ.Data.Geometry;

public class BoreholeUnion
{
    public Borehole Type { get; set; } = Borehole.NONE;

    public object Value { get; set; } = null;

    public T As<T>()
        where T : class
    {
        // The as cast yields null, not an exception, when Value is unset or of another type.
        return Value as T;
    }

    public XyzBoreholeT AsXyzBorehole() => As<XyzBoreholeT>();

    public static BoreholeUnion FromXyzBorehole(XyzBoreholeT _xyzborehole)
    {
        return new BoreholeUnion { Type = Borehole.XyzBorehole, Value = _xyzborehole };
    }

    public MDBoreholeT AsMDBorehole() => As<MDBoreholeT>();

    public static BoreholeUnion FromMDBorehole(MDBoreholeT _mdborehole)
    {
        return new BoreholeUnion { Type = Borehole.MDBorehole, Value = _mdborehole };
    }

    public static int Pack(FlatBufferBuilder builder, BoreholeUnion _o)
    {
        switch (_o.Type)
        {
            case Borehole.XyzBorehole:
                return XyzBorehole.Pack(builder, _o.AsXyzBorehole()).Value;
            case Borehole.MDBorehole:
                return MDBorehole.Pack(builder, _o.AsMDBorehole()).Value;
            default:
                // A NONE or unrecognized tag writes nothing and returns offset 0.
                return 0;
        }
    }
}

static public class BoreholeVerify
{
    static public bool Verify(Google.FlatBuffers.Verifier verifier, byte typeId, uint tablePos)
    {
        var result = true;
        switch ((Borehole)typeId)
        {
            case Borehole.XyzBorehole:
                result = XyzBoreholeVerify.Verify(verifier, tablePos);
                break;

            case Borehole.MDBorehole:
                result = MDBoreholeVerify.Verify(verifier, tablePos);
                break;

            // Unrecognized type ids, including NONE, pass verification.
            default:
                result = true;
                break;
        }
        return result;
    }
}
