/*
 * Displays a single image by binding the model's ImageSource one way to the Image element's
 * Source. The binding is created on activation and disposed on deactivation.
 */
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Media;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

public class ImageBrowserUserControlBase : ReactiveUserControl<ImageBrowserUserControlModel>;

/// <summary>
/// ImageBrowserUserControl.xaml 的交互逻辑
/// </summary>
public partial class ImageBrowserUserControl : ImageBrowserUserControlBase
{
    public ImageBrowserUserControl()
    {
        InitializeComponent();

        this.WhenActivated(disposableRegistration =>
        {
            this.OneWayBind(ViewModel, viewModel => viewModel.ImageSource, view => view.Image.Source)
                .DisposeWith(disposableRegistration);
        });
    }
}
