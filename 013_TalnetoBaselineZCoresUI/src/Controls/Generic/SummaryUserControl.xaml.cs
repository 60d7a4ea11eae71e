/*
 * Binds the read-only core summary to SummaryUserControlModel one way only, so nothing flows back
 * from the view. Depths and sizes are shown with at most three decimals.
 */
using System.Reactive.Disposables;
using System.Windows;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public class SummaryUserControlBase : ReactiveUserControl<SummaryUserControlModel>;

/// <summary>
/// Read-only summary of the core details; the image type row shows only where the wizard uses it.
/// </summary>
public partial class SummaryUserControl : SummaryUserControlBase
{
    public SummaryUserControl()
    {
        InitializeComponent();

        this.WhenActivated(disposables =>
        {
            this.OneWayBind(ViewModel, vm => vm.CoreSet, v => v.CoreSet.Text).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.ImageType, v => v.ImageType.Text).DisposeWith(disposables);
            // ImageTypeUsed drives both the value and its label, and Collapsed rather than Hidden
            // makes the whole row take no layout space.
            this.OneWayBind(ViewModel, vm => vm.ImageTypeUsed, v => v.ImageType.Visibility,
                x => x ? Visibility.Visible : Visibility.Collapsed).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.ImageTypeUsed, v => v.ImageTypeLabel.Visibility,
                x => x ? Visibility.Visible : Visibility.Collapsed).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.CoreName, v => v.CoreName.Text).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.WellboreName, v => v.WellboreName.Text).DisposeWith(disposables);
            // The "0.###" format drops trailing zeros and rounds beyond three places, so 1523.50
            // shows as 1523.5 and 0.12345 as 0.123.
            this.OneWayBind(ViewModel, vm => vm.StartMd, v => v.StartMd.Text, x => x.ToString("0.###")).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.Length, v => v.Length.Text, x => x.ToString("0.###")).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.Diameter, v => v.Diameter.Text, x => x.ToString("0.###")).DisposeWith(disposables);
        });
    }
}
