/*
 * Exposes the picture for ImageBrowserUserControl as a nullable ImageSource with change
 * notification.
 */
using System.Windows.Media;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

public class ImageBrowserUserControlModel : Client.Infrastructure.Dynamic.DynamicBase
{
    public ImageSource? ImageSource
    {
        get => GetOrDefault<ImageSource?>();
        set => RaiseAndSetIfChanged(value);
    }
}
