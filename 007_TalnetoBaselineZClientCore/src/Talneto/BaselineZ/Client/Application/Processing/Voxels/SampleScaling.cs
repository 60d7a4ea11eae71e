namespace Talneto.BaselineZ.Client.Application.Processing.Voxels;

/// <summary>
/// Maps float samples linearly from their range [minimum, maximum] onto the range of an integer
/// type. The type's smallest value is left out: it marks an absent sample.
/// </summary>
public sealed class SampleScaling
{
    public SampleScaling(double minimum, double maximum)
    {
        Minimum = minimum;
        Maximum = maximum;
    }

    public double Minimum { get; }

    public double Maximum { get; }

    public sbyte ToSByte(float sample) => (sbyte)Scale(sample, sbyte.MinValue + 1, sbyte.MaxValue);

    public short ToShort(float sample) => (short)Scale(sample, short.MinValue + 1, short.MaxValue);

    public int ToInt(float sample) => (int)Scale(sample, int.MinValue + 1, int.MaxValue);

    /// <summary>
    /// The sample's place in the range, from <paramref name="low"/> to <paramref name="high"/>;
    /// an empty range puts every sample at <paramref name="low"/>.
    /// </summary>
    private double Scale(float sample, double low, double high)
    {
        var width = Maximum - Minimum;
        var fraction = width > 0 ? Math.Clamp((sample - Minimum) / width, 0, 1) : 0;
        return Math.Round(low + fraction * (high - low));
    }
}
