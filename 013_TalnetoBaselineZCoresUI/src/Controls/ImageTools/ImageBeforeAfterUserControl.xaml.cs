/*
 * Shows a before-and-after summary of an image conversion: the width, height and file size of the
 * original and converted image, plus the size reduction. Each figure is read from
 * ImageBeforeAfterUserControlModel and pushed one way into a text element. The bindings exist only
 * while the view is active.
 */
using System.Reactive.Disposables;
using System.Windows;

using Talneto.BaselineZ.Cores.UI.Controls.Converters;

using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

/// <summary>
/// Closes ReactiveUserControl over the model type, so the XAML-declared partial class below has a
/// non-generic base to name.
/// </summary>
public class ImageBeforeAfterUserControlBase : ReactiveUserControl<ImageBeforeAfterUserControlModel>;

/// <summary>
/// ImageBeforeAfterUserControl.xaml 的交互逻辑
/// </summary>
public partial class ImageBeforeAfterUserControl : ImageBeforeAfterUserControlBase
{
    public ImageBeforeAfterUserControl()
    {
        InitializeComponent();

        // Each of the seven bindings is registered with disposableRegistration, so they are
        // removed when the view deactivates and rebuilt on the next activation.
        this.WhenActivated(disposableRegistration =>
        {
            this.OneWayBind(ViewModel, viewModel => viewModel.WidthCurrent, view => view.WidthCurrent.Text, null, new IntToStringConverter())
                .DisposeWith(disposableRegistration);

            this.OneWayBind(ViewModel, viewModel => viewModel.HeightCurrent, view => view.HeightCurrent.Text, null, new IntToStringConverter())
                .DisposeWith(disposableRegistration);

            this.OneWayBind(ViewModel, viewModel => viewModel.FileSizeCurrent, view => view.FileSizeCurrent.Text, null, new LongBytesToStringMBytesConverter())
                .DisposeWith(disposableRegistration);
            
            this.OneWayBind(ViewModel, viewModel => viewModel.WidthAfter, view => view.WidthAfter.Text, null, new IntToStringConverter())
                .DisposeWith(disposableRegistration);
            
            this.OneWayBind(ViewModel, viewModel => viewModel.HeightAfter, view => view.HeightAfter.Text, null, new IntToStringConverter())
                .DisposeWith(disposableRegistration);
            
            this.OneWayBind(ViewModel, viewModel => viewModel.FileSizeAfter, view => view.FileSizeAfter.Text, null, new LongBytesToStringMBytesConverter())
                .DisposeWith(disposableRegistration);

            // SizeReduction is a ratio, not a byte count, so it goes through
            // DoubleToStringConverter rather than the byte converter used for the two file sizes.
            this.OneWayBind(ViewModel, viewModel => viewModel.SizeReduction, view => view.SizeReduction.Text, null, new DoubleToStringConverter())
                .DisposeWith(disposableRegistration);
        });
    }
}
