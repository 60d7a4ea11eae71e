namespace Talneto.BaselineZ.Client.UI.Controls.Optimization
{
    /// <summary>
    /// The survey geometry of a seismic volume shown beside its optimization: line numbering,
    /// the first sample and the sample interval in the given vertical unit, and the line spacings.
    /// </summary>
    public sealed record SeismicVolumeGeometry(
        int InLineFirst,
        int InLineStep,
        int CrossLineFirst,
        int CrossLineStep,
        double First,
        double Interval,
        string Unit,
        double InLineSpacing,
        double CrossLineSpacing);
}
