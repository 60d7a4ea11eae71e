/*
 * Turns a CT scan's histogram into chart data: bars for the binned counts and a line marking the
 * clipping range. Reconcile copies bins, axis limits and clip bounds from the DTO into the model.
 * A subscription made in the constructor rebuilds the line whenever either clip bound changes. The
 * view one-way binds both series and the axis limits to the chart while it is active.
 */
using System.Linq;
using System.Reactive.Disposables;
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Cores.UI.Dtos;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public class HistogramUserControlModel : Client.Infrastructure.Dynamic.DynamicBase
{
    public HistogramUserControlModel()
    {
        // WhenAnyValue also fires once at construction, so LineSeries starts as four points built
        // from default zeros. Changing only MinX or MaxX does not rebuild the line.
        this.WhenAnyValue(x => x.MinClipped, x => x.MaxClipped)
            .Subscribe(_ =>
            {
                LineSeries = CreateLineSeries();
            });
    }

    /// <summary>
    /// Builds points (x = Col, y = Value): (MinX,0), (MinClipped,0), (MaxClipped,1), (MaxX,1). The
    /// result is a ramp from 0 to 1 across the clip range. Each cast truncates, so 12.7 becomes 12.
    /// </summary>
    private Data[] CreateLineSeries()
    {
        return
        [
            new Data(0, (int)MinX),
            new Data(0, (int)MinClipped),
            new Data(1, (int)MaxClipped),
            new Data(1, (int)MaxX)
        ];
    }

    public IEnumerable<Data> LineSeries
    {
        get => GetOrDefault<IEnumerable<Data>>();
        set => RaiseAndSetIfChanged(value);
    }

    public IEnumerable<Data> ColumnSeries
    {
        get => GetOrDefault<IEnumerable<Data>>();
        set => RaiseAndSetIfChanged(value);
    }

    public double MaxClipped
    {
        get => GetOrDefault<double>();
        set => RaiseAndSetIfChanged(value);
    }

    public bool UseClipping
    {
        get => GetOrDefault<bool>();
        set => RaiseAndSetIfChanged(value);
    }

    public double MinClipped
    {
        get => GetOrDefault<double>();
        set => RaiseAndSetIfChanged(value);
    }
        
    public double MaxY
    {
        get => GetOrDefault<double>();
        set => RaiseAndSetIfChanged(value);
    }
        
    public double MinX
    {
        get => GetOrDefault<double>();
        set => RaiseAndSetIfChanged(value);
    }
        
    public double MaxX
    {
        get => GetOrDefault<double>();
        set => RaiseAndSetIfChanged(value);
    }

    public void Reconcile(CTScanDto ctScanDto)
    {
        // Max and Min below throw on an empty dictionary, so the histogram must yield at least one
        // bin.
        Dictionary<int, int> histogram = ctScanDto.Histogram.GetBins(100);
        
        ColumnSeries =
            histogram
                .ToArray()
                .Select(keyValuePair => new Data(keyValuePair.Value, keyValuePair.Key));
        // MinX and MaxX are set before the clip bounds, so the line rebuilt by the subscription
        // uses the new x range.
        MaxX = histogram.Keys.Max();
        MinX = histogram.Keys.Min();
        // Adds 10% headroom above the tallest bar, for example a count of 500 gives an axis
        // maximum of 550.
        MaxY = histogram.Values.Max() * 1.1;
        UseClipping = ctScanDto.Histogram.UseClipping;
        MinClipped = ctScanDto.Histogram.MinClipped;
        MaxClipped = ctScanDto.Histogram.MaxClipped;
    }
}

/// <summary>
/// Value is the y coordinate and Col the x coordinate. Column points carry a bin's count at its
/// key.
/// </summary>
public readonly struct Data(double value, double col)
{
    public double Value { get; } = value;
    public double Col { get; } = col;
}

public class HistogramUserControlBase : ReactiveUserControl<HistogramUserControlModel>;

/// <summary>
/// Interaction logic for HistogramUserControl.xaml
/// </summary>
public partial class HistogramUserControl
{
    public HistogramUserControl()
    {
        InitializeComponent();

        this.WhenActivated(disposableRegistration =>
        {
            this.OneWayBind(ViewModel, viewModel => viewModel.ColumnSeries, view => view.ColumnSeries.ItemsSource)
                .DisposeWith(disposableRegistration);

            this.OneWayBind(ViewModel, viewModel => viewModel.LineSeries, view => view.LineSeries.ItemsSource)
                .DisposeWith(disposableRegistration);

            this.OneWayBind(ViewModel, viewModel => viewModel.MaxY, view => view.YAxis.Maximum)
                .DisposeWith(disposableRegistration);

            this.OneWayBind(ViewModel, viewModel => viewModel.MinX, view => view.XAxis.Minimum)
                .DisposeWith(disposableRegistration);

            this.OneWayBind(ViewModel, viewModel => viewModel.MaxX, view => view.XAxis.Maximum)
                .DisposeWith(disposableRegistration);
        });
    }
}
