using System;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Cores.UI.ColorSets;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Factories;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

/// <summary>
/// One horizontal slice of a CT volume (NI x NJ pixels) with the output radius drawn as a circle
/// around its centre.
/// </summary>
public class SliceImageUserControlModel : DynamicBase
{
    public SliceImageUserControlModel(IBitmapSourceFactory bitmapSourceFactory)
    {
        // Its own texture model: the vertical image shows another picture.
        ImageUserControlModel = new TextureMapUserControlModel();

        this.WhenAnyValue(x => x.CtScanDto, x => x.CurrentSlice)
            .Subscribe(x =>
            {
                var (ctScanDto, currentSlice) = x;
                ImageUserControlModel.ImageSource = ctScanDto != null && ctScanDto.HasValues && currentSlice < ctScanDto.NK
                    ? bitmapSourceFactory.CreateSlice(ctScanDto, currentSlice)
                    : null;
            });

        // A null colour set keeps the previous mapping image.
        this.WhenAnyValue(x => x.ColorSet, x => x.InvertColorSet)
            .Where(x => x.Item1 is not null)
            .Subscribe(x =>
            {
                var (colorSet, invertColorSet) = x;
                ImageUserControlModel.MappingImageSource = invertColorSet ? colorSet.ImageSourceInverted : colorSet.ImageSource;
            });
    }

    public TextureMapUserControlModel ImageUserControlModel { get; }

    public CTScanDto? CtScanDto { get => GetOrDefault<CTScanDto?>(null); private set => RaiseAndSetIfChanged(value); }

    public int ImageWidth { get => GetOrDefault(0); private set => RaiseAndSetIfChanged(value); }

    public int ImageHeight { get => GetOrDefault(0); private set => RaiseAndSetIfChanged(value); }

    /// <summary>
    /// Clamped to 1..MaximumRadius, like the vertical image's radius.
    /// </summary>
    public int Radius { get => GetOrDefault(0); set => RaiseAndSetIfChanged(Math.Max(Math.Min(MaximumRadius, value), 1)); }

    public int MaximumRadius { get => GetOrDefault(0); set => RaiseAndSetIfChanged(value); }

    /// <summary>
    /// Clamped to 0..MaximumSlice.
    /// </summary>
    public int CurrentSlice { get => GetOrDefault(0); set => RaiseAndSetIfChanged(Math.Max(Math.Min(MaximumSlice, value), 0)); }

    public int MaximumSlice { get => GetOrDefault(0); set => RaiseAndSetIfChanged(value); }

    public ColorSet? ColorSet { get => GetOrDefault((ColorSet?)null); set => RaiseAndSetIfChanged(value); }

    public bool InvertColorSet { get => GetOrDefault(false); set => RaiseAndSetIfChanged(value); }

    /// <summary>
    /// The maxima are set before Radius and CurrentSlice, whose setters clamp against them.
    /// </summary>
    public void Reconcile(CTScanDto ctScanDto)
    {
        CtScanDto = null;
        MaximumRadius = ctScanDto.NI / 2 - 1;
        Radius = ctScanDto.OutputRadius;
        MaximumSlice = Math.Max(ctScanDto.NK - 1, 0);
        CurrentSlice = ctScanDto.CurrentSlice;
        ImageWidth = ctScanDto.NI;
        ImageHeight = ctScanDto.NJ;
        CtScanDto = ctScanDto;
    }
}
