/*
 * Loads a stack of image files from a folder as slices of a CT volume, cropped to the core and
 * masked to a circle. The core area is found once, on the middle file, by scanning rows and
 * columns for the first and last strong intensity changes. That crop and the background value then
 * apply to every slice. Slices are read in parallel, and each result is stored by its file's
 * position in the list, so slice order follows file order. ImportImageDataWithStatCalc wraps the
 * import and then runs the DTO's statistics calculation.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Readers;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Cores.UI.Utils;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Cores.UI.Handlers
{
    public class ImportCoreDataFromTiffHandler : ImportCoreDataHandler, IImportCoreDataFromTiffHandler
    {
        private readonly ITiffImageReader m_tiffImageReader;
        private readonly IProgressMonitorService m_progressMonitorService;

        public ImportCoreDataFromTiffHandler(ITiffImageReader tiffImageReader, IProgressMonitorService progressMonitorService)
        {
            m_tiffImageReader = tiffImageReader;
            m_progressMonitorService = progressMonitorService;
        }

        /// <summary>
        /// Returns true even when the folder has no matching files, because ImportImageData then
        /// simply returns early.
        /// </summary>
        public bool ImportImageDataWithStatCalc(TiffDto coreDataImportDto, string extension, string folder)
        {
            var progressMonitor = m_progressMonitorService.Start(2, "Processing Images");

            ImportImageData(coreDataImportDto, extension, folder);

            progressMonitor.Step++;

            coreDataImportDto.CalculateStatistics();

            m_progressMonitorService.End();
            
            return true;
        }

        public void ImportImageData(TiffDto coreDataImportDto, string extension, string folder)
        {
            var inputFiles = FolderUtils.GetAllFiles(folder, extension);
            var numberOfInputFiles = inputFiles.Count;

            if (numberOfInputFiles == 0) return;

            // NK must be set before the import, since FindCoreArea derives the default current
            // slice from it.
            coreDataImportDto.NK = numberOfInputFiles;

            // Settings from the folder's settings.txt are applied before any image is read.
            ReadSettingsFile(coreDataImportDto, Path.Combine(folder, "settings.txt"));

            ImportImagesParallel(inputFiles, coreDataImportDto);
        }

        private void ImportImagesParallel(List<string> inputFiles, TiffDto coreDataImportDto)
        {
            var progressMonitorService = ServiceRoot.Resolve<IProgressMonitorService>();
            var progressMonitor = progressMonitorService.Start(inputFiles.Count, "Importing Images");
            
            var index = 0;
            coreDataImportDto.VoxelData = new ushort[inputFiles.Count][];

            var map = new ConcurrentDictionary<string, int>();

            // Reading the middle file, at index Count / 2, sets the histogram range and background
            // and fixes the StartI, StartJ, NI and NJ used for every slice.
            var pixelDataDto = m_tiffImageReader.ReadImage(inputFiles[inputFiles.Count / 2]);
            coreDataImportDto.Histogram.MaxValue = pixelDataDto.MaxValue;
            coreDataImportDto.Histogram.Undef = pixelDataDto.Undef;
            FindCoreArea(coreDataImportDto, pixelDataDto);

            foreach (var inputFile in inputFiles)
            {
                // Arrays are preallocated at the crop size, so a slice whose file returns no pixel
                // data stays zero-filled.
                coreDataImportDto.VoxelData[index] = new ushort[coreDataImportDto.NI * coreDataImportDto.NJ];
                // Each path maps to its list position, which lets the parallel workers place their
                // results in file order.
                map[inputFile] = index;
                index++;
            }

            var resultCollection = new ConcurrentDictionary<int, ushort[]>();
            var suc = Parallel.ForEach(inputFiles, filePath =>
            {
                progressMonitor.Step++;
                var pixelDataDto = m_tiffImageReader.ReadImage(filePath);
                if (pixelDataDto != null)
                {
                    var index = map[filePath];
                    resultCollection[index] = TransformBitmapDataToValueData(pixelDataDto, coreDataImportDto);
                }
            });

            // Results are copied over the preallocated slices only when the parallel loop ran to
            // completion.
            if (suc.IsCompleted) //all done
            {
                foreach (var key in resultCollection.Keys)
                {
                    var result = resultCollection[key];
                    coreDataImportDto.VoxelData[key] = result;
                }
            }

            progressMonitorService.End();
        }

        private static void FindCoreArea(TiffDto coreDataImportDto, PixelDataDto pixelDataDto)
        {
            var startIIndex = pixelDataDto.Width - 1;
            var endIIndex = 0;

            var startJIndex = pixelDataDto.Height - 1;
            var endJIndex = 0;

            // The top-left pixel is taken as the background value, which later fills everything
            // outside the core.
            coreDataImportDto.Undef = pixelDataDto.GetPixel(0, 0);

            //Forward Pass
            for (var j = 0; j < pixelDataDto.Height - 1; j++)
            {
                for (var i = 0; i < pixelDataDto.Width - 1; i++)
                {
                    var pixel0 = pixelDataDto.GetPixel(i, j);
                    var pixel1 = pixelDataDto.GetPixel(i + 1, j);

                    if (IfColorsAreDifferent(pixel0, pixel1))
                    {
                        startIIndex = Math.Min(i, startIIndex);
                        break;
                    }
                }
            }

            //Backwards Pass
            for (var j = 0; j < pixelDataDto.Height - 1; j++)
            {
                for (var i = pixelDataDto.Width - 1; i > 0; i--)
                {
                    var pixel0 = pixelDataDto.GetPixel(i, j);
                    var pixel1 = pixelDataDto.GetPixel(i - 1, j);

                    if (IfColorsAreDifferent(pixel0, pixel1))
                    {
                        endIIndex = Math.Max(i, endIIndex);
                        break;
                    }
                }
            }

            //Forward Pass
            for (var i = 0; i < pixelDataDto.Width - 1; i++)
            {
                for (var j = 0; j < pixelDataDto.Height - 1; j++)
                {
                    var pixel0 = pixelDataDto.GetPixel(i, j);
                    var pixel1 = pixelDataDto.GetPixel(i, j + 1);

                    if (IfColorsAreDifferent(pixel0, pixel1))
                    {
                        startJIndex = Math.Min(j, startJIndex);
                        break;
                    }
                }
            }

            //Backward Pass
            for (var i = 0; i < pixelDataDto.Width - 1; i++)
            {
                for (var j = pixelDataDto.Height - 1; j > 0; j--)
                {
                    var pixel0 = pixelDataDto.GetPixel(i, j);
                    var pixel1 = pixelDataDto.GetPixel(i, j - 1);

                    if (IfColorsAreDifferent(pixel0, pixel1))
                    {
                        endJIndex = Math.Max(j, endJIndex);
                        break;
                    }
                }
            }

            coreDataImportDto.StartI = startIIndex;
            coreDataImportDto.StartJ = startJIndex;

            coreDataImportDto.NI = endIIndex - startIIndex + 1;
            coreDataImportDto.NJ = endJIndex - startJIndex + 1;

            // -1 marks an unset value; the defaults are half the core width minus 3 for the radius
            // and the middle slice for the current slice.
            if (coreDataImportDto.OutputRadius == -1)
                coreDataImportDto.OutputRadius = (coreDataImportDto.NI / 2) - 3;
            if (coreDataImportDto.CurrentSlice == -1)
                coreDataImportDto.CurrentSlice = coreDataImportDto.NK / 2;
        }

        /// <summary>
        /// Compares two 16-bit values after truncating each to the range 0–255; a difference of 4
        /// or more counts as different. Example: 0 and 1028 map to 0 and 4, so they differ, while 0
        /// and 1000 map to 0 and 3, so they don't.
        /// </summary>
        private static bool IfColorsAreDifferent(ushort pixelColor1, ushort pixelColor2)
        {
            var a = (byte)((pixelColor1 / (double) ushort.MaxValue) * byte.MaxValue);
            var b = (byte) ((pixelColor2 / (double) ushort.MaxValue) * byte.MaxValue);

            return Math.Abs(b - a) > 3.5;
        }

        /// <summary>
        /// Crops the image to the core area and keeps only the pixels strictly inside a circle of
        /// radius NI / 2 around the crop centre, writing the background value everywhere else. The
        /// output is ordered column by column, at index i * NJ + j. Example: with NI = NJ = 10 the
        /// centre is (5, 5), so (0, 5), at distance 5, becomes background, while (1, 5), at
        /// distance 4, is kept.
        /// </summary>
        private static ushort[] TransformBitmapDataToValueData(PixelDataDto pixelDataDto, TiffDto coreDataImportDto)
        {
            var startI = coreDataImportDto.StartI;
            var startJ = coreDataImportDto.StartJ;
            var ni = coreDataImportDto.NI;
            var nj = coreDataImportDto.NJ;

            ushort minVal = ushort.MaxValue;
            ushort maxVal = 0;
            var valueData = new ushort[ni * nj];
            var index = 0;
            for (var i = 0; i < ni; i++)
            {
                var a = Math.Abs(i - ni / 2);
                for (var j = 0; j < nj; j++)
                {
                    var intensity = pixelDataDto.GetPixel(startI + i, startJ + j);
                    var b = Math.Abs(j - nj / 2);

                    if (!(Math.Sqrt(a * a + b * b) < ni / 2))
                    {
                        valueData[index] = coreDataImportDto.Undef;
                    }
                    else
                    {
                        valueData[index] = intensity;
                        minVal = Math.Min(minVal, intensity);
                        maxVal = Math.Max(maxVal, intensity);
                    }

                    index++;
                }
            }
            return valueData;
        }
    }
}
