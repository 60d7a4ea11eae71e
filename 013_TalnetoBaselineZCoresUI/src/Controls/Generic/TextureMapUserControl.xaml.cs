/*
 * Pairs a reactive view model that holds an image, a mapping image, a normalized value range and a
 * vertical scale with a view that pushes those values one-way into its image viewer, threshold
 * effect and ImageScale element. The bindings exist only while the view is activated.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Windows.Media;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public class TextureMapUserControlModel : DynamicBase
{
    public ImageSource? ImageSource { get => GetOrDefault<ImageSource?>(null); set => RaiseAndSetIfChanged(value); }
    public ImageSource? MappingImageSource { get => GetOrDefault<ImageSource?>(null); set => RaiseAndSetIfChanged(value); }
    /// <summary>
    /// Both bounds default to 0, so until a caller sets them the minimum and maximum are equal.
    /// </summary>
    public float MaxValueNormalized { get => GetOrDefault(0f); set => RaiseAndSetIfChanged(value); }
    public float MinValueNormalized { get => GetOrDefault(0f); set => RaiseAndSetIfChanged(value); }
    /// <summary>
    /// The default of 1 leaves the image at its natural height.
    /// </summary>
    public double ScaleY { get => GetOrDefault(1d); set => RaiseAndSetIfChanged(value); }
}

public class TextureMapUserControlBase : ReactiveUserControl<TextureMapUserControlModel>;

/// <summary>
/// Shows ImageSource through the threshold shader, which maps values between the normalized
/// minimum and maximum onto the colour set image; ScaleY stretches the image vertically.
/// </summary>
public partial class TextureMapUserControl : TextureMapUserControlBase
{
    public TextureMapUserControl()
    {
        InitializeComponent();

        // Bindings are created on activation and disposed on deactivation, so a detached view
        // stops tracking its view model.
        this.WhenActivated(disposables =>
        {
            this.OneWayBind(ViewModel, vm => vm.ImageSource, v => v.ImageViewer.Source).DisposeWith(disposables);
            // MappingTexture takes a Brush, so the image is wrapped in an ImageBrush, and a null
            // image passes through as null instead of becoming an empty brush.
            this.OneWayBind(ViewModel, vm => vm.MappingImageSource, v => v.ThresholdEffect.MappingTexture,
                x => x == null ? null : (Brush)new ImageBrush(x)).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.MinValueNormalized, v => v.ThresholdEffect.MinNormalized).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.MaxValueNormalized, v => v.ThresholdEffect.MaxNormalized).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.ScaleY, v => v.ImageScale.ScaleY).DisposeWith(disposables);
        });
    }
}
