/*
 * Exposes a 3D grid simplifier's start, end, upscale and step values for the I, J and K axes, plus
 * its settings and a faulted-export check.
 */
namespace Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D
{
	public interface IGrid3DSimplifier
	{
		int StartI { get; }
		int StartJ { get; }
		int StartK { get; }

		int EndI { get; }
		int EndJ { get; }
		int EndK { get; }

		int UpscaleI { get; }
		int UpscaleJ { get; }
		int UpscaleK { get; }

		int StepsI { get; }
		int StepsJ { get; }
		int StepsK { get; }

		bool IsFaultedExportAllowed();
		Grid3DSimplifierSettings Settings { get; }
	}
}
