/*
 * Holds one integer for each grid axis: I, J and K.
 */
namespace Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;

public record Index3D(int I, int J, int K);
