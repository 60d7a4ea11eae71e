/*
 * Connects the core tray analysis view to its view model. Each time a non-null view model is
 * assigned, its rectangle view model is passed to the embedded resizeable rectangle control. That
 * subscription sits outside activation, so it stays alive when the view deactivates. While active,
 * the next and back buttons run commands, three inputs bind both ways, and the image and rectangle
 * list flow one way into the view. Size changes of the image viewer are written back to the view
 * model.
 */
using System;
using ReactiveUI;
using System.Reactive.Disposables;

namespace Talneto.BaselineZ.Cores.UI.Controls.CoreTray
{
    public partial class AnalyzeCoreTrayUserControl
    {
        #region Constructor

        public AnalyzeCoreTrayUserControl()
        {
            InitializeComponent();

            this.WhenAnyValue(x => x.ViewModel)
                .WhereNotNull()
                .Subscribe(x => ResizeableRectangleControl.ViewModel = x.RectangleViewModel);

            // Bindings registered here are disposed on deactivation and recreated on each
            // activation.
            this.WhenActivated(disposableRegistration =>
            {
                this.BindCommand(ViewModel, x => x.GoNext, x => x.NextBackButtons.GoNextButton)
                    .DisposeWith(disposableRegistration);

                this.BindCommand(ViewModel, x => x.GoBack, x => x.NextBackButtons.GoBackButton)
                    .DisposeWith(disposableRegistration);

                this.Bind(ViewModel,
                        viewModel => viewModel.NumberImages,
                        view => view.NumberImages.Text)
                    .DisposeWith(disposableRegistration);
                this.Bind(ViewModel,
                        viewModel => viewModel.IsHorizontal,
                        view => view.IsHorizontal.IsChecked)
                    .DisposeWith(disposableRegistration);
                this.Bind(ViewModel,
                        viewModel => viewModel.Margin,
                        view => view.MyMargin.Value)
                    .DisposeWith(disposableRegistration);

                this.OneWayBind(ViewModel,
                        viewModel => viewModel.ImageSource,
                        view => view.ImageViewer.Source)
                    .DisposeWith(disposableRegistration);
                this.OneWayBind(ViewModel,
                        viewModel => viewModel.Rectangles,
                        view => view.Rectangles.ItemsSource)
                    .DisposeWith(disposableRegistration);
            });
        }

        private void ImageViewer_SizeChanged(object sender, System.Windows.SizeChangedEventArgs e)
        {
            // Precondition: ViewModel must already be assigned, since it is dereferenced without a
            // null check.
            ViewModel.ImageViewerActualSize = e.NewSize;
        }
        #endregion
    }
}
