using System.Reactive.Disposables;
using Talneto.BaselineZ.Cores.UI.Controls.Converters;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

/// <summary>
/// (Image statistics after UserControl View Controller)
/// </summary>
public partial class ImageStatisticsAfterUserControl
{
    /// <summary>
    /// Initializes a new instance of the <see cref="ImageStatisticsAfterUserControl" /> class.
    /// </summary>
    public ImageStatisticsAfterUserControl()
    {
        InitializeComponent();

        // Bindings are created on each activation and disposed on deactivation, so a detached
        // control stops following the view model.
        this.WhenActivated(disposableRegistration =>
        {
            // View up binding
            this.OneWayBind(ViewModel,
                            viewModel => viewModel.TotalDiskSpace,
                            view => view.TotalDiskSpace.Text,
                            new LongBytesToStringMBytesConverter())
                .DisposeWith(disposableRegistration);

            // SizeReduction is a double shown as text by its converter. TotalDiskSpace is a long
            // byte count shown by the bytes-to-megabytes converter.
            this.OneWayBind(ViewModel,
                            viewModel => viewModel.SizeReduction,
                            view => view.SizeReduction.Text,
                            new DoubleToStringConverter())
                .DisposeWith(disposableRegistration);
        });
    }
}

/// <summary>
/// Providing the base of Reactive UserControl allowing for WPF data binding.
/// </summary>
public class ImageStatisticsAfterUserControlBase : ReactiveUserControl<ImageStatisticsAfterUserControlModel>
{
}
