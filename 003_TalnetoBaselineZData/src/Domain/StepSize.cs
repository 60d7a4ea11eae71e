/*
 * Describes a range by start, end and step as a FlatBuffers table of three doubles, with StepSizeT
 * as its plain object form. Pack passes the object's fields to CreateStepSize, and UnPackTo copies
 * the three getters back. StepSizeVerify checks each field's size and alignment.
 */
using Google.FlatBuffers;

namespace Talneto.BaselineZ.Data.Domain;

public struct StepSize : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static StepSize GetRootAsStepSize(ByteBuffer _bb) { return GetRootAsStepSize(_bb, new StepSize()); }
  public static StepSize GetRootAsStepSize(ByteBuffer _bb, StepSize obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public StepSize __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Slots 4, 6 and 8 belong to fields 0, 1 and 2, and each missing field reads as 0.0.
  /// </summary>
  public double Start { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double End { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }
  public double Step { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetDouble(o + __p.bb_pos) : (double)0.0; } }

  public static Offset<Domain.StepSize> CreateStepSize(FlatBufferBuilder builder,
      double start = 0.0,
      double end = 0.0,
      double step = 0.0) {
    builder.StartTable(3);
    // The order of these calls does not affect reading, since the vtable records where each field
    // landed.
    StepSize.AddStep(builder, step);
    StepSize.AddEnd(builder, end);
    StepSize.AddStart(builder, start);
    return StepSize.EndStepSize(builder);
  }

  public static void StartStepSize(FlatBufferBuilder builder) { builder.StartTable(3); }
  /// <summary>
  /// With a default of 0.0, a value equal to 0.0 is not written and reads back as 0.0 through the
  /// missing-field path. For example, Start 0, End 10 and Step 0.5 store only End and Step.
  /// </summary>
  public static void AddStart(FlatBufferBuilder builder, double start) { builder.AddDouble(0, start, 0.0); }
  public static void AddEnd(FlatBufferBuilder builder, double end) { builder.AddDouble(1, end, 0.0); }
  public static void AddStep(FlatBufferBuilder builder, double step) { builder.AddDouble(2, step, 0.0); }
  public static Offset<Domain.StepSize> EndStepSize(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<Domain.StepSize>(o);
  }
  public StepSizeT UnPack() {
    var _o = new StepSizeT();
    this.UnPackTo(_o);
    return _o;
  }
  public void UnPackTo(StepSizeT _o) {
    _o.Start = this.Start;
    _o.End = this.End;
    _o.Step = this.Step;
  }
  /// <summary>
  /// A null object yields offset 0, which a union slot treats as having no payload.
  /// </summary>
  public static Offset<Domain.StepSize> Pack(FlatBufferBuilder builder, StepSizeT _o) {
    if (_o == null) return default(Offset<Domain.StepSize>);
    return CreateStepSize(
      builder,
      _o.Start,
      _o.End,
      _o.Step);
  }
}

public class StepSizeT
{
  public double Start { get; set; }
  public double End { get; set; }
  public double Step { get; set; }

  public StepSizeT() {
    this.Start = 0.0;
    this.End = 0.0;
    this.Step = 0.0;
  }
}


public static class StepSizeVerify
{
  static public bool Verify(Google.FlatBuffers.Verifier verifier, uint tablePos)
  {
    // Every field is optional, and if present it must be 8 bytes wide at 8-byte alignment.
    return verifier.VerifyTableStart(tablePos)
      && verifier.VerifyField(tablePos, 4 /*Start*/, 8 /*double*/, 8, false)
      && verifier.VerifyField(tablePos, 6 /*End*/, 8 /*double*/, 8, false)
      && verifier.VerifyField(tablePos, 8 /*Step*/, 8 /*double*/, 8, false)
      && verifier.VerifyTableEnd(tablePos);
  }
}
