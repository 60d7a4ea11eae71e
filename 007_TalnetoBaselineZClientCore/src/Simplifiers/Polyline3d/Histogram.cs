/*
 * Collects value counts in Bins and derives summary statistics from them when CalculateStatistics
 * runs. That call first drops invalid bins and reorders the rest by key. It then computes Min,
 * Max, the count-weighted Mean, the bin key nearest that mean, a spread measured around that key,
 * and a range one spread either side of it. Each statistic keeps the sentinel default until a call
 * finds at least one valid bin.
 */
using System.Collections.Generic;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Polyline3d;

public class Histogram
{
    public Dictionary<double, int> Bins { get; private set; }

    public double Min { get; private set; } = Undef;

    public double Max { get; private set; } = Undef;

    public double Mean { get; private set; } = Undef;

    public double Stdev { get; private set; } = Undef;

    public double MeanBin { get; private set; } = Undef;

    public double MinClipped { get; set; } = Undef;

    public double MaxClipped { get; set; } = Undef;

    /// <summary>
    /// Sentinel for unset statistics; any bin keyed by this value is dropped as invalid, as is any
    /// bin with a count of zero or less.
    /// </summary>
    private const double Undef = -999.25;

    public Histogram()
    {
        Bins = new Dictionary<double, int>();
    }

    public void CalculateStatistics()
    {
        Sort();

        // With no valid bins, every statistic keeps its current value.
        if (Bins.Keys.Count == 0)
        {
            return;
        }

        CalculateMin();
        CalculateMax();
        CalculateMean();
        CalculateStdev();
        CalculateClipped();
    }

    private void Sort()
    {
        Bins = Bins
            .Where(pair => IsValidValue(pair.Key, pair.Value))
            .OrderBy(x => x.Key)
            .ToDictionary(pair => pair.Key, pair => pair.Value);
    }

    private void CalculateMin()
    {
        Min = Bins.Keys.Min();
    }

    private void CalculateMax()
    {
        Max = Bins.Keys.Max();
    }

    private void CalculateMean()
    {
        // Example: bins {1:1, 2:2, 4:1} give Mean = (1 + 4 + 4) / 4 = 2.25, and the nearest key,
        // 2, becomes MeanBin.
        double w = 0;
        double z = 0;
        foreach (double val in Bins.Keys)
        {
            w += (val * Bins[val]);
            z += Bins[val];
        }
        Mean = w / z;

        // Update the MeanBin
        double diff = 10000000000;
        double meanBin = 0;

        foreach (double val in Bins.Keys)
        {
            double newDiff = Math.Abs(val - Mean);
            // The strict comparison keeps the first key met when two keys are equally near the
            // mean.
            if (newDiff < diff)
            {
                meanBin = val;
                diff = newDiff;
            }
        }

        MeanBin = meanBin;
    }

    private void CalculateStdev()
    {
        double w = 0;
        double z = 0;
        foreach (double val in Bins.Keys)
        {
            // Deviation is taken from MeanBin, not Mean; for the example bins this gives sqrt((1 +
            // 0 + 4) / 4) ≈ 1.118.
            w += Math.Pow(val - MeanBin, 2) * Bins[val];
            z += Bins[val];
        }

        Stdev = Math.Sqrt(w / z);
    }

    private void CalculateClipped()
    {
        int nrStd = 1;
        MinClipped = (float)(MeanBin - (nrStd * Stdev));
        MaxClipped = (float)(MeanBin + (nrStd * Stdev));
    }

    private bool IsValidValue(double bin, int amount)
    {
        return Math.Abs(bin - Undef) > double.Epsilon && amount > 0;
    }
}
