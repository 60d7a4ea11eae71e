using System.Reactive.Disposables;
using Talneto.BaselineZ.Cores.UI.Controls.Converters;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

/// <summary>
/// (Image statistics UserControl View Controller)
/// </summary>
public partial class ImageStatisticsUserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ImageStatisticsUserControl" /> class.
    /// </summary>
    public ImageStatisticsUserControl()
    {
        InitializeComponent();

        // Bindings live only while the control is active and are disposed on deactivation.
        this.WhenActivated(disposableRegistration =>
        {
            // View up binding
            this.OneWayBind(ViewModel,
                            viewModel => viewModel.NumberOfImages,
                            view => view.NumberOfImages.Text)
                .DisposeWith(disposableRegistration);

            // TotalDiskSpace is a byte count formatted by the bytes-to-megabytes converter.
            // NumberOfImages above has no converter and relies on the default conversion to text.
            this.OneWayBind(ViewModel,
                            viewModel => viewModel.TotalDiskSpace,
                            view => view.TotalDiskSpace.Text,
                            new LongBytesToStringMBytesConverter())
                .DisposeWith(disposableRegistration);
        });
    }
}

/// <summary>
/// Providing the base of Reactive UserControl allowing for WPF data binding.
/// </summary>
public class ImageStatisticsUserControlBase : ReactiveUserControl<ImageStatisticsUserControlModel>
{
}
