/*
 * Holds the clipping range and per-axis upscale factors for a 3D grid, and derives from them the
 * clipped cell count, the optimized cell count and the coarse grid dimensions. Reactive
 * subscriptions set up in the constructor drive all of it. Choosing GridId loads that grid's saved
 * settings, ranges feed NCellsClipped, factors feed StepTotal, and both feed NCellsOptimized.
 * While GridId is set, each range or factor change recomputes the Dim values and writes all nine
 * settings back to storage. Init is meant to run after GridId is assigned, because it reads that
 * grid's saved entry.
 */
using System;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;

namespace Talneto.BaselineZ.Client.UI.Controls.Optimization
{
    public class Grid3DOptimizationUserControlModel : DynamicBase
    {
        public Grid3DOptimizationUserControlModel(IGrid3DSimplifierSettingsStorage grid3DSimplifierSettingsStorage,
            IOptimizationService optimizationService)
        {
            m_grid3DSimplifierSettingsStorage = grid3DSimplifierSettingsStorage;
            m_optimizationService = optimizationService;

            // A grid with no saved settings yields null, which is filtered out, so the current
            // ranges and factors stay as they are.
            this.WhenAnyValue(x => x.GridId)
                .Select(x => x != null ? m_grid3DSimplifierSettingsStorage.Get(x) : null)
                .Where(x => x != null)
                .Subscribe(x =>
                {
                    StartI = x.StartI;
                    StartJ = x.StartJ;
                    StartK = x.StartK;
                    EndI = x.EndI;
                    EndJ = x.EndJ;
                    EndK = x.EndK;
                    UpscaleI = x.UpscaleI;
                    UpscaleJ = x.UpscaleJ;
                    UpscaleK = x.UpscaleK;
                });

            this.WhenAnyValue(x => x.StartI).Subscribe(_ => UpdateNCellsClipped());
            this.WhenAnyValue(x => x.StartJ).Subscribe(_ => UpdateNCellsClipped());
            this.WhenAnyValue(x => x.StartK).Subscribe(_ => UpdateNCellsClipped());
            this.WhenAnyValue(x => x.EndI).Subscribe(_ => UpdateNCellsClipped());
            this.WhenAnyValue(x => x.EndJ).Subscribe(_ => UpdateNCellsClipped());
            this.WhenAnyValue(x => x.EndK).Subscribe(_ => UpdateNCellsClipped());
            this.WhenAnyValue(x => x.UpscaleI).Subscribe(_ => UpdateStepTotal());
            this.WhenAnyValue(x => x.UpscaleJ).Subscribe(_ => UpdateStepTotal());
            this.WhenAnyValue(x => x.UpscaleK).Subscribe(_ => UpdateStepTotal());
            this.WhenAnyValue(x => x.StepTotal).Subscribe(_ => UpdateNCellsOptimized());
            this.WhenAnyValue(x => x.NCellsClipped).Subscribe(_ => UpdateNCellsOptimized());
            // Once the grid extent is known, each End jumps to the full extent. A null extent
            // gives 0, which the End setter raises to 1.
            this.WhenAnyValue(x => x.OriginalEndI).Subscribe(x => EndI = x.GetValueOrDefault());
            this.WhenAnyValue(x => x.OriginalEndJ).Subscribe(x => EndJ = x.GetValueOrDefault());
            this.WhenAnyValue(x => x.OriginalEndK).Subscribe(x => EndK = x.GetValueOrDefault());
            // Without a grid there is nowhere to save. Dims and storage are refreshed whenever a
            // range or factor changes, even when the optimized count stays the same.
            Observable.Merge(
                this.WhenAnyValue(x => x.StartI),
                this.WhenAnyValue(x => x.StartJ),
                this.WhenAnyValue(x => x.StartK),
                this.WhenAnyValue(x => x.EndI),
                this.WhenAnyValue(x => x.EndJ),
                this.WhenAnyValue(x => x.EndK),
                this.WhenAnyValue(x => x.UpscaleI),
                this.WhenAnyValue(x => x.UpscaleJ),
                this.WhenAnyValue(x => x.UpscaleK)).Where(_ => GridId != null).Subscribe(_ =>
            {
                UpdateDims();
                WriteToStorage();
            });

            Reset = Command.Create(DoReset);
            Calculate = Command.Create(DoCalculate);
        }

        private void WriteToStorage()
        {
            var s = new Grid3DSimplifierSettings
            {
                StartI = StartI,
                StartJ = StartJ,
                StartK = StartK,
                EndI = EndI,
                EndJ = EndJ,
                EndK = EndK,
                UpscaleI = UpscaleI,
                UpscaleJ = UpscaleJ,
                UpscaleK = UpscaleK
            };
            // The entry is keyed by GridId; Init and the GridId subscription read the same entry
            // back through Get.
            m_grid3DSimplifierSettingsStorage.Add(GridId, s);
        }

        public IIdentifiable<Grid3DModel> GridId
        {
            get => GetOrDefault<IIdentifiable<Grid3DModel>>();
            set => RaiseAndSetIfChanged(value);
        }

        private void DoReset()
        {
            StartI = 1;
            StartJ = 1;
            StartK = 1;
            EndI = int.MaxValue;
            EndJ = int.MaxValue;
            EndK = int.MaxValue;
        }

        private void DoCalculate()
        {
            // Assigning the returned factors recomputes StepTotal and, when a grid is set, the
            // Dims and the stored settings.
            var d = m_optimizationService.CalculateGrid3D(StartI, StartJ, StartK, EndI, EndJ, EndK);
            UpscaleI = d.UpscaleI;
            UpscaleJ = d.UpscaleJ;
            UpscaleK = d.UpscaleK;
        }

