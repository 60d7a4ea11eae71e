/*
 * Binds the slice view to SliceImageUserControlModel: the shaded image takes the model's texture
 * model, the image grid takes the slice's pixel width and height, and the circle follows the
 * radius.
 */
using System.Reactive.Disposables;
using System.Windows;
using System.Windows.Input;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public class SliceImageUserControlBase : ReactiveUserControl<SliceImageUserControlModel>;

/// <summary>
/// The slice image with the radius circle; the mouse wheel changes the radius.
/// </summary>
public partial class SliceImageUserControl : SliceImageUserControlBase
{
    public SliceImageUserControl()
    {
        InitializeComponent();

        this.WhenActivated(disposables =>
        {
            this.OneWayBind(ViewModel, vm => vm.ImageUserControlModel, v => v.ShadedImageUserControl.ViewModel).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.ImageWidth, v => v.ImageGrid.Width, x => (double)x).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.ImageHeight, v => v.ImageGrid.Height, x => (double)x).DisposeWith(disposables);
            // The circle spans the diameter, so a radius of 40 pixels gives an 80 by 80 circle.
            this.OneWayBind(ViewModel, vm => vm.Radius, v => v.RadiusCircle.Width, x => 2.0 * x).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.Radius, v => v.RadiusCircle.Height, x => 2.0 * x).DisposeWith(disposables);
        });
    }

    protected override void OnMouseWheel(MouseWheelEventArgs e)
    {
        base.OnMouseWheel(e);
        if (ViewModel == null) return;

        // Each wheel event moves the radius by exactly one, whatever the size of Delta, and the
        // model's setter clamps the result to 1..MaximumRadius. Handled stops the same event from
        // also scrolling a parent.
        ViewModel.Radius += e.Delta > 0 ? 1 : -1;
        e.Handled = true;
    }
}
