/*
 * Pairs a grid name with its cell counts along I, J and K.
 */
namespace Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;

public record Grid3DSimplifierData(string Name, Index3D NumberOfCells);
