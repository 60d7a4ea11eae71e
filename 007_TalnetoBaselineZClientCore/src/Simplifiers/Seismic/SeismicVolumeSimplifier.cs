/*
 * Tracks a seismic volume's index ranges, per-axis upscale factors and sample spacings. From these
 * it derives how many samples each axis keeps after upscaling and the physical extent those
 * samples span. Callers run Init, then Set to apply stored settings, then SetSizes. Init and Set
 * each recompute the step counts, while the upscaled lengths change only in SetSizes.
 * SetIsInverted swaps values that are already computed, so a later CalculateStepDimensions or
 * SetSizes call overwrites the swap.
 */
namespace Talneto.BaselineZ.Client.Core.Simplifiers.Seismic;

internal sealed class SeismicVolumeSimplifier : ISeismicVolumeSimplifier
{
    public string Name { get; set; }

    public int StartCrossLine { get; private set; }

    public int StartInLine { get; private set; }

    public int StartTrace { get; private set; }

    public int EndCrossLine { get; private set; }

    public int EndInLine { get; private set; }

    public int EndTrace { get; private set; }

    /// <summary>
    /// Upscale factors start at 1, so Init alone yields full-resolution step counts; a factor of 0
    /// makes CalculateStepDimensions divide by zero.
    /// </summary>
    public int UpscaleCrossLine { get; private set; } = 1;

    public int UpscaleInLine { get; private set; } = 1;

    public int UpscaleTrace { get; private set; } = 1;

    public string StorageTypeConvert { get; private set; }

    public double LengthCrossLine { get; private set; }

    public double LengthInLine { get; private set; }

    public double LengthTrace { get; private set; }

    public double DomainFactor { get; private set; }

    public int StepsCrossLine { get; private set; }

    public int StepsInLine { get; private set; }

    public int StepsTrace { get; private set; }

    public double LengthCrossLineUpscaled { get; private set; }

    public double LengthInLineUpscaled { get; private set; }

    public double LengthTraceUpscaled { get; private set; }

    public bool IsInverted { get; private set; }

    public string FileName { get; private set; }

    public SeismicVolumeSimplifierSettings Settings { get; private set; }

    public void Init(
        string name,
        int startCrossLine,
        int startInLine,
        int startTrace,
        int endCrossLine,
        int endInLine,
        int endTrace,
        double lengthCrossLine,
        double lengthInLine,
        double lengthTrace,
        double domainFactor)
    {
        Name = name;

        StartCrossLine = startCrossLine;
        StartInLine = startInLine;
        StartTrace = startTrace;

        EndCrossLine = endCrossLine;
        EndInLine = endInLine;
        EndTrace = endTrace;

        LengthCrossLine = lengthCrossLine;
        LengthInLine = lengthInLine;
        LengthTrace = lengthTrace;

        DomainFactor = domainFactor;

        StorageTypeConvert = "No conversion";

        CalculateStepDimensions();
    }

    public void Set(SeismicVolumeSimplifierSettings storage)
    {
        Settings = storage;

        // A null argument only clears Settings; the ranges, factors and StorageTypeConvert keep
        // their current values.
        if (storage is null)
        {
            return;
        }

        StartCrossLine = storage.StartI;
        StartInLine = storage.StartJ;
        StartTrace = storage.StartK;

        EndCrossLine = storage.EndI;
        EndInLine = storage.EndJ;
        EndTrace = storage.EndK;

        UpscaleCrossLine = storage.UpscaleI;
        UpscaleInLine = storage.UpscaleJ;
        UpscaleTrace = storage.UpscaleK;

        StorageTypeConvert = storage.StorageTypeConvert;

        CalculateStepDimensions();
    }

    /// <summary>
    /// Counts the samples taken every Upscale indices from Start, then adds one when the last
    /// sample falls a full step or more short of End. Example: a range of 0..9 with factor 3 gives
    /// 10 / 3 = 3, with the last sample at 6 and a remainder of 3 ≥ 3, so 4 steps (0, 3, 6, 9).
    /// With factor 4 it gives 2, with the last sample at 4 and a remainder of 5, so 3 steps (0, 4,
    /// 8).
    /// </summary>
    public void CalculateStepDimensions()
    {
        StepsCrossLine = ((EndCrossLine - StartCrossLine) + 1) / UpscaleCrossLine;
        StepsInLine = ((EndInLine - StartInLine) + 1) / UpscaleInLine;
        StepsTrace = ((EndTrace - StartTrace) + 1) / UpscaleTrace;

        var lastSampled = (StepsCrossLine - 1) * UpscaleCrossLine;
        var remaining = (EndCrossLine - StartCrossLine) - lastSampled;
        StepsCrossLine += remaining >= UpscaleCrossLine ? 1 : 0;

        lastSampled = (StepsInLine - 1) * UpscaleInLine;
        remaining = (EndInLine - StartInLine) - lastSampled;
        StepsInLine += remaining >= UpscaleInLine ? 1 : 0;

        lastSampled = (StepsTrace - 1) * UpscaleTrace;
        remaining = (EndTrace - StartTrace) - lastSampled;
        StepsTrace += remaining >= UpscaleTrace ? 1 : 0;
    }

    /// <summary>
    /// Extent from the first to the last kept sample in world units; the trace length is also
    /// scaled by DomainFactor. Example: 4 steps with spacing 12.5 and factor 3 give 3 × 12.5 × 3 =
    /// 112.5.
    /// </summary>
    public void SetSizes()
    {
        LengthCrossLineUpscaled = (StepsCrossLine - 1) * LengthCrossLine * UpscaleCrossLine;
        LengthInLineUpscaled = (StepsInLine - 1) * LengthInLine * UpscaleInLine;
        LengthTraceUpscaled = (StepsTrace - 1) * LengthTrace * UpscaleTrace * DomainFactor;
    }

    public void SetIsInverted(bool isInverted)
    {
        IsInverted = isInverted;

        // Each call with true swaps again, so two such calls restore the original order; false
        // swaps nothing.
        if (isInverted)
        {
            (StepsCrossLine, StepsInLine) = (StepsInLine, StepsCrossLine);
            (LengthCrossLineUpscaled, LengthInLineUpscaled) = (LengthInLineUpscaled, LengthCrossLineUpscaled);
        }
    }

    /// <summary>
    /// True when any axis keeps fewer samples than it has indices.
    /// </summary>
    public bool HasUpscalingValues()
    {
        return UpscaleCrossLine > 1 || UpscaleInLine > 1 || UpscaleTrace > 1;
    }
}
