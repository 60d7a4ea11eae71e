/*
 * Stores a list of doubles as one FlatBuffers vector field and converts it to and from MDIndexT.
 * Writers first build the vector with a Create*Vector helper or StartMdsVector, then pass its
 * offset to CreateMDIndex. Pack does both steps from an MDIndexT. Readers use Mds, MdsLength, or
 * the span and array views. MDIndexVerify checks the vector's bounds within the buffer.
 */
using System;
using System.Collections.Generic;
using Google.FlatBuffers;

namespace Talneto.BaselineZ.Data.Domain;

public struct MDIndex : IFlatbufferObject {
  private Table __p;
  /// <summary>Barebones IFlatbufferObject member, provides direct access to the underlying byte buffer.</summary>
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static void ValidateVersion() { FlatBufferConstants.FLATBUFFERS_25_2_10(); }
  public static MDIndex GetRootAsMDIndex(ByteBuffer _bb) { return GetRootAsMDIndex(_bb, new MDIndex()); }
  public static MDIndex GetRootAsMDIndex(ByteBuffer _bb, MDIndex obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p = new Table(_i, _bb); }
  public MDIndex __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// The field offset leads to the vector, whose elements start after its length prefix. Element j
  /// sits j * 8 bytes from there, so j must stay below MdsLength. An absent field reads as 0.
  /// </summary>
  public double Mds(int j) { int o = __p.__offset(4); return o != 0 ? __p.bb.GetDouble(__p.__vector(o) + j * 8) : (double)0; }
  public int MdsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  public Span<double> GetMdsBytes() { return __p.__vector_as_span<double>(4, 8); }
  public double[] GetMdsArray() { return __p.__vector_as_array<double>(4); }

  public static Offset<Domain.MDIndex> CreateMDIndex(FlatBufferBuilder builder,
      VectorOffset mdsOffset = default(VectorOffset)) {
    builder.StartTable(1);
    MDIndex.AddMds(builder, mdsOffset);
    return MDIndex.EndMDIndex(builder);
  }

  public static void StartMDIndex(FlatBufferBuilder builder) { builder.StartTable(1); }
  public static void AddMds(FlatBufferBuilder builder, VectorOffset mdsOffset) { builder.AddOffset(0, mdsOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so adding from the last element down leaves data[0] first.
  /// For example, {1.5, 2.5} adds 2.5 and then 1.5.
  /// </summary>
  public static VectorOffset CreateMdsVector(FlatBufferBuilder builder, double[] data) { builder.StartVector(8, data.Length, 8); for (int i = data.Length - 1; i >= 0; i--) builder.AddDouble(data[i]); return builder.EndVector(); }
  public static VectorOffset CreateMdsVectorBlock(FlatBufferBuilder builder, double[] data) { builder.StartVector(8, data.Length, 8); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateMdsVectorBlock(FlatBufferBuilder builder, ArraySegment<double> data) { builder.StartVector(8, data.Count, 8); builder.Add(data); return builder.EndVector(); }
  public static VectorOffset CreateMdsVectorBlock(FlatBufferBuilder builder, IntPtr dataPtr, int sizeInBytes) { builder.StartVector(1, sizeInBytes, 1); builder.Add<double>(dataPtr, sizeInBytes); return builder.EndVector(); }
  /// <summary>
  /// Callers then add numElems doubles in reverse order and close the vector with
  /// builder.EndVector.
  /// </summary>
  public static void StartMdsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 8); }
  public static Offset<Domain.MDIndex> EndMDIndex(FlatBufferBuilder builder) {
    int o = builder.EndTable();
    return new Offset<Domain.MDIndex>(o);
  }
  public MDIndexT UnPack() {
    var _o = new MDIndexT();
    this.UnPackTo(_o);
    return _o;
  }
  public void UnPackTo(MDIndexT _o) {
    _o.Mds = new List<double>();
    for (var _j = 0; _j < this.MdsLength; ++_j) {_o.Mds.Add(this.Mds(_j));}
  }
  public static Offset<Domain.MDIndex> Pack(FlatBufferBuilder builder, MDIndexT _o) {
    if (_o == null) return default(Offset<Domain.MDIndex>);
    var _mds = default(VectorOffset);
    // A null list leaves the offset at 0, so the field is omitted. An empty list still writes a
    // zero-length vector. Both unpack to an empty, non-null list.
    if (_o.Mds != null) {
      var __mds = _o.Mds.ToArray();
      _mds = CreateMdsVector(builder, __mds);
    }
    return CreateMDIndex(
      builder,
      _mds);
  }
}

public class MDIndexT {
  public List<double> Mds { get; set; }

  public MDIndexT() {
    this.Mds = null;
  }
}

public static class MDIndexVerify
{
  static public bool Verify(Google.FlatBuffers.Verifier verifier, uint tablePos)
  {
    // Mds is checked as an optional vector of 8-byte elements, so a table without it passes.
    return verifier.VerifyTableStart(tablePos)
      && verifier.VerifyVectorOfData(tablePos, 4 /*Mds*/, 8 /*double*/, false)
      && verifier.VerifyTableEnd(tablePos);
  }
}
