/*
 * Binds the shader controller panel to ShaderControllerUserControlModel, covering the clipping
 * sliders, brightness, contrast, colour set choice and inversion, output radius and current slice.
 * The model's limits bind one way to the slider minima and maxima. The values bind both ways, so
 * the model's setters clamp whatever the user drags or types.
 */
using System.Reactive.Disposables;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public class ShaderControllerUserControlBase : ReactiveUserControl<ShaderControllerUserControlModel>;

public partial class ShaderControllerUserControl : ShaderControllerUserControlBase
{
    public ShaderControllerUserControl()
    {
        InitializeComponent();

        this.WhenActivated(disposables =>
        {
            // Both clipping sliders take the counted range Min..Max as their bounds, so either end
            // of the window can be placed anywhere in that range.
            this.OneWayBind(ViewModel, vm => vm.Min, v => v.MinClipped.Minimum).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.Max, v => v.MinClipped.Maximum).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.Min, v => v.MaxClipped.Minimum).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.Max, v => v.MaxClipped.Maximum).DisposeWith(disposables);
            this.Bind(ViewModel, vm => vm.MinClipped, v => v.MinClipped.Value).DisposeWith(disposables);
            this.Bind(ViewModel, vm => vm.MaxClipped, v => v.MaxClipped.Value).DisposeWith(disposables);
            this.Bind(ViewModel, vm => vm.UseClipping, v => v.UseClipping.IsChecked).DisposeWith(disposables);
            this.Bind(ViewModel, vm => vm.Brightness, v => v.Brightness.Value).DisposeWith(disposables);
            this.Bind(ViewModel, vm => vm.Contrast, v => v.Contrast.Value).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.ColorSets, v => v.ColorSets.ItemsSource).DisposeWith(disposables);
            this.Bind(ViewModel, vm => vm.SelectedColorSet, v => v.ColorSets.SelectedItem).DisposeWith(disposables);
            this.Bind(ViewModel, vm => vm.InvertColorSet, v => v.InvertColorSet.IsChecked).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.MaximumRadius, v => v.Radius.Maximum).DisposeWith(disposables);
            // Radius and CurrentSlice are ints while slider values are doubles; the back
            // conversion truncates, so a slider value of 7.9 becomes 7 before the model clamps it.
            this.Bind(ViewModel, vm => vm.Radius, v => v.Radius.Value, x => (double)x, x => (int)x).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.MaximumSlice, v => v.CurrentSlice.Maximum).DisposeWith(disposables);
            this.Bind(ViewModel, vm => vm.CurrentSlice, v => v.CurrentSlice.Value, x => (double)x, x => (int)x).DisposeWith(disposables);
        });
    }
}
