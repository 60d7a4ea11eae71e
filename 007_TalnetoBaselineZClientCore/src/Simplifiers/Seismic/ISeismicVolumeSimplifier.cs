/*
 * Exposes a seismic volume simplifier's start, end, upscale, step and upscaled-length values for
 * the cross-line, in-line and trace axes. It also gives storage, file, domain and inversion
 * details and its settings.
 */
namespace Talneto.BaselineZ.Client.Core.Simplifiers.Seismic
{
	public interface ISeismicVolumeSimplifier
	{
		int StartCrossLine { get; }
		int StartInLine { get; }
		int StartTrace { get; }

		int EndCrossLine { get; }
		int EndInLine { get; }
		int EndTrace { get; }

		int UpscaleCrossLine { get; }
		int UpscaleInLine { get; }
		int UpscaleTrace { get; }

		int StepsCrossLine { get; }
		int StepsInLine { get; }
		int StepsTrace { get; }

		double LengthCrossLineUpscaled { get; }
		double LengthInLineUpscaled { get; }
		double LengthTraceUpscaled { get; }

		string StorageTypeConvert { get; }

		bool IsInverted { get; }

		string FileName { get; }

		double DomainFactor { get; }

		SeismicVolumeSimplifierSettings Settings { get; }

		/// <summary>
		/// IsInverted has no setter, so it is changed only through this method.
		/// </summary>
		void SetIsInverted(bool isInverted);

		bool HasUpscalingValues();
	}
}
