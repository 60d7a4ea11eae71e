/*
 * Shows the statistics of StatisticsUserControlModel as read-only text: Min, Max and Count as
 * whole numbers, and Mean and StandardDeviation with at most two decimals.
 */
using System.Reactive.Disposables;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public class StatisticsUserControlBase : ReactiveUserControl<StatisticsUserControlModel>;

public partial class StatisticsUserControl : StatisticsUserControlBase
{
    public StatisticsUserControl()
    {
        InitializeComponent();

        this.WhenActivated(disposables =>
        {
            this.OneWayBind(ViewModel, vm => vm.Min, v => v.Min.Text, x => x.ToString()).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.Max, v => v.Max.Text, x => x.ToString()).DisposeWith(disposables);
            // The format drops trailing zeros, so 12.50 shows as 12.5 and 3.14159 as 3.14.
            this.OneWayBind(ViewModel, vm => vm.Mean, v => v.Mean.Text, x => x.ToString("0.##")).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.StandardDeviation, v => v.StandardDeviation.Text, x => x.ToString("0.##")).DisposeWith(disposables);
            this.OneWayBind(ViewModel, vm => vm.Count, v => v.Count.Text, x => x.ToString()).DisposeWith(disposables);
        });
    }
}
