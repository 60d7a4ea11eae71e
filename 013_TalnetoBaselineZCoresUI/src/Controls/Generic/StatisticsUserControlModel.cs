/*
 * Holds the value statistics of a CT volume for the statistics control, and each property raises a
 * change so the bound text updates.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

/// <summary>
/// The value statistics of a CT volume as its histogram gives them.
/// </summary>
public class StatisticsUserControlModel : DynamicBase
{
    public int Min { get => GetOrDefault(0); set => RaiseAndSetIfChanged(value); }
    public int Max { get => GetOrDefault(0); set => RaiseAndSetIfChanged(value); }
    public double Mean { get => GetOrDefault(0.0d); set => RaiseAndSetIfChanged(value); }
    public double StandardDeviation { get => GetOrDefault(0.0d); set => RaiseAndSetIfChanged(value); }
    /// <summary>
    /// Count is a long, so a volume with more values than an int holds (above 2,147,483,647) still
    /// counts correctly.
    /// </summary>
    public long Count { get => GetOrDefault(0L); set => RaiseAndSetIfChanged(value); }

    /// <summary>
    /// Each call overwrites all five values from the given histogram; a null histogram throws at
    /// the first read.
    /// </summary>
    public void Reconcile(Histogram histogram)
    {
        Min = histogram.Min;
        Max = histogram.Max;
        Mean = histogram.Mean;
        StandardDeviation = histogram.StandardDeviation;
        Count = histogram.Count;
    }
}
