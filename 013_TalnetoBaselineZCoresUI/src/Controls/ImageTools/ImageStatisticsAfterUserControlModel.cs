using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

/// <summary>
/// ImageStatisticsAfterUserControlModel (Image statistics for export Image Tools screen). 
/// The domain for ImageStatisticsAfterUserControl.
/// </summary>
public class ImageStatisticsAfterUserControlModel : DynamicBase
{
    /// <summary>
    /// Gets the total disk space.
    /// </summary>
    public long TotalDiskSpace
    {
        // Both values default to zero and are not clamped here, so the panel shows zero until a
        // result is assigned.
        get { return GetOrDefault(0l); }
        set { RaiseAndSetIfChanged(value); }
    }

    /// <summary>
    /// Gets the size reduction.
    /// </summary>
    public double SizeReduction
    {
        get { return GetOrDefault(0d); }
        set { RaiseAndSetIfChanged(value); }
    }
}
