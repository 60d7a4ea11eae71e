/*
 * Hosts an analysis step whose view model is resolved from the service root in the constructor. It
 * wires next and back commands, a degrees text box, two check boxes, the endpoints of a line shape
 * and the source of an image viewer to that view model. It also reports the image viewer's
 * rendered size back to the view model.
 */
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using Splat;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using ReactiveUI;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Cores.UI.Controls.Core370
{
    public partial class AnalyzeCore370UserControl
    {
        public AnalyzeCore370UserControl()
        {
            InitializeComponent();

            // The view model is assigned before WhenActivated runs, so the bindings below and the
            // SizeChanged handler find it set.
            this.ViewModel = ServiceRoot.Resolve<AnalyzeCore370UserControlModel>();

            // ReactiveUI runs this block each time the control is activated and disposes every
            // binding added to the disposables on deactivation, so bindings do not pile up across
            // activations.
            this.WhenActivated(disposables =>
            {
                this.BindCommand(ViewModel, x => x.GoNext, x => x.NextBackButtons.GoNextButton)
                    .DisposeWith(disposables);

                this.BindCommand(ViewModel, x => x.GoBack, x => x.NextBackButtons.GoBackButton)
                    .DisposeWith(disposables);

                this.Bind(ViewModel, viewModel => viewModel.Degrees, view => view.Degrees.Text)
                    .DisposeWith(disposables);
                this.Bind(ViewModel, viewModel => viewModel.IsHorizontal, view => view.IsHorizontal.IsChecked)
                    .DisposeWith(disposables);
                this.Bind(ViewModel, viewModel => viewModel.CropEnd, view => view.CropEnd.IsChecked)
                    .DisposeWith(disposables);

                // These are two-way bindings on the line's endpoint coordinates, so changing X1,
                // X2, Y1 or Y2 in the view model moves the drawn line.
                this.Bind(ViewModel, viewModel => viewModel.X1, view => view.Line.X1)
                    .DisposeWith(disposables);
                this.Bind(ViewModel, viewModel => viewModel.X2, view => view.Line.X2)
                    .DisposeWith(disposables);
                this.Bind(ViewModel, viewModel => viewModel.Y1, view => view.Line.Y1)
                    .DisposeWith(disposables);
                this.Bind(ViewModel, viewModel => viewModel.Y2, view => view.Line.Y2)
                    .DisposeWith(disposables);

                // The binding is one-way because the view never produces an image, it only shows
                // the one the view model supplies.
                this.OneWayBind(ViewModel, viewModel => viewModel.ImageSource, view => view.ImageViewer.Source)
                    .DisposeWith(disposables);
            });
        }

        private void ImageViewer_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // This sends the viewer's new rendered size to the view model on each resize, which
            // lets the view model relate line coordinates to the displayed image size.
            ViewModel!.ImageViewerActualSize = e.NewSize;
        }
    }

    /// <summary>
    /// A non-generic subclass of the generic ReactiveUserControl, giving XAML a base type it can
    /// name without generic syntax.
    /// </summary>
    public class AnalyzeCore370UserControlBase : ReactiveUserControl<AnalyzeCore370UserControlModel>
    {
    }
}
