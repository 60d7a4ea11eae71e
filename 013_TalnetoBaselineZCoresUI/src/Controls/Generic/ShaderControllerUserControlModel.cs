using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Cores.UI.ColorSets;
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

/// <summary>
/// The display controls of the CT scan analysis: value window (clipping), brightness and
/// contrast, colour set, output radius and current slice. Store writes them into the scan, where
/// the exporters read them.
/// </summary>
public class ShaderControllerUserControlModel : DynamicBase
{
    public ShaderControllerUserControlModel(IColorSetService colorSetService)
    {
        ColorSets = colorSetService.ColorSets.ToList();
        SelectedColorSet = ColorSets.FirstOrDefault();

        MinMaxObservable = this.WhenAnyValue(x => x.MinClipped, x => x.MaxClipped)
            .Select(x => (x.Item1, x.Item2));

        // The window as fractions of the counted range Min..Max, which the shader works in.
        MinMaxNormalizedObservable = MinMaxObservable
            .CombineLatest(this.WhenAnyValue(x => x.Min, x => x.Max), (clipped, range) =>
            {
                var (minClipped, maxClipped) = clipped;
                var (min, max) = range;
                var width = max - min;
                return width <= 0 ? (0.0, 1.0) : ((minClipped - min) / width, (maxClipped - min) / width);
            });
    }

    public IReadOnlyList<ColorSet> ColorSets { get; }

    /// <summary>
    /// The clipping window as values, (MinClipped, MaxClipped).
    /// </summary>
    public IObservable<(double, double)> MinMaxObservable { get; }

    /// <summary>
    /// The clipping window normalized to 0..1 over Min..Max.
    /// </summary>
    public IObservable<(double, double)> MinMaxNormalizedObservable { get; }

    public double Min { get => GetOrDefault(0.0d); set => RaiseAndSetIfChanged(value); }
    public double Max { get => GetOrDefault(1.0d); set => RaiseAndSetIfChanged(value); }
    public double MinClipped { get => GetOrDefault(0.0d); set => RaiseAndSetIfChanged(value); }
    public double MaxClipped { get => GetOrDefault(1.0d); set => RaiseAndSetIfChanged(value); }
    public bool UseClipping { get => GetOrDefault(false); set => RaiseAndSetIfChanged(value); }
    public double Brightness { get => GetOrDefault(0.0d); set => RaiseAndSetIfChanged(value); }
    public double Contrast { get => GetOrDefault(0.0d); set => RaiseAndSetIfChanged(value); }

    public ColorSet? SelectedColorSet { get => GetOrDefault((ColorSet?)null); set => RaiseAndSetIfChanged(value); }
    public bool InvertColorSet { get => GetOrDefault(false); set => RaiseAndSetIfChanged(value); }

    /// <summary>
    /// Clamped to 1..MaximumRadius.
    /// </summary>
    public int Radius { get => GetOrDefault(0); set => RaiseAndSetIfChanged(Math.Max(Math.Min(MaximumRadius, value), 1)); }
    public int MaximumRadius { get => GetOrDefault(0); set => RaiseAndSetIfChanged(value); }

    /// <summary>
    /// Clamped to 0..MaximumSlice.
    /// </summary>
    public int CurrentSlice { get => GetOrDefault(0); set => RaiseAndSetIfChanged(Math.Max(Math.Min(MaximumSlice, value), 0)); }
    public int MaximumSlice { get => GetOrDefault(0); set => RaiseAndSetIfChanged(value); }

    public void Store(CTScanDto ctScanDto)
    {
        ctScanDto.Histogram.MinClipped = MinClipped;
        ctScanDto.Histogram.MaxClipped = MaxClipped;
        ctScanDto.Histogram.UseClipping = UseClipping;
        ctScanDto.Histogram.Brightness = Brightness;
        ctScanDto.Histogram.Contrast = Contrast;
        ctScanDto.ColorSet = SelectedColorSet;
        ctScanDto.ColorSetInverted = InvertColorSet;
        ctScanDto.OutputRadius = Radius;
        ctScanDto.CurrentSlice = CurrentSlice;
    }

    /// <summary>
    /// Limits are set before the values their setters clamp against.
    /// </summary>
    public void Reconcile(CTScanDto ctScanDto)
    {
        var histogram = ctScanDto.Histogram;
        Min = histogram.Min;
        Max = histogram.Max;
        MinClipped = histogram.MinClipped;
        MaxClipped = histogram.MaxClipped;
        UseClipping = histogram.UseClipping;
        Brightness = histogram.Brightness;
        Contrast = histogram.Contrast;

        SelectedColorSet = ctScanDto.ColorSet ?? ColorSets.FirstOrDefault();
        InvertColorSet = ctScanDto.ColorSetInverted;

        MaximumRadius = ctScanDto.NI / 2 - 1;
        Radius = ctScanDto.OutputRadius;
        MaximumSlice = Math.Max(ctScanDto.NK - 1, 0);
        CurrentSlice = ctScanDto.CurrentSlice;
    }
}
