/*
 * Reads and writes a FlatBuffers table describing a grid: an inline int3 Dimensions struct, inline
 * 12-byte Coord structs, float ZCorn values, one-byte ActNum flags, an int Version and a vector of
 * Pillar tables. PillarGrid is a view that resolves each field through the vtable on access, and
 * PillarGridT is the object form it unpacks into and packs from. Pack writes every vector first,
 * then opens the table and writes Dimensions inline. PillarGridVerify checks the same layout field
 * by field.
 */
namespace Talneto.BaselineZ.Data.Geometry.Unity
{

using global::System;
using global::System.Collections.Generic;
using global::Google.FlatBuffers;

public struct PillarGrid : IFlatbufferObject
{
  private Table __p;
  /// <summary>
  /// Reinterprets the Coord vector (slot 6, 12-byte elements) as a span of T without copying.
  /// Elements line up one-to-one only when T is 12 bytes wide.
  /// </summary>
  public ReadOnlySpan<T> GetCoordAs<T>() where T : struct => __p.__vector_as_span<T>(6, 12);
  /// <summary>
  /// Returns a default int3 when Dimensions is absent, so callers never handle null.
  /// </summary>
  public int3 Dim => Dimensions ?? new int3();
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static PillarGrid GetRootAsPillarGrid(ByteBuffer _bb) { return GetRootAsPillarGrid(_bb, new PillarGrid()); }
  public static PillarGrid GetRootAsPillarGrid(ByteBuffer _bb, PillarGrid obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public static bool VerifyPillarGrid(ByteBuffer _bb) {Google.FlatBuffers.Verifier verifier = new Google.FlatBuffers.Verifier(_bb); return verifier.VerifyBuffer(null, false, PillarGridVerify.Verify); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public PillarGrid __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// A struct field is stored inline in the table, so its position is the table position plus the
  /// vtable offset, with no indirection as Pillars needs.
  /// </summary>
  public int3? Dimensions { get { int o = __p.__offset(4); return o != 0 ? (int3?)(new int3()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  /// <summary>
  /// Elements are inline 12-byte structs, so element j starts at the vector start + 12·j; for
  /// example, j = 3 begins 36 bytes in. j is not range-checked.
  /// </summary>
  public float3? Coord(int j) { int o = __p.__offset(6); return o != 0 ? (float3?)(new float3()).__assign(__p.__vector(o) + j * 12, __p.bb) : null; }
  public int CoordLength { get { int o = __p.__offset(6); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Element j is the 4-byte float at the vector start + 4·j. Reads 0 when the vector is absent.
  /// </summary>
  public float ZCorn(int j) { int o = __p.__offset(8); return o != 0 ? __p.bb.GetFloat(__p.__vector(o) + j * 4) : (float)0; }
  public int ZCornLength { get { int o = __p.__offset(8); return o != 0 ? __p.__vector_len(o) : 0; } }
  public Span<float> GetZCornBytes() { return __p.__vector_as_span<float>(8, 4); }
  public float[] GetZCornArray() { return __p.__vector_as_array<float>(8); }
  /// <summary>
  /// Each flag takes one byte, and any nonzero byte reads as true. An absent vector reads as false.
  /// </summary>
  public bool ActNum(int j) { int o = __p.__offset(10); return o != 0 ? 0!=__p.bb.Get(__p.__vector(o) + j) : (bool)false; }
  public int ActNumLength { get { int o = __p.__offset(10); return o != 0 ? __p.__vector_len(o) : 0; } }
  public Span<bool> GetActNumBytes() { return __p.__vector_as_span<bool>(10, 1); }
  public bool[] GetActNumArray() { return __p.__vector_as_array<bool>(10); }
  /// <summary>
  /// Reads 1 when the field is missing, the same default that AddVersion passes to the builder.
  /// </summary>
  public int Version { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)1; } }
  public Pillar? Pillars(int j) { int o = __p.__offset(14); return o != 0 ? (Pillar?)(new Pillar()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int PillarsLength { get { int o = __p.__offset(14); return o != 0 ? __p.__vector_len(o) : 0; } }

  public static Offset<PillarGrid> CreatePillarGrid(FlatBufferBuilder builder,
      int3T dimensions = null,
      VectorOffset coordOffset = default(VectorOffset),
      VectorOffset z_cornOffset = default(VectorOffset),
      VectorOffset act_numOffset = default(VectorOffset),
      int version = 1,
      VectorOffset pillarsOffset = default(VectorOffset)) {
    // Every vector offset passed in must be finished before StartTable, since only one object can
    // be under construction. Dimensions is the exception: int3.Pack writes it inline while the
    // table is open, and AddDimensions records it right away.
    builder.StartTable(6);
    PillarGrid.AddPillars(builder, pillarsOffset);
    PillarGrid.AddVersion(builder, version);
    PillarGrid.AddActNum(builder, act_numOffset);
    PillarGrid.AddZCorn(builder, z_cornOffset);
    PillarGrid.AddCoord(builder, coordOffset);
    PillarGrid.AddDimensions(builder, int3.Pack(builder, dimensions));
    return PillarGrid.EndPillarGrid(builder);
  }

  public static void StartPillarGrid(FlatBufferBuilder builder) { builder.StartTable(6); }
  /// <summary>
  /// AddStruct throws unless the struct was just written at the builder's current position, so
  /// nothing may be added between int3.Pack and this call.
  /// </summary>
  public static void AddDimensions(FlatBufferBuilder builder, Offset<int3> dimensionsOffset) { builder.AddStruct(0, dimensionsOffset.Value, 0); }
  public static void AddCoord(FlatBufferBuilder builder, VectorOffset coordOffset) { builder.AddOffset(1, coordOffset.Value, 0); }
  public static void StartCoordVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(12, numElems, 4); }
  public static void AddZCorn(FlatBufferBuilder builder, VectorOffset zCornOffset) { builder.AddOffset(2, zCornOffset.Value, 0); }
  public static VectorOffset CreateZCornVector(FlatBufferBuilder builder, float[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddFloat(data[i]); return builder.EndVector(); }
  public static VectorOffset CreateZCornVectorBlock(FlatBufferBuilder builder, float[] data) { builder.StartVector(4, data.Length, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateZCornVectorBlock(FlatBufferBuilder builder, ArraySegment<float> data) { builder.StartVector(4, data.Count, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateZCornVectorBlock(FlatBufferBuilder builder, IntPtr dataPtr, int sizeInBytes) { builder.StartVector(1, sizeInBytes, 1); builder.Add<float>(dataPtr, sizeInBytes); return builder.EndVector(); }
  public static void StartZCornVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddActNum(FlatBufferBuilder builder, VectorOffset actNumOffset) { builder.AddOffset(3, actNumOffset.Value, 0); }
  public static VectorOffset CreateActNumVector(FlatBufferBuilder builder, bool[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddBool(data[i]); return builder.EndVector(); }
  public static VectorOffset CreateActNumVectorBlock(FlatBufferBuilder builder, bool[] data) { builder.StartVector(1, data.Length, 1); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateActNumVectorBlock(FlatBufferBuilder builder, ArraySegment<bool> data) { builder.StartVector(1, data.Count, 1); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateActNumVectorBlock(FlatBufferBuilder builder, IntPtr dataPtr, int sizeInBytes) { builder.StartVector(1, sizeInBytes, 1); builder.Add<bool>(dataPtr, sizeInBytes); return builder.EndVector(); }
  public static void StartActNumVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  /// <summary>
  /// The builder omits the field when version equals the default 1. A grid with Version 1 stores no
  /// Version bytes and still reads back 1, while version 2 is written as a 4-byte int.
  /// </summary>
  public static void AddVersion(FlatBufferBuilder builder, int version) { builder.AddInt(4, version, 1); }
  public static void AddPillars(FlatBufferBuilder builder, VectorOffset pillarsOffset) { builder.AddOffset(5, pillarsOffset.Value, 0); }
  public static VectorOffset CreatePillarsVector(FlatBufferBuilder builder, Offset<Pillar>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static VectorOffset CreatePillarsVectorBlock(FlatBufferBuilder builder, Offset<Pillar>[] data) { builder.StartVector(4, data.Length, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreatePillarsVectorBlock(FlatBufferBuilder builder, ArraySegment<Offset<Pillar>> data) { builder.StartVector(4, data.Count, 4); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreatePillarsVectorBlock(FlatBufferBuilder builder, IntPtr dataPtr, int sizeInBytes) { builder.StartVector(1, sizeInBytes, 1); builder.Add<Offset<Pillar>>(dataPtr, sizeInBytes); return builder.EndVector(); }
  public static void StartPillarsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<PillarGrid> EndPillarGrid(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<PillarGrid>(o);
  }
  public static void FinishPillarGridBuffer(FlatBufferBuilder builder, Offset<PillarGrid> offset) { builder.Finish(offset.Value); }
  public static void FinishSizePrefixedPillarGridBuffer(FlatBufferBuilder builder, Offset<PillarGrid> offset) { builder.FinishSizePrefixed(offset.Value); }
  public PillarGridT UnPack() {
    var _o = new PillarGridT();
    this.UnPackTo(_o);
    return _o;
  }
  /// <summary>
  /// An absent Dimensions unpacks to null, although a new PillarGridT starts with a non-null int3T.
  /// Every absent vector unpacks to an empty list, never null.
  /// </summary>
  public void UnPackTo(PillarGridT _o) {
    _o.Dimensions = this.Dimensions.HasValue ? this.Dimensions.Value.UnPack() : null;
    _o.Coord = new List<float3T>();
    for (var _j = 0; _j < this.CoordLength; ++_j) {_o.Coord.Add(this.Coord(_j).HasValue ? this.Coord(_j).Value.UnPack() : null);}
    _o.ZCorn = new List<float>();
    for (var _j = 0; _j < this.ZCornLength; ++_j) {_o.ZCorn.Add(this.ZCorn(_j));}
    _o.ActNum = new List<bool>();
    for (var _j = 0; _j < this.ActNumLength; ++_j) {_o.ActNum.Add(this.ActNum(_j));}
    _o.Version = this.Version;
    _o.Pillars = new List<PillarT>();
    for (var _j = 0; _j < this.PillarsLength; ++_j) {_o.Pillars.Add(this.Pillars(_j).HasValue ? this.Pillars(_j).Value.UnPack() : null);}
  }
  public static Offset<PillarGrid> Pack(FlatBufferBuilder builder, PillarGridT _o) {
    if (_o == null) return default(Offset<PillarGrid>);
    var _coord = default(VectorOffset);
    if (_o.Coord != null) {
      // Coord entries are inline structs, so they are written straight into the open vector, last
      // element first, each taking 12 bytes.
      StartCoordVector(builder, _o.Coord.Count);
      for (var _j = _o.Coord.Count - 1; _j >= 0; --_j) float3.Pack(builder, _o.Coord[_j]);
      _coord = builder.EndVector();
    }
    var _z_corn = default(VectorOffset);
    if (_o.ZCorn != null) {
      // The list is copied to an array so CreateZCornVector can add values last-to-first. The same
      // holds for ActNum below.
      var __z_corn = _o.ZCorn.ToArray();
      _z_corn = CreateZCornVector(builder, __z_corn);
    }
    var _act_num = default(VectorOffset);
    if (_o.ActNum != null) {
      var __act_num = _o.ActNum.ToArray();
      _act_num = CreateActNumVector(builder, __act_num);
    }
    var _pillars = default(VectorOffset);
    if (_o.Pillars != null) {
      var __pillars = new Offset<Pillar>[_o.Pillars.Count];
      // Each Pillar table is finished, in list order, before its vector and the grid table are
      // started.
      for (var _j = 0; _j < __pillars.Length; ++_j) { __pillars[_j] = Pillar.Pack(builder, _o.Pillars[_j]); }
      _pillars = CreatePillarsVector(builder, __pillars);
    }
    // Dimensions goes in as an object, not an offset, because CreatePillarGrid must write the
    // struct inline once its table is open.
    return CreatePillarGrid(
      builder,
      _o.Dimensions,
      _coord,
      _z_corn,
      _act_num,
      _o.Version,
      _pillars);
  }
}

public class PillarGridT
{
  public Talneto.BaselineZ.Data.Geometry.int3T Dimensions { get; set; }
  public List<Talneto.BaselineZ.Data.Geometry.float3T> Coord { get; set; }
  public List<float> ZCorn { get; set; }
  public List<bool> ActNum { get; set; }
  public int Version { get; set; }
  public List<Talneto.BaselineZ.Data.Geometry.Unity.PillarT> Pillars { get; set; }

  public PillarGridT() {
    // Dimensions starts non-null while every list starts null. A null list packs to an absent
    // field.
    this.Dimensions = new Talneto.BaselineZ.Data.Geometry.int3T();
    this.Coord = null;
    this.ZCorn = null;
    this.ActNum = null;
    this.Version = 1;
    this.Pillars = null;
  }
  public static PillarGridT DeserializeFromBinary(byte[] fbBuffer) {
    return PillarGrid.GetRootAsPillarGrid(new ByteBuffer(fbBuffer)).UnPack();
  }
  public byte[] SerializeToBinary() {
    var fbb = new FlatBufferBuilder(0x10000);
    PillarGrid.FinishPillarGridBuffer(fbb, PillarGrid.Pack(fbb, this));
    return fbb.DataBuffer.ToSizedArray();
  }
}


static public class PillarGridVerify
{
  static public bool Verify(Google.FlatBuffers.Verifier verifier, uint tablePos)
  {
    // Vtable slots 4 through 14 are field ids 0 to 5. Dimensions must be a 12-byte struct aligned
    // to 4, and the three data vectors use element sizes 12, 4 and 1. PillarVerify checks each
    // Pillars table. Every field is optional, so an absent one passes.
    return verifier.VerifyTableStart(tablePos)
      && verifier.VerifyField(tablePos, 4 /*Dimensions*/, 12 /*Talneto.BaselineZ.Data.Geometry.int3*/, 4, false)
      && verifier.VerifyVectorOfData(tablePos, 6 /*Coord*/, 12 /*Talneto.BaselineZ.Data.Geometry.Unity.float3*/, false)
      && verifier.VerifyVectorOfData(tablePos, 8 /*ZCorn*/, 4 /*float*/, false)
      && verifier.VerifyVectorOfData(tablePos, 10 /*ActNum*/, 1 /*bool*/, false)
      && verifier.VerifyField(tablePos, 12 /*Version*/, 4 /*int*/, 4, false)
      && verifier.VerifyVectorOfTables(tablePos, 14 /*Pillars*/, Talneto.BaselineZ.Data.Geometry.Unity.PillarVerify.Verify, false)
      && verifier.VerifyTableEnd(tablePos);
  }
}

}
