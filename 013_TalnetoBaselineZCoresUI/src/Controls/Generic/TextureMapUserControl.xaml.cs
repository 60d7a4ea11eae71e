using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using ReactiveUI;
using System.Windows.Media;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public class TextureMapUserControlModel : DynamicBase
{
    /// <summary>
    /// Both images default to null until a caller sets them; each setter raises change notification
    /// only when the value differs.
    /// </summary>
    public ImageSource? ImageSource { get => GetOrDefault<ImageSource?>(null); set => RaiseAndSetIfChanged(value); }
    public ImageSource? MappingImageSource { get => GetOrDefault<ImageSource?>(null); set => RaiseAndSetIfChanged(value); }
    public float MaxValueNormalized { get => GetOrDefault(0f); set => RaiseAndSetIfChanged(value); }
    public float MinValueNormalized { get => GetOrDefault(0f); set => RaiseAndSetIfChanged(value); }
    /// <summary>
    /// Defaults to 1 so that multiplying the viewer height by it leaves the height unchanged until
    /// a scale is set.
    /// </summary>
    public double ScaleY { get => GetOrDefault(1d); set => RaiseAndSetIfChanged(value); }
}
