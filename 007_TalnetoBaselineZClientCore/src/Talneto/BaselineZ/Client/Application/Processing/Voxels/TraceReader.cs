namespace Talneto.BaselineZ.Client.Application.Processing.Voxels;

/// <summary>
/// Reads the samples of the trace at a grid position (0-based inline and crossline indices) into
/// <paramref name="samples"/>; an absent trace is filled with NaN.
/// </summary>
public delegate void TraceReader(int inLine, int crossLine, float[] samples);
