/*
 * Backs a panel that crops a seismic volume to an I/J/K index box, picks per-axis upscale steps
 * and an output sample type, and shows the resulting cell counts, megabytes and output dimensions.
 * Property setters clamp their inputs, and the constructor's reactive subscriptions chain the
 * derived values: bounds drive the clipped count, upscale steps drive StepTotal, and both feed the
 * optimized count and the Dim values. Settings are saved per SeismicVolumeId through the settings
 * storage when they change, and read back when the id changes. Init supplies the volume's sizes
 * and source type, then either asks the optimization service for upscale steps or restores the
 * saved ends.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reactive;
using System.Reactive.Linq;
using Talneto.BaselineZ.Client.Core.Simplifiers.Seismic;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Contracts;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;

namespace Talneto.BaselineZ.Client.UI.Controls.Optimization
{
    public class SeismicVolumeOptimizationUserControlModel : DynamicBase
    {
        private readonly ISeismicVolumeSimplifierSettingsStorage m_seismicVolumeSimplifierSettingsStorage;
        private readonly IOptimizationService m_optimizationService;
        /// <summary>
        /// Set around the replay of stored settings, so the subscriptions skip storage writes and
        /// Dim updates until every value is in place.
        /// </summary>
        private bool m_applyingStoredSettings;

        /// <summary>
        /// Labels offered for StorageTypeConvert; GetBytesPerVoxel switches on these exact strings,
        /// so a label changed here must change there too.
        /// </summary>
        private readonly List<string> m_storageTypeOptions = new()
        {
            "No conversion",
            "SByte",
            "Byte",
            "Short",
            "Int",
            "Float",
            "Double",
        };

        public SeismicVolumeOptimizationUserControlModel(ISeismicVolumeSimplifierSettingsStorage seismicVolumeSimplifierSettingsStorage, IOptimizationService optimizationService)
        {
            m_seismicVolumeSimplifierSettingsStorage = seismicVolumeSimplifierSettingsStorage;
            m_optimizationService = optimizationService;

            // A new conversion type changes bytes per voxel, so both megabyte figures are
            // recomputed; nothing runs until a volume id is set.
            this.WhenAnyValue(x => x.StorageTypeConvert)
                .Where(_ => SeismicVolumeId != null)
                .Subscribe(_ =>
                {
                    UpdateNCellsClipped();
                    UpdateNCellsOptimized();
                    if (!m_applyingStoredSettings)
                    {
                        WriteToStorage();
                    }
                });
            // Each bound change recounts the clipped box; the optimized count follows through the
            // NCellsClipped subscription below.
            this.WhenAnyValue(x => x.StartI).Subscribe(_ => { UpdateNCellsClipped(); });
            this.WhenAnyValue(x => x.StartJ).Subscribe(_ => { UpdateNCellsClipped(); });
            this.WhenAnyValue(x => x.StartK).Subscribe(_ => { UpdateNCellsClipped(); });
            this.WhenAnyValue(x => x.EndI).Subscribe(_ => { UpdateNCellsClipped(); });
            this.WhenAnyValue(x => x.EndJ).Subscribe(_ => { UpdateNCellsClipped(); });
            this.WhenAnyValue(x => x.EndK).Subscribe(_ => { UpdateNCellsClipped(); });
            this.WhenAnyValue(x => x.UpscaleI).Subscribe(_ => { UpdateStepTotal(); });
            this.WhenAnyValue(x => x.UpscaleJ).Subscribe(_ => { UpdateStepTotal(); });
            this.WhenAnyValue(x => x.UpscaleK).Subscribe(_ => { UpdateStepTotal(); });
            this.WhenAnyValue(x => x.StepTotal).Subscribe(_ => { UpdateNCellsOptimized(); });

            this.WhenAnyValue(x => x.NCellsClipped).Subscribe(_ => { UpdateNCellsOptimized(); });
            this.WhenAnyValue(x => x.MbsClipped).Subscribe(_ => { UpdateNCellsOptimized(); });

            // When Init sets the volume sizes, each end is pushed to the full size; a null size
            // gives 0, which the End setter raises to 1.
            this.WhenAnyValue(x => x.OriginalEndI).Subscribe(x => { EndI = x ?? 0; });
            this.WhenAnyValue(x => x.OriginalEndJ).Subscribe(x => { EndJ = x ?? 0; });
            this.WhenAnyValue(x => x.OriginalEndK).Subscribe(x => { EndK = x ?? 0; });

            // Dims and storage update follow the optimized count and every bound and step, so a
            // change that leaves the count equal still refreshes Dim values and stored settings.
            Observable.Merge(
                    this.WhenAnyValue(x => x.NCellsOptimized).Select(_ => Unit.Default),
                    this.WhenAnyValue(x => x.StartI).Select(_ => Unit.Default),
                    this.WhenAnyValue(x => x.StartJ).Select(_ => Unit.Default),
                    this.WhenAnyValue(x => x.StartK).Select(_ => Unit.Default),
                    this.WhenAnyValue(x => x.EndI).Select(_ => Unit.Default),
                    this.WhenAnyValue(x => x.EndJ).Select(_ => Unit.Default),
                    this.WhenAnyValue(x => x.EndK).Select(_ => Unit.Default),
                    this.WhenAnyValue(x => x.UpscaleI).Select(_ => Unit.Default),
                    this.WhenAnyValue(x => x.UpscaleJ).Select(_ => Unit.Default),
                    this.WhenAnyValue(x => x.UpscaleK).Select(_ => Unit.Default))
                .Where(_ => SeismicVolumeId != null && !m_applyingStoredSettings)
                .Subscribe(_ =>
                {
                    UpdateDims();
                    WriteToStorage();
                });

            // Loading stored settings re-sets every bound, and each assignment fires its own
            // recount; ends are still clamped by the current Original sizes. Storage is not
            // written while stored values are applied, so it keeps them as saved.
            this.WhenAnyValue(x => x.SeismicVolumeId)
                .Select(x => x == null ? null : seismicVolumeSimplifierSettingsStorage.Get(x))
                .Where(x => x != null)
                .Subscribe(x =>
                {
                    m_applyingStoredSettings = true;
                    try
                    {
                        StartI = x!.StartI;
                        StartJ = x.StartJ;
                        StartK = x.StartK;
                        EndI = x.EndI;
                        EndJ = x.EndJ;
                        EndK = x.EndK;
                        UpscaleI = x.UpscaleI;
                        UpscaleJ = x.UpscaleJ;
                        UpscaleK = x.UpscaleK;
                        StorageTypeConvert = x.StorageTypeConvert;
                    }
                    finally
                    {
                        m_applyingStoredSettings = false;
                    }
                    // Dims are refreshed once here, because the merged subscription skipped them
                    // while the flag was set.
                    UpdateDims();
                });

            Reset = Command.Create(DoReset);
            Calculate = Command.Create(DoCalculate);

            // CanCrop has a private setter and this is its only assignment, so it stays false.
            CanCrop = false;
        }

        /// <summary>
        /// Option list for the conversion picker, defaulting to m_storageTypeOptions.
        /// </summary>
        public List<string> MyItems
        {
            get => GetOrDefault(m_storageTypeOptions);
            set => RaiseAndSetIfChanged(value);
        }

        /// <summary>
        /// Snapshots all ten crop, step and conversion values under the current volume id; both
        /// callers run only when the id is non-null.
        /// </summary>
        private void WriteToStorage()
        {
            SeismicVolumeSimplifierSettings seismicVolumeSimplifierSettings = new SeismicVolumeSimplifierSettings()
            {
                StartI = StartI,
                StartJ = StartJ,
                StartK = StartK,
                EndI = EndI,
                EndJ = EndJ,
                EndK = EndK,
                UpscaleI = UpscaleI,
                UpscaleJ = UpscaleJ,
                UpscaleK = UpscaleK,
                StorageTypeConvert = StorageTypeConvert,
            };

            m_seismicVolumeSimplifierSettingsStorage.Add(SeismicVolumeId, seismicVolumeSimplifierSettings);
        }

        public IIdentifiable<SeismicModel>? SeismicVolumeId
        {
            get => GetOrDefault<IIdentifiable<SeismicModel>?>(null);
            set => RaiseAndSetIfChanged(value);
        }

        /// <summary>
        /// Restores the full box: starts go to 1 and ends to int.MaxValue, which the End setters
        /// cut to the volume sizes once Init has set them. Upscale steps and conversion type are
        /// left unchanged.
        /// </summary>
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
            // Runs first so the byte size passed to the service belongs to the converted type: a
            // float source (4 bytes) becomes Short and sends 2.
            DownScaleStorageType();
            int bytesPerVoxel = GetBytesPerVoxel();
            // The service picks upscale steps from the box and byte size; assigning them updates
            // StepTotal, the optimized count, Dims and storage through the subscriptions.
            UpscaleDto upscaleDto = m_optimizationService.CalculateSeismic(StartI, StartJ, StartK, EndI, EndJ, EndK, bytesPerVoxel);
            UpscaleI = upscaleDto.UpscaleI;
            UpscaleJ = upscaleDto.UpscaleJ;
            UpscaleK = upscaleDto.UpscaleK;
        }

        public ICommand<Unit, Unit> Reset { get; set; }

        public ICommand<Unit, Unit> Calculate { get; set; }

        private void UpdateNCellsClipped()
        {
            // The long cast makes the product 64-bit: a 2000 x 2000 x 1500 box has 6,000,000,000
            // cells, beyond int range.
            NCellsClipped = (EndI - StartI + 1) * (long)(EndJ - StartJ + 1) * (EndK - StartK + 1);
            // Decimal megabytes with integer division: 500,000,000 cells at 4 bytes gives 2000.
            MbsClipped = NCellsClipped * GetBytesPerVoxel() / 1000000;
        }

        public bool CanCrop
        {
            get => GetOrDefault(false);
            private set => RaiseAndSetIfChanged(value);
        }

        /// <summary>
        /// Indices are 1-based, so starts are clamped to at least 1.
        /// </summary>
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

        public int StartK
        {
            get => GetOrDefault(1);
            set => RaiseAndSetIfChanged(Math.Max(1, value));
        }

        /// <summary>
        /// Ends are clamped to the range 1 to OriginalEndI; before Init sets the size, the upper
        /// limit is int.MaxValue.
        /// </summary>
        public int EndI
        {
            get => GetOrDefault(0);
            set => RaiseAndSetIfChanged(Math.Max(1, Math.Min(OriginalEndI ?? int.MaxValue, value)));
        }

        public int EndJ
        {
            get => GetOrDefault(0);
            set => RaiseAndSetIfChanged(Math.Max(1, Math.Min(OriginalEndJ ?? int.MaxValue, value)));
        }

        public int EndK
        {
            get => GetOrDefault(0);
            set => RaiseAndSetIfChanged(Math.Max(1, Math.Min(OriginalEndK ?? int.MaxValue, value)));
        }

        /// <summary>
        /// Steps are at least 1, which keeps the divisions in UpdateDims from dividing by zero.
        /// </summary>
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

        public int UpscaleK
        {
            get => GetOrDefault(1);
            set => RaiseAndSetIfChanged(Math.Max(1, value));
        }

        /// <summary>
        /// Element type of the source volume, set by Init; it drives the label and the bytes per
        /// voxel used with No conversion.
        /// </summary>
        public Type? StorageType
        {
            get => GetOrDefault<Type?>(null);
            set => RaiseAndSetIfChanged(value);
        }

        public string? StorageTypeString
        {
            get => GetOrDefault<string?>(null);
            set => RaiseAndSetIfChanged(value);
        }

        /// <summary>
        /// Holds one of the m_storageTypeOptions labels; the default matches the first option.
        /// </summary>
        public string? StorageTypeConvert
        {
            get => GetOrDefault<string?>("No conversion");
            set => RaiseAndSetIfChanged(value);
        }

        /// <summary>
        /// Number of source cells merged into one output cell, the product of the three steps; 0
        /// until first computed.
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

        public long MbsOptimized
        {
            get => GetOrDefault(0L);
            private set => RaiseAndSetIfChanged(value);
        }

        public long NCellsClipped
        {
            get => GetOrDefault(0L);
            private set => RaiseAndSetIfChanged(value);
        }

        public long MbsClipped
        {
            get => GetOrDefault(0L);
            private set => RaiseAndSetIfChanged(value);
        }

        /// <summary>
        /// Output sample count per axis, written by UpdateDims and clamped the same way as the
        /// ends.
        /// </summary>
        public int DimI
        {
            get => GetOrDefault(0);
            set => RaiseAndSetIfChanged(Math.Max(1, Math.Min(OriginalEndI ?? int.MaxValue, value)));
        }

        public int DimJ
        {
            get => GetOrDefault(0);
            set => RaiseAndSetIfChanged(Math.Max(1, Math.Min(OriginalEndJ ?? int.MaxValue, value)));
        }

        public int DimK
        {
            get => GetOrDefault(0);
            set => RaiseAndSetIfChanged(Math.Max(1, Math.Min(OriginalEndK ?? int.MaxValue, value)));
        }

        public void Init(int ni, int nj, int nk, Type storageType)
        {
            // Settings are read before the sizes are set, because setting OriginalEnd pushes each
            // end to full size and the merged subscription then saves those ends over the stored
            // ones.
            SeismicVolumeSimplifierSettings? settings = m_seismicVolumeSimplifierSettingsStorage.Get(SeismicVolumeId);

            OriginalEndI = ni;
            OriginalEndJ = nj;
            OriginalEndK = nk;
            StorageType = storageType;
            StorageTypeString = GetStorageTypeString();

            // With nothing stored, upscale steps are computed for the box as it now stands, with
            // its ends at full size; otherwise the saved ends are reapplied, clamped to the new
            // sizes.
            if (settings == null)
            {
                DoCalculate();
            }
            else
            {
                EndI = settings.EndI;
                EndJ = settings.EndJ;
                EndK = settings.EndK;
            }
        }

        /// <summary>
        /// Display label with bit width; any other type, or null, gives "Unknown type".
        /// </summary>
        private string GetStorageTypeString()
        {
            if (StorageType == typeof(sbyte))
            {
                return "SByte (8 bit)";
            }
            else if (StorageType == typeof(byte))
            {
                return "Byte (8 bit)";
            }
            else if (StorageType == typeof(short))
            {
                return "Short (16 bit)";
            }
            else if (StorageType == typeof(int))
            {
                return "Int (32 bit)";
            }
            else if (StorageType == typeof(float))
            {
                return "Float (32 bit)";
            }
            else if (StorageType == typeof(double))
            {
                return "Double (64 bit)";
            }

            return "Unknown type";
        }

        private int GetBytesPerVoxelFromSourceStorageType()
        {
            if (StorageType == typeof(sbyte))
            {
                return 1;
            }
            else if (StorageType == typeof(byte))
            {
                return 1;
            }
            else if (StorageType == typeof(short))
            {
                return 2;
            }
            else if (StorageType == typeof(int))
            {
                return 4;
            }
            else if (StorageType == typeof(float))
            {
                return 4;
            }
            else if (StorageType == typeof(double))
            {
                return 8;
            }

            // Unrecognized or null types count as 1 byte.
            return 1;
        }

        private int GetBytesPerVoxel()
        {
            // Cases match the m_storageTypeOptions labels; No conversion uses the source type's
            // size, and anything unmatched counts as 1 byte.
            switch (StorageTypeConvert)
            {
                case "No conversion": return GetBytesPerVoxelFromSourceStorageType();
                case "SByte": return 1;
                case "Byte": return 1;
                case "Short": return 2;
                case "Int": return 4;
                case "Float": return 4;
                case "Double": return 8;
                default: return 1;
            }
        }

        private void DownScaleStorageType()
        {
            // Int, Float and Double sources, wider than 2 bytes, force the Short conversion; 1-
            // and 2-byte sources keep the current choice. The assignment fires the conversion
            // subscription.
            if (GetBytesPerVoxelFromSourceStorageType() > 2)
            {
                StorageTypeConvert = "Short";
            }
        }

        /// <summary>
        /// The volume's survey geometry, where its details panel gives it.
        /// </summary>
        public SeismicVolumeGeometry? Geometry
        {
            get => GetOrDefault<SeismicVolumeGeometry?>(null);
            set => RaiseAndSetIfChanged(value);
        }

        /// <summary>
        /// Volume sizes per axis, null until Init; they cap the End and Dim setters.
        /// </summary>
        public int? OriginalEndI
        {
            get => GetOrDefault<int?>(null);
            private set => RaiseAndSetIfChanged(value);
        }

        public int? OriginalEndJ
        {
            get => GetOrDefault<int?>(null);
            private set => RaiseAndSetIfChanged(value);
        }

        public int? OriginalEndK
        {
            get => GetOrDefault<int?>(null);
            private set => RaiseAndSetIfChanged(value);
        }

        private void UpdateNCellsOptimized()
        {
            // StepTotal is 0 before UpdateStepTotal has run; the count then falls back to the
            // clipped count and MbsOptimized is left unchanged.
            if (StepTotal == 0)
            {
                NCellsOptimized = NCellsClipped;
                return;
            }

            // Example: 500,000,000 clipped cells with steps 2, 2, 2 (StepTotal 8) give 62,500,000
            // cells, and at 4 bytes 250 MB.
            NCellsOptimized = (long)Math.Round((double)NCellsClipped / StepTotal);
            MbsOptimized = NCellsOptimized * GetBytesPerVoxel() / 1000000;
        }

        private void UpdateStepTotal()
        {
            StepTotal = UpscaleI * UpscaleJ * UpscaleK;
        }

        private void UpdateDims()
        {
            // Each Dim ends up as the extent divided by the step, rounded up; the setter first
            // raises a zero quotient to 1.
            DimI = (EndI - StartI + 1) / UpscaleI;
            DimJ = (EndJ - StartJ + 1) / UpscaleJ;
            DimK = (EndK - StartK + 1) / UpscaleK;

            int a = (DimI - 1) * UpscaleI;
            // The remainder test adds one for a partial last group: extent 10 with step 3 gives 3,
            // then a = 6 and 10 - 1 - 6 = 3 >= 3, so DimI = 4; extent 9 gives 9 - 1 - 6 = 2, so it
            // stays 3.
            int b = (EndI - StartI + 1 - 1 - a) >= UpscaleI ? 1 : 0;
            DimI += b;

            a = (DimJ - 1) * UpscaleJ;
            b = (EndJ - StartJ + 1 - 1 - a) >= UpscaleJ ? 1 : 0;
            DimJ += b;

            a = (DimK - 1) * UpscaleK;
            b = (EndK - StartK + 1 - 1 - a) >= UpscaleK ? 1 : 0;
            DimK += b;
        }
    }
}
