/*
 * Pairs a LogIndexType tag with an untyped payload object and packs it into the union offset that
 * LogIndex.Pack stores.
 */
using Google.FlatBuffers;

namespace Talneto.BaselineZ.Data.Domain;
public class LogIndexTypeUnion {
  public LogIndexType Type { get; set; }
  public object Value { get; set; }

  public LogIndexTypeUnion() {
    this.Type = LogIndexType.NONE;
    this.Value = null;
  }

  /// <summary>
  /// Uses as, so a Value of the wrong class yields null instead of throwing.
  /// </summary>
  public T As<T>() where T : class { return this.Value as T; }
  public MDIndexT AsMDIndex() { return this.As<MDIndexT>(); }
  public static LogIndexTypeUnion FromMDIndex(MDIndexT _mdindex) {
    return new LogIndexTypeUnion { Type = LogIndexType.MDIndex, Value = _mdindex, };
  }
  public StepSizeT AsStepSize() { return this.As<StepSizeT>(); }
  public static LogIndexTypeUnion FromStepSize(StepSizeT _stepsize) {
    return new LogIndexTypeUnion { Type = LogIndexType.StepSize, Value = _stepsize, };
  }

  /// <summary>
  /// NONE and unknown tags return 0. A tag whose Value is the wrong class packs a null object,
  /// which also gives 0.
  /// </summary>
  public static int Pack(FlatBufferBuilder builder, LogIndexTypeUnion _o) {
    switch (_o.Type) {
      default: return 0;
      case LogIndexType.MDIndex: return MDIndex.Pack(builder, _o.AsMDIndex()).Value;
      case LogIndexType.StepSize: return StepSize.Pack(builder, _o.AsStepSize()).Value;
    }
  }
}
