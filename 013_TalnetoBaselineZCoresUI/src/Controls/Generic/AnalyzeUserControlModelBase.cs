/*
 * Keeps five child view models of an analysis screen in step: the shader controller is the hub
 * whose range, radius, slice, colour set and inversion are pushed into the image views and the
 * histogram, while the slice view's radius and the vertical view's slice are pushed back into it.
 * All wiring happens in the constructor. Store hands a scan DTO to the shader controller alone,
 * and Reconcile passes the same DTO to every child in a fixed order. Dispose ends the two min/max
 * relays.
 */
using System;
using System.Reactive.Disposables;
using Talneto.BaselineZ.Cores.UI.ColorSets;
using Talneto.BaselineZ.Cores.UI.Dtos;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic;

public abstract class AnalyzeUserControlModelBase : ReactiveObject, IDisposable
{
    #region Fields

    /// <summary>
    /// Owns only the min/max relay subscriptions; Dispose releases them together.
    /// </summary>
    private readonly CompositeDisposable m_compositeDisposable = new CompositeDisposable();

    #endregion

    #region Constructors

    protected AnalyzeUserControlModelBase(
        VerticalImageUserControlModel verticalImageUserControlModel,
        ShaderControllerUserControlModel shaderControllerUserControlModel,
        HistogramUserControlModel histogramUserControlModel,
        StatisticsUserControlModel statisticsUserControlModel,
        SliceImageUserControlModel sliceImageUserControlModel)
    {
        this.ShaderControllerUserControlModel = shaderControllerUserControlModel;
        this.VerticalImageUserControlModel = verticalImageUserControlModel;
        this.HistogramUserControlModel = histogramUserControlModel;
        this.StatisticsUserControlModel = statisticsUserControlModel;
        this.SliceImageUserControlModel = sliceImageUserControlModel;

        // Relay values
        ShaderControllerUserControlModel.MinMaxNormalizedObservable
            .Subscribe(x =>
            {
                (double min, double max) = x;
                // The normalized range arrives as doubles and is narrowed to float for both image
                // views, so they shade with the same bounds; for example (0.25, 0.75) becomes
                // 0.25f and 0.75f in each.
                this.VerticalImageUserControlModel.ImageUserControlModel.MinValueNormalized = (float)min;
                VerticalImageUserControlModel.ImageUserControlModel.MaxValueNormalized = (float)max;

                this.SliceImageUserControlModel.ImageUserControlModel.MinValueNormalized = (float)min;
                this.SliceImageUserControlModel.ImageUserControlModel.MaxValueNormalized = (float)max;
            }).DisposeWith(m_compositeDisposable);

        // The raw, non-normalized range sets the histogram's clip bounds, unlike the normalized
        // range used by the images.
        this.ShaderControllerUserControlModel.MinMaxObservable
            .Subscribe(x =>
            {
                (double min, double max) = x;
                HistogramUserControlModel.MinClipped = min;
                HistogramUserControlModel.MaxClipped = max;

            }).DisposeWith(m_compositeDisposable);

        // WhenAnyValue also emits the current radius on subscription, so both image views start
        // with the shader's radius.
        this.ShaderControllerUserControlModel.WhenAnyValue(x => x.Radius)
            .Subscribe(x =>
            {
                this.SliceImageUserControlModel.Radius = x;
                this.VerticalImageUserControlModel.Radius = x;
            });

        // This back-link sends a radius changed in the slice view to the shader, which the
        // subscription above then relays to the vertical view.
        this.SliceImageUserControlModel.WhenAnyValue(x => x.Radius)
            .Subscribe(x => this.ShaderControllerUserControlModel.Radius = x);

        // CurrentSlice travels the same way as Radius, but here the vertical view is the one that
        // reports back.
        this.ShaderControllerUserControlModel.WhenAnyValue(x => x.CurrentSlice)
            .Subscribe(x =>
            {
                this.SliceImageUserControlModel.CurrentSlice = x;
                this.VerticalImageUserControlModel.CurrentSlice = x;
            });

        this.VerticalImageUserControlModel.WhenAnyValue(x => x.CurrentSlice)
            .Subscribe(x => this.ShaderControllerUserControlModel.CurrentSlice = x);

        // Colour set and inversion flow one way only, from the shader to both image views.
        this.ShaderControllerUserControlModel.WhenAnyValue(x => x.SelectedColorSet)
            .Subscribe(x =>
            {
                this.SliceImageUserControlModel.ColorSet = x;
                this.VerticalImageUserControlModel.ColorSet = x;
            });

        this.ShaderControllerUserControlModel.WhenAnyValue(x => x.InvertColorSet)
            .Subscribe(x =>
            {
                this.SliceImageUserControlModel.InvertColorSet = x;
                this.VerticalImageUserControlModel.InvertColorSet = x;
            });
    }

    #endregion

    #region Properties
    public ShaderControllerUserControlModel ShaderControllerUserControlModel { get; }

    public VerticalImageUserControlModel VerticalImageUserControlModel { get; }

    public HistogramUserControlModel HistogramUserControlModel { get; }

    public StatisticsUserControlModel StatisticsUserControlModel { get; }

    public SliceImageUserControlModel SliceImageUserControlModel { get; }

    #endregion

    #region Methods

    /// <summary>
    /// Only the shader controller writes its state into the DTO; the other children just read from
    /// it in Reconcile.
    /// </summary>
    protected void Store(CTScanDto coreDataImport)
    {
        ShaderControllerUserControlModel.Store(coreDataImport);
    }

    protected void Reconcile(CTScanDto coreDataImport)
    {
        // Statistics is given only the histogram part of the scan, whereas every other child
        // receives the whole DTO.
        this.StatisticsUserControlModel.Reconcile(coreDataImport.Histogram);
        this.ShaderControllerUserControlModel.Reconcile(coreDataImport);
        this.VerticalImageUserControlModel.Reconcile(coreDataImport);
        this.HistogramUserControlModel.Reconcile(coreDataImport);
        this.SliceImageUserControlModel.Reconcile(coreDataImport);
    }

    public void Dispose()
    {
        m_compositeDisposable?.Dispose();
    }

    #endregion
}
