/*
 * Loads a CT volume from a single binary file into per-slice 16-bit voxel arrays and derives its
 * extent and value range. ImportImageDataFromFile reads settings.txt from the file's folder before
 * the voxels, so the upscale and undefined-value settings are in place. It then runs ImportImages
 * and finally the DTO's statistics calculation. ImportImages records on the DTO the slice count,
 * the bounding rows and columns of non-background voxels, and the minimum and maximum intensity.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using System;
using System.IO;

namespace Talneto.BaselineZ.Cores.UI.Handlers
{
    public class ImportCoreDataFromPvlNcHandler : ImportCoreDataHandler, IImportCoreDataFromPvlNcHandler
    {
        public bool ImportImageDataFromFile(PvlNcDto coreDataImportDto)
        {
            // A blank path is rejected before any progress monitor is started.
            if (String.IsNullOrWhiteSpace(coreDataImportDto.InputFile))
                throw new ArgumentNullException($"InputFile");

            var progressMonitorService = ServiceRoot.Resolve<IProgressMonitorService>();
            var progressMonitor = progressMonitorService.Start(2, "Processing Images");

            ReadSettingsFile(coreDataImportDto, Path.Combine(Path.GetDirectoryName(coreDataImportDto.InputFile), "settings.txt"));
            ImportImages(coreDataImportDto);

            progressMonitor.Step++;

            coreDataImportDto.CalculateStatistics();

            progressMonitorService.End();

            return true;
        }

        /// <summary>
        /// Expects a header of one voxel-type byte and three 32-bit integers, read as slice count,
        /// columns and rows. The 16-bit voxels follow, slice by slice and row by row.
        /// </summary>
        private static void ImportImages(PvlNcDto coreDataImportDto)
        {
            var startIIndex = int.MaxValue;
            var endIIndex = int.MinValue;
            var startJIndex = int.MaxValue;
            var endJIndex = int.MinValue;
            var minVal = int.MaxValue;
            var maxVal = int.MinValue;
            ushort undef = 0;
            int nk;
            int njorg;

            using (var binaryReader = new BinaryReader(File.Open(coreDataImportDto.InputFile, FileMode.Open, FileAccess.Read, FileShare.Read)))
            {
                coreDataImportDto.VoxelType = binaryReader.ReadByte();
                nk = binaryReader.ReadInt32();
                njorg = binaryReader.ReadInt32();
                var niorg = binaryReader.ReadInt32();

                var baseStream = binaryReader.BaseStream;
                // Counts the 16-bit values after the header, to check that the declared dimensions
                // fit in the file. Example: 3 rows by 4 columns give a 12-voxel slice, so 120
                // remaining values allow at most 10 slices.
                var remainingVoxels = (baseStream.Length - baseStream.Position) / sizeof(ushort);
                var sliceSize = (long) niorg * njorg;
                // Keeping the slice size within Array.MaxLength also keeps the int product below
                // from overflowing. Negative sizes, and slice counts larger than the data allows,
                // throw InvalidDataException before anything is allocated.
                if (nk < 0 || niorg < 0 || njorg < 0 || sliceSize > Array.MaxLength ||
                    (sliceSize > 0 && nk > remainingVoxels / sliceSize))
                    throw new InvalidDataException("Volume dimensions do not match the file size.");

                var progressMonitorService = ServiceRoot.Resolve<IProgressMonitorService>();
                var progressMonitor = progressMonitorService.Start(nk, "Importing Images");

                coreDataImportDto.VoxelData = new ushort[nk][];
                for (var k = 0; k < nk; k++)
                {
                    coreDataImportDto.VoxelData[k] = new ushort[niorg * njorg];
                    for (var j = 0; j < niorg; j++)
                    {
                        for (var i = 0; i < njorg; i++)
                        {
                            var intensity = (ushort) (((float) binaryReader.ReadUInt16() / ushort.MaxValue) * ushort.MaxValue);
                            var index = j * njorg + i;
                            // The very first voxel of the first slice defines the background value
                            // for the whole volume.
                            if (j == 0 && i == 0 && k == 0)
                                undef = intensity;
                            if (intensity != undef)
                            {
                                startIIndex = Math.Min(j, startIIndex);
                                endIIndex = Math.Max(j, endIIndex);
                                startJIndex = Math.Min(i, startJIndex);
                                endJIndex = Math.Max(i, endJIndex);
                            }
                            // The minimum and maximum include background voxels.
                            minVal = Math.Min(intensity, minVal);
                            maxVal = Math.Max(intensity, maxVal);
                            coreDataImportDto.VoxelData[k][index] = intensity;
                        }
                    }
                    progressMonitor.Step++;
                }

                progressMonitorService.End();
            }

            coreDataImportDto.Histogram.Undef = undef;
            coreDataImportDto.Njorg = njorg;

            coreDataImportDto.StartI = startIIndex;
            coreDataImportDto.StartJ = startJIndex;

            // If every voxel equals the background, the bounds stay at their initial extremes and
            // NI and NJ keep whatever values the DTO already had.
            if (endIIndex != int.MinValue && startIIndex != int.MaxValue)
                coreDataImportDto.NI = endIIndex - startIIndex + 1;
            if (endJIndex != int.MinValue && startJIndex != int.MaxValue)
                coreDataImportDto.NJ = endJIndex - startJIndex + 1;

            coreDataImportDto.NK = nk;
            coreDataImportDto.ValueMin = minVal;
            coreDataImportDto.ValueMax = maxVal;

            // -1 marks an unset value: the radius then defaults to half the width minus 3 (for
            // example, NI 200 gives 97), and the current slice defaults to the middle one.
            if (coreDataImportDto.OutputRadius == -1)
                coreDataImportDto.OutputRadius = (coreDataImportDto.NI / 2) - 3;
            if (coreDataImportDto.CurrentSlice == -1)
                coreDataImportDto.CurrentSlice = coreDataImportDto.NK / 2;
        }
    }
}
