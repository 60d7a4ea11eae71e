namespace Talneto.BaselineZ.Client.Core.Simplifiers.Surface
{
	/// <summary>
	/// I/J ranges and upscale factors for a surface export; UseIndex decides whether a node is
	/// kept.
	/// </summary>
	public interface ISurfaceSimplifier
	{
		int StartI { get; }
		int StartJ { get; }

		int EndI { get; }
		int EndJ { get; }

		int UpscaleI { get; }
		int UpscaleJ { get; }

		int StepsI { get; }
		int StepsJ { get; }

		void GetUpscalingFactors();

		bool UseIndex(int i, int j);

		SurfaceSimplifierSettings Settings { get; }
	}
}
