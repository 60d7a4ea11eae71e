using System;
using System.Collections.Generic;
using System.Linq;

namespace Talneto.BaselineZ.Cores.UI.Dtos;

/// <summary>
/// Value histogram of a CT volume with its display settings: the counted range (Min..Max), the
/// clipping range and brightness and contrast.
/// </summary>
public class Histogram
{
    public Histogram()
    {
        // One bin per possible 16-bit value, so callers can add to any value directly.
        for (int value = 0; value <= ushort.MaxValue; value++)
        {
            Bins[value] = 0;
        }
    }

    /// <summary>
    /// Copies the settings and the counts.
    /// </summary>
    public Histogram(Histogram source)
    {
        Bins = new Dictionary<int, int>(source.Bins);
        Undef = source.Undef;
        MaxValue = source.MaxValue;
        Min = source.Min;
        Max = source.Max;
        Mean = source.Mean;
        StandardDeviation = source.StandardDeviation;
        Count = source.Count;
        MinClipped = source.MinClipped;
        MaxClipped = source.MaxClipped;
        Brightness = source.Brightness;
        Contrast = source.Contrast;
        UseClipping = source.UseClipping;
    }

    /// <summary>
    /// Number of voxels per value.
    /// </summary>
    public Dictionary<int, int> Bins { get; } = new();
    public ushort Undef { get; set; }
    public ushort MaxValue { get; set; } = ushort.MaxValue;
    public int Min { get; set; }
    public int Max { get; set; }
    public double Mean { get; set; }
    public double StandardDeviation { get; set; }
    public long Count { get; set; }
    public double MinClipped { get; set; }
    public double MaxClipped { get; set; }
    public double Brightness { get; set; }
    public double Contrast { get; set; }
    public bool UseClipping { get; set; }

    /// <summary>
    /// Works out Min, Max, Mean, StandardDeviation and Count from the bins. The first time
    /// (initialized false) the clipping range is set to the whole counted range.
    /// </summary>
    public void CalculateStatistics(bool initialized)
    {
        var filled = Bins.Where(x => x.Value > 0).ToList();
        if (filled.Count == 0)
        {
            Min = Max = 0;
            Mean = StandardDeviation = 0;
            Count = 0;
        }
        else
        {
            Min = filled.Min(x => x.Key);
            Max = filled.Max(x => x.Key);
            Count = filled.Sum(x => (long)x.Value);
            Mean = filled.Sum(x => (double)x.Key * x.Value) / Count;
            var mean = Mean;
            StandardDeviation = Math.Sqrt(filled.Sum(x => (x.Key - mean) * (x.Key - mean) * x.Value) / Count);
        }

        if (!initialized)
        {
            MinClipped = Min;
            MaxClipped = Max;
        }
    }

    /// <summary>
    /// Groups the values from Min to Max into binCount equal groups, keyed by the first value of
    /// each group, with the summed counts as values.
    /// </summary>
    public Dictionary<int, int> GetBins(int binCount)
    {
        var result = new Dictionary<int, int>();
        var width = Math.Max(1, (int)Math.Ceiling((Max - Min + 1) / (double)binCount));
        for (int start = Min; start <= Max; start += width)
        {
            var count = 0;
            for (int value = start; value < start + width && value <= Max; value++)
            {
                if (Bins.TryGetValue(value, out var binCount1))
                    count += binCount1;
            }
            result[start] = count;
        }
        return result;
    }
}
