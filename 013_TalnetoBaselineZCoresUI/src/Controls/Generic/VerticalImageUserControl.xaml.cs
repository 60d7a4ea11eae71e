/*
 * Shows a shaded vertical image with a horizontal marker line that the user can drag to choose a
 * slice. Assigning the view model hands its nested image model to the inner TextureMapUserControl.
 * Each size change of that control stores the displayed height, and a drag turns the pointer's Y
 * position into a slice index using that height.
 */
using Talneto.BaselineZ.Cores.UI.Controls.Converters;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public class VerticalImageUserControlBase : ReactiveUserControl<VerticalImageUserControlModel> { }
public partial class VerticalImageUserControl : VerticalImageUserControlBase
{
    public VerticalImageUserControl()
    {
        InitializeComponent();

        this.WhenActivated(disposables =>
        {
            // Y1 and Y2 get the same value, so the marker stays horizontal at PixelSlice.
            this.OneWayBind(ViewModel, viewModel => viewModel.PixelSlice, view => view.Line.Y1)
                .DisposeWith(disposables);

            this.OneWayBind(ViewModel, viewModel => viewModel.PixelSlice, view => view.Line.Y2)
                .DisposeWith(disposables);

            this.OneWayBind(ViewModel, viewModel => viewModel.PixelSlice, view => view.Line.Y2)
                .DisposeWith(disposables);

            this.OneWayBind(ViewModel, viewModel => viewModel.LineColor, view => view.Line.Stroke, new ColorToBrushConverter())
                .DisposeWith(disposables);
        });
    }

    protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);

        // This handoff runs whenever the ViewModel property changes, not only on activation, so
        // the inner control gets its model as soon as one is assigned.
        if (e.Property.Name == nameof(ViewModel) && this.ViewModel != null)
        {
            ShadedImageUserControl.ViewModel = this.ViewModel.ImageUserControlModel;
        }
    }
    private void ShadedImageUserControl_OnSizeChanged(object sender, SizeChangedEventArgs e)
    {
        if (this.ViewModel == null)
            return;

        // The rendered height is multiplied by ScaleY to get the stretched height. For example,
        // 200 × 1.5 = 300.
        this.ViewModel.ActualHeight = ((TextureMapUserControl)sender).ImageViewer.ActualHeight * ((TextureMapUserControl)sender).ViewModel.ScaleY;
    }
    /// <summary>
    /// The colour switch and the mouse capture mark the start of a drag. The capture keeps move
    /// events coming while the pointer is outside the thin line.
    /// </summary>
    private void Line_MouseDown(object sender, MouseButtonEventArgs e)
    {
        if (this.ViewModel != null)
            this.ViewModel.LineColor = Colors.DodgerBlue;

        ((UIElement)sender).MouseMove += OnMouseMove;
        ((UIElement)sender).CaptureMouse();
    }

    private void OnMouseMove(object sender, MouseEventArgs e)
    {
        var line = (Line)sender;
        // The Y position is measured relative to the line and then scaled to slice units. For
        // example, MaximumSlice 100 and ActualHeight 400 give a factor of 0.25, so Y 200 becomes
        // slice 50. The int cast truncates.
        var position = (int)(e.GetPosition(line).Y * (this.ViewModel.MaximumSlice / this.ViewModel.ActualHeight));
        this.ViewModel.CurrentSlice = position;
    }
    /// <summary>
    /// Detaching the move handler here means later mouse moves no longer change CurrentSlice.
    /// </summary>
    private void Line_MouseUp(object sender, MouseButtonEventArgs e)
    {
        ((UIElement)sender).ReleaseMouseCapture();
        ((UIElement)sender).MouseMove -= OnMouseMove;

        if (this.ViewModel != null)
            this.ViewModel.LineColor = Colors.Red;
    }
}
