/*
 * Shows an original and a converted image side by side, keeps their pan and zoom in step, and lets
 * a color picker read clicks on the converted image. When a non-null view model arrives, its
 * sub-models are handed to the child controls, and the picker's Enable flag is watched to attach
 * or detach a click listener. On activation, commands and image sources are bound, and each zoom
 * border's transform changes are copied onto the other image. These bindings are disposed on
 * deactivation.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Talneto.BaselineZ.Cores.UI.Controls.Generic;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools
{
    /// <summary>
    ///     Interaction logic for AnalyzeImageToolsUserControl.xaml
    /// </summary>
    public partial class AnalyzeImageToolsUserControl : AnalyzeImageToolsUserControlBase
    {
        /// <summary>
        /// Holds the live left-button-up subscription while the color picker is enabled, and is
        /// null otherwise.
        /// </summary>
        IDisposable m_mouseCapturing;

        // Bind zoomable controls: 
        //    https://stackoverflow.com/questions/21896523/wpf-c-sharp-how-to-bind-two-zoomborder-controls-together/51454436#51454436
        //    https://social.msdn.microsoft.com/Forums/vstudio/en-US/da47c57f-4dea-4187-b899-c29daa1f70ca/wpf-updating-property-of-one-scrollviewer-based-on-another-scrollviewer?forum=wpf

        public AnalyzeImageToolsUserControl()
        {
            InitializeComponent();

            // Always generate sharp edge when zooming, fast preview changes.
            RenderOptions.SetBitmapScalingMode(ImageOriginal, BitmapScalingMode.NearestNeighbor);
            // Nearest-neighbour scaling draws each pixel as a hard block when zoomed, so both
            // images show individual pixels instead of blurred interpolation.
            RenderOptions.SetBitmapScalingMode(ImageConverted, BitmapScalingMode.NearestNeighbor);

            // Runs Init for each non-null view model that is assigned, independent of the
            // activation scope below.
            this.WhenAnyValue(x => x.ViewModel)
                .Where(x => x != null)
                .Subscribe((AnalyzeImageToolsUserControlModel viewModel) => Init(viewModel));

            this.WhenActivated(disposableRegistration =>
            {
                this.BindCommand(ViewModel, vm => vm.GoNext, view => view.NextBackButtons.GoNextButton)
                    .DisposeWith(disposableRegistration);
                this.BindCommand(ViewModel, vm => vm.GoBack, view => view.NextBackButtons.GoBackButton)
                    .DisposeWith(disposableRegistration);
                // Control DataBinding
                this.OneWayBind(ViewModel, vm => vm.TransformedBitmapOriginal, v => v.ImageOriginal.Source)
                    .DisposeWith(disposableRegistration);
                this.OneWayBind(ViewModel, vm => vm.ImageSourceConverted, v => v.ImageConverted.Source)
                    .DisposeWith(disposableRegistration);
                this.BindCommand(ViewModel, viewModel => viewModel.Previous, view => view.Previous)
                    .DisposeWith(disposableRegistration);
                this.BindCommand(ViewModel, viewModel => viewModel.Next, view => view.Next)
                    .DisposeWith(disposableRegistration);
                // The converted image shows a pen cursor while color picking is on, and an arrow
                // otherwise.
                this.OneWayBind(ViewModel, viewModel => viewModel.ImageProcessingOptionsUserControlModel.ColorPicker.Enable,
                        view => view.ImageConverted.Cursor, BoolToCursor)
                    .DisposeWith(disposableRegistration);

                // These two subscriptions are cross-wired. A pan or zoom on either border is
                // applied to the image in the other border, so both views show the same region.
                BorderImageOriginal.TranslateTransformChanged.Subscribe(x => Set(ImageConverted, x)).DisposeWith(disposableRegistration);
                BorderImageConverted.TranslateTransformChanged.Subscribe(x => Set(ImageOriginal, x)).DisposeWith(disposableRegistration);

            });
        }

        /// <summary>
        /// Gives each child control its matching sub-model from the given view model, then reacts
        /// to the picker's Enable flag through ToggleMouseCapture.
        /// </summary>
        void Init(AnalyzeImageToolsUserControlModel viewModel)
        {
            ImageStatisticsUserControl.ViewModel = viewModel.ImageStatisticsUserControlModel;
            ImageProcessingOptionsUserControl.ViewModel = viewModel.ImageProcessingOptionsUserControlModel;
            ImageBeforeAfterUserControl.ViewModel = viewModel.ImageBeforeAfterUserControlModel;
            ImageStatisticsAfterUserControl.ViewModel = viewModel.ImageStatisticsAfterUserControlModel;
            //RxUI
            viewModel.ImageProcessingOptionsUserControlModel.ColorPicker.WhenAnyValue(x => x.Enable)
                .Subscribe((bool enable) => ToggleMouseCapture(enable));
        }

        void ToggleMouseCapture(bool enable)
        {
            // Enabling turns MouseLeftButtonUp events on the converted image into calls to the
            // picker's SetColorFromMouseEvent, passing the event args.
            if (enable)
                m_mouseCapturing =
                    Observable.FromEventPattern<MouseButtonEventHandler, MouseButtonEventArgs>
                            (ev => ImageConverted.MouseLeftButtonUp += ev, ev => ImageConverted.MouseLeftButtonUp -= ev)
                        .Select(pattern => pattern.EventArgs)
                        .Subscribe(ViewModel.ImageProcessingOptionsUserControlModel.ColorPicker.SetColorFromMouseEvent);
            else
            {
                // Disposing detaches the event handler. Clearing the field makes a later disable
                // without an enable a no-op.
                m_mouseCapturing?.Dispose();
                m_mouseCapturing = null;
            }
        }

        Cursor BoolToCursor(bool enableColorPick) => enableColorPick ? Cursors.Pen : Cursors.Arrow;

        /// <summary>
        /// Copies the four values onto the target image's transforms. For example, TX 10, TY -5, SX
        /// 2 and SY 2 set its offset to (10, -5) and its scale to 2 on both axes.
        /// </summary>
        static void Set(Image imageConverted, TranslateScaleTuple translateScaleTuple)
        {
            var translateTransform = ZoomBorder.GetTranslateTransform(imageConverted);
            translateTransform.X = translateScaleTuple.TX;
            translateTransform.Y = translateScaleTuple.TY;

            var scaleTransform = ZoomBorder.GetScaleTransform(imageConverted);
            scaleTransform.ScaleX = translateScaleTuple.SX;
            scaleTransform.ScaleY = translateScaleTuple.SY;
        }
    }

    /// <summary>
    /// This non-generic base lets the XAML root element name the class, since XAML cannot declare
    /// the generic ReactiveUserControl directly.
    /// </summary>
    public class AnalyzeImageToolsUserControlBase : ReactiveUserControl<AnalyzeImageToolsUserControlModel> { }
}
