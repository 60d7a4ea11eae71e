/*
 * Backs a surface optimization control where the user picks an I/J cell range and upscale factors,
 * and the model derives clipped and optimized cell counts and output dimensions. Reactive
 * subscriptions set up in the constructor chain the updates: range changes refresh NCellsClipped,
 * factor changes refresh StepTotal, and both feed NCellsOptimized. Settings are kept per selected
 * surface, read back when SurfaceId changes and written on each range or factor change while a
 * surface is selected. Init must follow the selection of a surface, since it reads storage by
 * SurfaceId and sets the upper bounds that EndI, EndJ and the dimensions are clamped to.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Core.Simplifiers.Surface;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.UI.Controls.Optimization;

public class SurfaceOptimizationUserControlModel : DynamicBase
{
    private readonly ISurfaceSimplifierSettingsStorage m_surfaceSimplifierSettingsStorage;
    private readonly IOptimizationService m_optimizationService;
    /// <summary>
    /// True only while stored settings are being copied into the properties; the save subscription
    /// below skips its work during that time.
    /// </summary>
    private bool m_applyingStoredSettings;

    public SurfaceOptimizationUserControlModel(ISurfaceSimplifierSettingsStorage surfaceSimplifierSettingsStorage, IOptimizationService optimizationService)
    {
        m_surfaceSimplifierSettingsStorage = surfaceSimplifierSettingsStorage;
        m_optimizationService = optimizationService;
        this.WhenAnyValue(x => x.SurfaceId!)
            .Select(x => x is null ? null : surfaceSimplifierSettingsStorage.Get(x))
            .Where(x => x is not null)
            .Subscribe(x =>
            {
                // Storage is not written while stored values are applied, so it keeps them as saved.
                m_applyingStoredSettings = true;
                try
                {
                    StartI = x!.StartI;
                    StartJ = x.StartJ;
                    EndI = x.EndI;
                    EndJ = x.EndJ;
                    UpscaleI = x.UpscaleI;
                    UpscaleJ = x.UpscaleJ;
                }
                finally
                {
                    m_applyingStoredSettings = false;
                }
                // Called after the flag is cleared, because the save subscription skipped its
                // dimension update while the stored values were applied.
                UpdateDims();
            });

        this.WhenAnyValue(x => x.StartI).Subscribe(_ => UpdateNCellsClipped());
        this.WhenAnyValue(x => x.StartJ).Subscribe(_ => UpdateNCellsClipped());
        this.WhenAnyValue(x => x.EndI).Subscribe(_ => UpdateNCellsClipped());
        this.WhenAnyValue(x => x.EndJ).Subscribe(_ => UpdateNCellsClipped());
        this.WhenAnyValue(x => x.UpscaleI).Subscribe(_ => UpdateStepTotal());
        this.WhenAnyValue(x => x.UpscaleJ).Subscribe(_ => UpdateStepTotal());

        this.WhenAnyValue(x => x.StepTotal).Subscribe(_ => UpdateNCellsOptimized());
        this.WhenAnyValue(x => x.NCellsClipped).Subscribe(_ => UpdateNCellsOptimized());

        // A new grid size moves the range end to the full extent; a null bound becomes 0, which
        // the EndI setter raises to 1.
        this.WhenAnyValue(x => x.OriginalEndI).Subscribe(x => EndI = x!.GetValueOrDefault());
        this.WhenAnyValue(x => x.OriginalEndJ).Subscribe(x => EndJ = x!.GetValueOrDefault());

        // Dimensions are recomputed and settings saved whenever a range or factor changes and a
        // surface is selected.
        Observable.Merge(
                this.WhenAnyValue(x => x.StartI),
                this.WhenAnyValue(x => x.StartJ),
                this.WhenAnyValue(x => x.EndI),
                this.WhenAnyValue(x => x.EndJ),
                this.WhenAnyValue(x => x.UpscaleI),
                this.WhenAnyValue(x => x.UpscaleJ))
            .Where(_ => SurfaceId is not null && !m_applyingStoredSettings)
            .Subscribe(_ =>
            {
                UpdateDims();
                WriteToStorage();
            });

        Reset = Command.Create(DoReset);
        Calculate = Command.Create(DoCalculate);
    }

    private void WriteToStorage()
    {
        SurfaceSimplifierSettings settings = new()
        {
            StartI = StartI,
            StartJ = StartJ,
            EndI = EndI,
            EndJ = EndJ,
            UpscaleI = UpscaleI,
            UpscaleJ = UpscaleJ
        };
        // Keyed by the selected surface; this is only reached when SurfaceId is set, as the merge
        // filter checks for it.
        m_surfaceSimplifierSettingsStorage.Add(SurfaceId!, settings);
    }

    public IIdentifiable<SurfaceModel>? SurfaceId
    {
        get => GetOrDefault<IIdentifiable<SurfaceModel>?>();
        set => RaiseAndSetIfChanged(value);
    }

    /// <summary>
    /// Widens the range to the whole grid: the End setters cut int.MaxValue down to OriginalEndI/J,
    /// so a 200-row grid gets EndI 200. The upscale factors are left unchanged.
    /// </summary>
    private void DoReset()
    {
        StartI = 1;
        StartJ = 1;
        EndI = int.MaxValue;
        EndJ = int.MaxValue;
    }

    /// <summary>
    /// Asks the optimization service for upscale factors that fit the current range. Setting them
    /// updates StepTotal and, with a surface selected, also the dimensions and the stored settings.
    /// </summary>
    private void DoCalculate()
    {
        Upscale2DDto dto = m_optimizationService.CalculateGrid2D(StartI, StartJ, EndI, EndJ);
        UpscaleI = dto.UpscaleI;
        UpscaleJ = dto.UpscaleJ;
    }

    public ICommand<Unit, Unit> Reset { get; set; }
    public ICommand<Unit, Unit> Calculate { get; set; }

    private void UpdateNCellsClipped()
    {
        // The cast makes the whole product long, so large grids do not wrap in int; for example, I
        // 1..100 and J 1..50 give 100 * 50 = 5000 cells.
        NCellsClipped = (long)(EndI - StartI + 1) * (EndJ - StartJ + 1);
    }

    public int StartI
    {
        get => GetOrDefault(1);
        set => RaiseAndSetIfChanged(Math.Max(1, value));
    }

    public int StartJ
    {
        get => GetOrDefault(1);
        set => RaiseAndSetIfChanged(Math.Max(1, value));
    }

    public int EndI
    {
        get => GetOrDefault(0);
        // Clamped to 1..OriginalEndI, with int.MaxValue as the upper bound until a grid size is
        // known. The setter never stores the getter's default of 0.
        set => RaiseAndSetIfChanged(Math.Max(1, Math.Min(OriginalEndI.GetValueOrDefault(int.MaxValue), value)));
    }

    public int EndJ
    {
        get => GetOrDefault(0);
        set => RaiseAndSetIfChanged(Math.Max(1, Math.Min(OriginalEndJ.GetValueOrDefault(int.MaxValue), value)));
    }

    public int UpscaleI
    {
        get => GetOrDefault(1);
        set => RaiseAndSetIfChanged(Math.Max(1, value));
    }

    public int UpscaleJ
    {
        get => GetOrDefault(1);
        set => RaiseAndSetIfChanged(Math.Max(1, value));
    }

    public int StepTotal
    {
        get => GetOrDefault(0);
        private set => RaiseAndSetIfChanged(value);
    }

    public long NCellsOptimized
    {
        get => GetOrDefault(0L);
        private set => RaiseAndSetIfChanged(value);
    }

    public long NCellsClipped
    {
        get => GetOrDefault(0L);
        private set => RaiseAndSetIfChanged(value);
    }

    public int DimI
    {
        get => GetOrDefault(0);
        // Uses the same clamp as EndI, so a range shorter than its factor still yields a dimension
        // of 1.
        set => RaiseAndSetIfChanged(Math.Max(1, Math.Min(OriginalEndI.GetValueOrDefault(int.MaxValue), value)));
    }

    public int DimJ
    {
        get => GetOrDefault(0);
        set => RaiseAndSetIfChanged(Math.Max(1, Math.Min(OriginalEndJ.GetValueOrDefault(int.MaxValue), value)));
    }

    /// <summary>
    /// SurfaceId must be set. Setting OriginalEndI/J pushes EndI/J to the full grid through the
    /// constructor subscriptions, so stored end values have to be applied again afterwards; without
    /// stored settings, factors are calculated for the full range instead.
    /// </summary>
    public void Init(int ni, int nj)
    {
        SurfaceSimplifierSettings? settings = m_surfaceSimplifierSettingsStorage.Get(SurfaceId!);
        OriginalEndI = ni;
        OriginalEndJ = nj;
        if (settings is null)
        {
            DoCalculate();
        }
        else
        {
            EndI = settings.EndI;
            EndJ = settings.EndJ;
        }
    }

    public int? OriginalEndI
    {
        get => GetOrDefault<int?>();
        private set => RaiseAndSetIfChanged(value);
    }
    public int? OriginalEndJ
    {
        get => GetOrDefault<int?>();
        private set => RaiseAndSetIfChanged(value);
    }

    private void UpdateNCellsOptimized()
    {
        // StepTotal is 0 only before the factors first update it, since each factor is at least 1.
        if (StepTotal == 0)
        {
            NCellsOptimized = NCellsClipped;
        }
        else
        {
            // For example, 5000 clipped cells with factors 2 and 2 give 5000 / 4 = 1250; 5001
            // cells round from 1250.25 down to 1250.
            NCellsOptimized = (long)Math.Round((double)NCellsClipped / StepTotal);
        }
    }

    private void UpdateStepTotal()
    {
        StepTotal = UpscaleI * UpscaleJ;
    }

    private void UpdateDims()
    {
        DimI = (EndI - StartI + 1) / UpscaleI;
        DimJ = (EndJ - StartJ + 1) / UpscaleJ;
    }
}
