/*
 * Reads a folder of slices into the DicomDto given. ImportImageData sets NK to the file count and
 * reads the folder's settings.txt, then picks the BMP or DICOM reader. The middle slice sets the
 * value range, Undef and the crop square, and all slices are then read in parallel into VoxelData.
 * Each slice is cropped and masked by the square and circle that SetCoreArea stores in the Dto.
 * ImportImageDataWithStatCalc wraps this and calculates statistics only when values were read.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Readers;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Cores.UI.Utils;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Cores.UI.Handlers
{
    /// <summary>
    /// Imports a folder of DICOM slices (or BMP slices, when that is the filter), crops each slice
    /// to the square of InputRadius around CenterX/CenterY chosen on the import step, and blanks
    /// pixels outside the inscribed circle.
    /// </summary>
    public class ImportCoreDataFromDicomHandler : ImportCoreDataHandler, IImportCoreDataFromDicomHandler
    {
        private readonly IDicomImageReader m_dicomImageReader;
        private readonly IBmpImageReader m_bmpImageReader;
        private readonly IProgressMonitorService m_progressMonitorService;

        public ImportCoreDataFromDicomHandler(IDicomImageReader dicomImageReader, IBmpImageReader bmpImageReader,
            IProgressMonitorService progressMonitorService)
        {
            m_dicomImageReader = dicomImageReader;
            m_bmpImageReader = bmpImageReader;
            m_progressMonitorService = progressMonitorService;
        }

        /// <summary>
        /// Returns whether the Dto holds values after the import; with no values no statistics are
        /// calculated.
        /// </summary>
        public bool ImportImageDataWithStatCalc(DicomDto coreDataImportDto, string extension, string folder)
        {
            var progressMonitor = m_progressMonitorService.Start(2, "Processing Images");

            ImportImageData(coreDataImportDto, extension, folder);

            progressMonitor.Step++;

            // Nothing read, nothing to analyze.
            var hasValues = coreDataImportDto.HasValues;
            if (hasValues)
                coreDataImportDto.CalculateStatistics();

            m_progressMonitorService.End();

            return hasValues;
        }

        public void ImportImageData(DicomDto coreDataImportDto, string extension, string folder)
        {
            var inputFiles = FolderUtils.GetAllFiles(folder, extension);
            // With no matching files, NK, settings and voxels keep what they held before.
            if (inputFiles.Count == 0) return;

            // NK has to be set before SetCoreArea runs, because that method takes the default
            // CurrentSlice from it.
            coreDataImportDto.NK = inputFiles.Count;

            ReadSettingsFile(coreDataImportDto, Path.Combine(folder, "settings.txt"));

            // The match ignores case, so ".BMP" also selects the BMP reader. Every other filter
            // goes to the DICOM reader.
            var imageReader = string.Equals(extension, ".bmp", StringComparison.OrdinalIgnoreCase)
                ? (IImageReader) m_bmpImageReader
                : m_dicomImageReader;

            ImportImagesParallel(imageReader, inputFiles, coreDataImportDto);
        }

        private void ImportImagesParallel(IImageReader imageReader, List<string> inputFiles, DicomDto coreDataImportDto)
        {
            // For example, 10 files put the middle slice at index 5.
            var progressMonitor = m_progressMonitorService.Start(inputFiles.Count, "Importing Images");

            // The middle slice gives the value range and the background value for the stack.
            var pixelDataDto = imageReader.ReadImage(inputFiles[inputFiles.Count / 2], true, false);
            coreDataImportDto.Histogram.MaxValue = pixelDataDto.MaxValue;
            coreDataImportDto.Histogram.Undef = pixelDataDto.Undef;
            coreDataImportDto.Undef = pixelDataDto.Undef;
            SetCoreArea(coreDataImportDto, pixelDataDto);

            // Gives each path its place in the listing, so results land in the right slice
            // whatever order the parallel reads finish in.
            var map = new ConcurrentDictionary<string, int>();
            // Every slice gets a buffer first, so a slice whose reader returns null stays all
            // zeros rather than null.
            coreDataImportDto.VoxelData = new ushort[inputFiles.Count][];
            for (var index = 0; index < inputFiles.Count; index++)
            {
                coreDataImportDto.VoxelData[index] = new ushort[coreDataImportDto.NI * coreDataImportDto.NJ];
                map[inputFiles[index]] = index;
            }

            var resultCollection = new ConcurrentDictionary<int, ushort[]>();
            var result = Parallel.ForEach(inputFiles, filePath =>
            {
                progressMonitor.Step++;
                var slice = imageReader.ReadImage(filePath, true, false);
                if (slice != null)
                    resultCollection[map[filePath]] = TransformPixelDataToValueData(slice, coreDataImportDto);
            });

            // VoxelData gets the read slices only when the parallel loop ran to its end.
            if (result.IsCompleted)
            {
                foreach (var key in resultCollection.Keys)
                    coreDataImportDto.VoxelData[key] = resultCollection[key];
            }

            m_progressMonitorService.End();
        }

        /// <summary>
        /// The core area is the square of side 2 × InputRadius around the chosen centre, kept
        /// inside the image.
        /// </summary>
        private static void SetCoreArea(DicomDto coreDataImportDto, PixelDataDto pixelDataDto)
        {
            var radius = coreDataImportDto.InputRadius;
            // For example, with CenterX 300, radius 200 and width 512, StartI is 100, endI is 500
            // and NI is 400. With CenterX 100, StartI is clamped to 0, endI is 300 and NI is 300,
            // which gives a smaller crop that is off centre.
            var startI = Math.Max(0, coreDataImportDto.CenterX - radius);
            var startJ = Math.Max(0, coreDataImportDto.CenterY - radius);
            var endI = Math.Min(pixelDataDto.Width, coreDataImportDto.CenterX + radius);
            var endJ = Math.Min(pixelDataDto.Height, coreDataImportDto.CenterY + radius);

            coreDataImportDto.StartI = startI;
            coreDataImportDto.StartJ = startJ;
            coreDataImportDto.NI = Math.Max(0, endI - startI);
            coreDataImportDto.NJ = Math.Max(0, endJ - startJ);

            // -1 marks an unset value. With NI 400 the default is 197.
            if (coreDataImportDto.OutputRadius == -1)
                coreDataImportDto.OutputRadius = (coreDataImportDto.NI / 2) - 3;
            // -1 marks an unset value, so the view starts on the middle slice.
            if (coreDataImportDto.CurrentSlice == -1)
                coreDataImportDto.CurrentSlice = coreDataImportDto.NK / 2;
        }

        /// <summary>
        /// Stored as DicomDto.GetValue reads it: NJ values per i; pixels outside the circle of
        /// radius NI/2 around the crop centre become Undef.
        /// </summary>
        private static ushort[] TransformPixelDataToValueData(PixelDataDto pixelDataDto, DicomDto coreDataImportDto)
        {
            var startI = coreDataImportDto.StartI;
            var startJ = coreDataImportDto.StartJ;
            var ni = coreDataImportDto.NI;
            var nj = coreDataImportDto.NJ;

            var valueData = new ushort[ni * nj];
            var index = 0;
            for (var i = 0; i < ni; i++)
            {
                // Both distances are taken from the crop centre and are tested against ni/2, using
                // integer division. For example, with ni = nj = 400, i = 0 gives a = 200, which is
                // not below 200, so the pixel becomes Undef. i = 1 gives a = 199, so the pixel is
                // kept.
                var a = Math.Abs(i - ni / 2);
                for (var j = 0; j < nj; j++)
                {
                    var b = Math.Abs(j - nj / 2);
                    // Kept pixels are read from column StartI+i and row StartJ+j of the full
                    // source image.
                    valueData[index++] = Math.Sqrt(a * a + b * b) < ni / 2
                        ? pixelDataDto.GetPixel(startI + i, startJ + j)
                        : coreDataImportDto.Undef;
                }
            }

            return valueData;
        }
    }
}
