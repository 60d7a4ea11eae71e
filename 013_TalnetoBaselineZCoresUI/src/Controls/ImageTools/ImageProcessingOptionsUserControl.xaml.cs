/*
 * Binds the image processing options panel to ImageProcessingOptionsUserControlModel. Selections,
 * resize, quality, transparency, trimming and the color picker toggle are two-way, so user edits
 * flow back into the model. The option lists and the background swatch are one-way. The selected
 * compression method also decides which inputs are enabled. All bindings are created on activation
 * and disposed on deactivation.
 */
using System.Reactive.Disposables;
using System.Windows;

using Talneto.BaselineZ.Cores.UI.Controls.Converters;
using Talneto.BaselineZ.Cores.UI.Utils;

using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

public class ImageProcessingOptionsUserControlBase : ReactiveUserControl<ImageProcessingOptionsUserControlModel>;

/// <summary>
/// ImageProcessingOptionsUserControl.xaml 的交互逻辑
/// </summary>
public partial class ImageProcessingOptionsUserControl : ImageProcessingOptionsUserControlBase
{
    public ImageProcessingOptionsUserControl()
    {
        InitializeComponent();

        this.WhenActivated(disposableRegistration =>
        {
            this.OneWayBind(ViewModel, viewModel => viewModel.CompressionMethodOptions, view => view.MethodOptions.ItemsSource)
                .DisposeWith(disposableRegistration);

            this.Bind(ViewModel, viewModel => viewModel.SelectedCompressionMethod, view => view.MethodOptions.SelectedValue)
                .DisposeWith(disposableRegistration);

            this.OneWayBind(ViewModel, viewModel => viewModel.RotateOptions, view => view.RotateOptions.ItemsSource)
                .DisposeWith(disposableRegistration);

            this.Bind(ViewModel, viewModel => viewModel.SelectedRotateOption, view => view.RotateOptions.SelectedValue)
                .DisposeWith(disposableRegistration);

            this.Bind(ViewModel, viewModel => viewModel.Resize, view => view.Resize.Text)
                .DisposeWith(disposableRegistration);
            
            // QualityLevel needs a converter in each direction: int to text for display and text
            // to int for input. The model then clamps the parsed number to 1–100, so typing 150
            // stores 100.
            this.Bind(ViewModel, viewModel => viewModel.QualityLevel, view => view.QualityLevel.Text, null, new IntToStringConverter(), new StringToIntConverter())
                .DisposeWith(disposableRegistration);
            
            // CompressionIsJpg is passed as a selector that maps the enum to a bool, so the
            // quality field and its label are enabled only while Jpg is selected.
            this.OneWayBind(ViewModel, viewModel => viewModel.SelectedCompressionMethod, view => view.QualityLevel.IsEnabled, CompressionIsJpg)
                .DisposeWith(disposableRegistration);
            
            this.OneWayBind(ViewModel, viewModel => viewModel.SelectedCompressionMethod, view => view.QualityLevelLabel.IsEnabled, CompressionIsJpg)
                .DisposeWith(disposableRegistration);

            this.Bind(ViewModel, viewModel => viewModel.BackgroundTransparent, view => view.BackGroundTransparent.IsChecked)
                .DisposeWith(disposableRegistration);

            // CompressionIsPng enables the transparency checkbox and its label only for Png. A
            // method that is neither Jpg nor Png disables both groups.
            this.OneWayBind(ViewModel, viewModel => viewModel.SelectedCompressionMethod, view => view.BackGroundTransparent.IsEnabled, CompressionIsPng)
                .DisposeWith(disposableRegistration);

            this.OneWayBind(ViewModel, viewModel => viewModel.SelectedCompressionMethod, view => view.BackGroundTransparentLabel.IsEnabled, CompressionIsPng)
                .DisposeWith(disposableRegistration);

            this.Bind(ViewModel, viewModel => viewModel.TrimCoreLength, view => view.TrimCoreLength.IsChecked)
                .DisposeWith(disposableRegistration);

            this.Bind(ViewModel, viewModel => viewModel.ColorPicker.Enable, view => view.ColorPickerButton.IsChecked)
                .DisposeWith(disposableRegistration);

            // The swatch follows BackgroundColor, which the model also updates whenever
            // ColorPicker.Color changes. ColorToBrushConverter turns that Color into the
            // Background brush.
            this.OneWayBind(ViewModel, viewModel => viewModel.BackgroundColor, view => view.ColorCanvas.Background, null, new ColorToBrushConverter())
                .DisposeWith(disposableRegistration);
        });
    }
    
    private bool CompressionIsPng(CompressionMethod arg) => arg == CompressionMethod.Png;

    private bool CompressionIsJpg(CompressionMethod arg) => arg == CompressionMethod.Jpg;
}
