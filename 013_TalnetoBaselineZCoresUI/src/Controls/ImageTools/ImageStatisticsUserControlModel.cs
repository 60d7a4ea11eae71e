using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

/// <summary>
/// ImageStatisticsUserControlModel (Image statistics for export Image Tools screen) 
/// The domain for ImageStatisticsUserControl.
/// </summary>
public class ImageStatisticsUserControlModel : DynamicBase
{
    /// <summary>
    /// Gets the number of images.
    /// </summary>
    /// <value>
    /// The number of images.
    /// </value>
    public int NumberOfImages
    {
        // Defaults to zero. Nothing here keeps the count consistent with TotalDiskSpace.
        get { return GetOrDefault(0); }
        set { RaiseAndSetIfChanged(value); }
    }

    /// <summary>
    /// Return the total disk space of the images.
    /// </summary>
    /// <value> The total disk space in bytes. </value>
    public long TotalDiskSpace
    {
        // A long holds byte totals above int.MaxValue, which is about 2 GiB.
        get { return GetOrDefault(0l); }
        set { RaiseAndSetIfChanged(value); }
    }
}