        public ICommand<System.Reactive.Unit, System.Reactive.Unit> Reset { get; set; }
        public ICommand<System.Reactive.Unit, System.Reactive.Unit> Calculate { get; set; }

        private void UpdateNCellsClipped()
        {
            // The first factor is cast to long so the product is computed in long rather than int;
            // ranges 1..100, 1..50 and 1..10 give 100 * 50 * 10 = 50000.
            NCellsClipped = (long)(EndI - StartI + 1) * (EndJ - StartJ + 1) * (EndK - StartK + 1);
        }

        public int StartI
        {
            get => GetOrDefault(1);
            // Values below 1 are raised to 1, which keeps indices 1-based.
            set => RaiseAndSetIfChanged(Math.Max(1, value));
        }

        public int StartJ
        {
            get => GetOrDefault(1);
            set => RaiseAndSetIfChanged(Math.Max(1, value));
        }

        public int StartK
        {
            get => GetOrDefault(1);
            set => RaiseAndSetIfChanged(Math.Max(1, value));
        }

        public int EndI
        {
            get => GetOrDefault(0);
            // Clamped to [1, OriginalEndI], with int.MaxValue as the upper bound until the extent
            // is known. With OriginalEndI = 80, assigning 200 stores 80 and assigning 0 stores 1.
            set => RaiseAndSetIfChanged(Math.Max(1, Math.Min(OriginalEndI.GetValueOrDefault(int.MaxValue), value)));
        }

        public int EndJ
        {
            get => GetOrDefault(0);
            set => RaiseAndSetIfChanged(Math.Max(1, Math.Min(OriginalEndJ.GetValueOrDefault(int.MaxValue), value)));
        }

        public int EndK
        {
            get => GetOrDefault(0);
            set => RaiseAndSetIfChanged(Math.Max(1, Math.Min(OriginalEndK.GetValueOrDefault(int.MaxValue), value)));
        }

        public int UpscaleI
        {
            get => GetOrDefault(1);
            // Factors never drop below 1, so UpdateDims never divides by zero.
            set => RaiseAndSetIfChanged(Math.Max(1, value));
        }

        public int UpscaleJ
        {
            get => GetOrDefault(1);
            set => RaiseAndSetIfChanged(Math.Max(1, value));
        }

        public int UpscaleK
        {
            get => GetOrDefault(1);
            set => RaiseAndSetIfChanged(Math.Max(1, value));
        }

        /// <summary>
        /// The product of the three upscale factors, which is the number of fine cells merged into
        /// one coarse cell.
        /// </summary>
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
            // Uses the same clamp as EndI, so a coarse dimension is at least 1 even when the range
            // is narrower than the factor.
            set => RaiseAndSetIfChanged(Math.Max(1, Math.Min(OriginalEndI.GetValueOrDefault(int.MaxValue), value)));
        }

        public int DimJ
        {
            get => GetOrDefault(0);
            set => RaiseAndSetIfChanged(Math.Max(1, Math.Min(OriginalEndJ.GetValueOrDefault(int.MaxValue), value)));
        }

        public int DimK
        {
            get => GetOrDefault(0);
            set => RaiseAndSetIfChanged(Math.Max(1, Math.Min(OriginalEndK.GetValueOrDefault(int.MaxValue), value)));
        }

        /// <summary>
        /// The saved entry is fetched before the Original values are assigned. Assigning them
        /// resets each End to the full extent and, with a grid set, writes that straight to
        /// storage, which would overwrite the saved End values. With no saved entry, factors are
        /// calculated instead; otherwise the saved End values are reapplied under the new clamp.
        /// </summary>
        public void Init(int ni, int nj, int nk)
        {
            var g = m_grid3DSimplifierSettingsStorage.Get(GridId);
            OriginalEndI = ni;
            OriginalEndJ = nj;
            OriginalEndK = nk;
            if (g == null)
            {
                DoCalculate();
                return;
            }

            EndI = g.EndI;
            EndJ = g.EndJ;
            EndK = g.EndK;
        }

        public int? OriginalEndI
        {
            // Null until Init supplies the extent; the End and Dim setters treat null as
            // unbounded.
            get => GetOrDefault<int?>();
            private set => RaiseAndSetIfChanged(value);
        }

        public int? OriginalEndJ
        {
            get => GetOrDefault<int?>();
            private set => RaiseAndSetIfChanged(value);
        }

        public int? OriginalEndK
        {
            get => GetOrDefault<int?>();
            private set => RaiseAndSetIfChanged(value);
        }

        private void UpdateNCellsOptimized()
        {
            // StepTotal is 0 until a factor change has computed it, so the clipped count is shown
            // as it is instead of being divided by zero.
            if (StepTotal == 0)
            {
                NCellsOptimized = NCellsClipped;
                return;
            }

            // With 50000 cells and factors 2, 2 and 1 (StepTotal 4), the result is 12500.
            // Math.Round sends halves to the even value, so 10 / 4 = 2.5 gives 2.
            NCellsOptimized = (long)Math.Round((double)NCellsClipped / StepTotal);
        }

        private void UpdateStepTotal()
        {
            StepTotal = UpscaleI * UpscaleJ * UpscaleK;
        }

        private void UpdateDims()
        {
            // Integer division drops a partial coarse cell: a range of 100 with a factor of 3
            // gives 33.
            DimI = (EndI - StartI + 1) / UpscaleI;
            DimJ = (EndJ - StartJ + 1) / UpscaleJ;
            DimK = (EndK - StartK + 1) / UpscaleK;
        }


        private readonly IGrid3DSimplifierSettingsStorage m_grid3DSimplifierSettingsStorage;
        private readonly IOptimizationService m_optimizationService;
    }
}
