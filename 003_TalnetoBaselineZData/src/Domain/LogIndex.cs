/*
 * Holds a log index as a FlatBuffers table with one union field, tagged by a one-byte type, that
 * is either an MDIndex or a StepSize. Reading starts at GetRootAsLogIndex, which places a struct
 * over the buffer. IndexType then tells which Index<T> cast is valid, and UnPack copies the result
 * into a LogIndexT tree. Writing runs the other way: Pack serializes the union payload first and
 * only then calls CreateLogIndex to open the table, because a FlatBufferBuilder can have only one
 * table open at a time.
 */
using System;
using Google.FlatBuffers;

namespace Talneto.BaselineZ.Data.Domain;

public struct LogIndex : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static LogIndex GetRootAsLogIndex(ByteBuffer _bb) { return GetRootAsLogIndex(_bb, new LogIndex()); }
  /// <summary>
  /// The four bytes at Position hold the root table's offset relative to Position, so adding
  /// Position gives the table's absolute start.
  /// </summary>
  public static LogIndex GetRootAsLogIndex(ByteBuffer _bb, LogIndex obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public static bool VerifyLogIndex(ByteBuffer _bb) {Google.FlatBuffers.Verifier verifier = new Google.FlatBuffers.Verifier(_bb, null); return verifier.VerifyBuffer(null, false, LogIndexVerify.Verify); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public LogIndex __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vtable slot 4 is field 0, the type tag. An absent tag reads as NONE, and writing NONE leaves
  /// the tag absent because it equals the default.
  /// </summary>
  public Domain.LogIndexType IndexType { get { int o = __p.__offset(4); return o != 0 ? (Domain.LogIndexType)__p.bb.Get(o + __p.bb_pos) : Domain.LogIndexType.NONE; } }
  /// <summary>
  /// Slot 6 stores only an offset, so any struct type can be laid over it. Callers pick TTable from
  /// IndexType first.
  /// </summary>
  public TTable? Index<TTable>() where TTable : struct, IFlatbufferObject { int o = __p.__offset(6); return o != 0 ? (TTable?)__p.__union<TTable>(o + __p.bb_pos) : null; }
  /// <summary>
  /// Reading .Value on an empty Nullable throws InvalidOperationException when no payload is
  /// stored.
  /// </summary>
  public MDIndex IndexAsMDIndex() { return Index<Domain.MDIndex>().Value; }
  public StepSize IndexAsStepSize() { return Index<Domain.StepSize>().Value; }

  public static Offset<Domain.LogIndex> CreateLogIndex(FlatBufferBuilder builder,
      Domain.LogIndexType index_type = Domain.LogIndexType.NONE,
      int indexOffset = 0) {
    builder.StartTable(2);
    LogIndex.AddIndex(builder, indexOffset);
    LogIndex.AddIndexType(builder, index_type);
    return LogIndex.EndLogIndex(builder);
  }

  public static void StartLogIndex(FlatBufferBuilder builder) { builder.StartTable(2); }
  public static void AddIndexType(FlatBufferBuilder builder, Domain.LogIndexType indexType) { builder.AddByte(0, (byte)indexType, 0); }
  public static void AddIndex(FlatBufferBuilder builder, int indexOffset) { builder.AddOffset(1, indexOffset, 0); }
  public static Offset<Domain.LogIndex> EndLogIndex(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<Domain.LogIndex>(o);
  }
  public static void FinishLogIndexBuffer(FlatBufferBuilder builder, Offset<Domain.LogIndex> offset) { builder.Finish(offset.Value); }
  public static void FinishSizePrefixedLogIndexBuffer(FlatBufferBuilder builder, Offset<Domain.LogIndex> offset) { builder.FinishSizePrefixed(offset.Value); }

  public LogIndexT UnPack() {
    var _o = new LogIndexT();
    this.UnPackTo(_o);
    return _o;
  }
  public void UnPackTo(LogIndexT _o) {
    _o.Index = new Domain.LogIndexTypeUnion();
    _o.Index.Type = this.IndexType;
    // Tags outside these cases, NONE included, fall to default and leave Value null.
    switch (this.IndexType) {
      default: break;
      case Domain.LogIndexType.MDIndex:
        _o.Index.Value = this.Index<Domain.MDIndex>().HasValue ? this.Index<Domain.MDIndex>().Value.UnPack() : null;
        break;
      case Domain.LogIndexType.StepSize:
        _o.Index.Value = this.Index<Domain.StepSize>().HasValue ? this.Index<Domain.StepSize>().Value.UnPack() : null;
        break;
    }
  }
  public static Offset<Domain.LogIndex> Pack(FlatBufferBuilder builder, LogIndexT _o) {
    if (_o == null) return default(Offset<Domain.LogIndex>);
    var _index_type = _o.Index == null ? Domain.LogIndexType.NONE : _o.Index.Type;
    // The payload must be finished before CreateLogIndex opens the table. An offset of 0 equals
    // the default, so AddIndex then stores nothing.
    var _index = _o.Index == null ? 0 : Domain.LogIndexTypeUnion.Pack(builder, _o.Index);
    return CreateLogIndex(
      builder,
      _index_type,
      _index);
  }
}

public class LogIndexT
{
  public Domain.LogIndexTypeUnion Index { get; set; }

  public LogIndexT() {
    this.Index = null;
  }
  public static Domain.LogIndexT DeserializeFromBinary(byte[] fbBuffer) {
    return Domain.LogIndex.GetRootAsLogIndex(new ByteBuffer(fbBuffer)).UnPack();
  }
  public byte[] SerializeToBinary() {
    // 0x10000 is only the starting capacity of 65536 bytes. ToSizedArray returns just the bytes
    // written.
    var fbb = new FlatBufferBuilder(0x10000);
    Domain.LogIndex.FinishLogIndexBuffer(fbb, Domain.LogIndex.Pack(fbb, this));
    return fbb.DataBuffer.ToSizedArray();
  }
}
