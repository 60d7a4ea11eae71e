/*
 * Loads every image with a chosen extension from an input folder, attaches per-file core metadata,
 * and converts each image into a processed bitmap. ImportImageDataFromFolder first builds a
 * metadata mapping keyed by file name through CreateImageDataMapping. That method uses the import
 * mode to fill the mapping from file-name fields, from a CSV file, or with consecutive depths
 * generated from a start depth. Images are read, wrapped with their size, name and metadata, and
 * passed to the converter service only after the mapping succeeds. The passed ImageToolsDto is
 * both input and output: the file count and the resulting bitmap list are written back onto it.
 */
using Talneto.BaselineZ.Cores.UI.Controls.ImageTools;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Extensions;
using Talneto.BaselineZ.Cores.UI.Helpers;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Cores.UI.Utils;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Talneto.BaselineZ.Cores.UI.Handlers
{
    public class ImportCoreDataFromImageToolsHandler : ImportCoreDataHandler, IImportCoreDataFromImageToolsHandler
    {
        /// <summary>
        /// Turns each loaded bitmap into the processed BitmapSource stored on the result, using the
        /// processing options carried by the DTO.
        /// </summary>
        private readonly IImageToolsConverterService m_imageToolsConverterService;

        public ImportCoreDataFromImageToolsHandler(IImageToolsConverterService imageToolsConverterService)
        {
            m_imageToolsConverterService = imageToolsConverterService;
        }
        /// <summary>
        /// Returns false when the folder has no matching files or the CSV metadata can't be read;
        /// otherwise it fills NK and ImageToolsBitmaps on the DTO and returns true.
        /// </summary>
        public bool ImportImageDataFromFolder(ImageToolsDto imageToolsDto)
        {
            var inputFiles = FolderUtils.GetAllFiles(imageToolsDto.InputFolder, imageToolsDto.FileExtension);
            var numberOfInputFiles = inputFiles.Count;

            if (numberOfInputFiles == 0) return false;

            // NK records the number of images, one per file.
            imageToolsDto.NK = numberOfInputFiles;

            var progressMonitorService = ServiceRoot.Resolve<IProgressMonitorService>();
            var progressMonitor = progressMonitorService.Start(inputFiles.Count, "Importing images");

            // All conversions share one application temp folder; the per-image name passed below
            // keeps their outputs apart.
            var tmpFolder = FolderUtils.ForceGetAppTempFolder();
            var imageToolsBitmaps = new List<ImageToolsBitmapDto>();

            // Running position of the file, used both as the bitmap DTO index and in the temporary
            // name; for example, the third file becomes imagetools_2.
            var imageToolsBitmapIndex = 0;

            // Metadata is resolved for the whole set before any image is read, so a failing CSV
            // stops the import before images are loaded; the progress monitor already started must
            // still be ended on that path.
            var imageMetaDataMapping = CreateImageDataMapping(imageToolsDto, inputFiles);
            if (imageMetaDataMapping == null) { progressMonitorService.End(); return false; }

            foreach (var fileName in inputFiles)
            {
                var bitmap = ImageHelper.ReadImageFileTo32BppArgb(fileName);
                var fileNameShort = Path.GetFileName(fileName);
                // Keys are names without their folder, matching how the mapping was seeded; in
                // KeepOriginalName mode every value is null, so MetaData stays null.
                var imageMetaData = imageMetaDataMapping.Mapping[fileNameShort];

                var imageToolsBitmap = new ImageToolsBitmap
                {
                    Bitmap = bitmap,
                    FileSize = new FileInfo(fileName).Length, FileName = Path.GetFileName(fileName),
                    MetaData = imageMetaData
                };

                // The identity TransformedBitmap wraps the converted source without changing its
                // geometry before the service processes it.
                var bitmapSource = m_imageToolsConverterService
                    .ConvertBitmapSource(new TransformedBitmap(imageToolsBitmap.Bitmap.ConvertToBitmapSourceEx(), Transform.Identity), tmpFolder, $"imagetools_{imageToolsBitmapIndex}", imageToolsDto.ImageProcessingOptionsDto);
                var imageToolsBitmapDto = new ImageToolsBitmapDto(imageToolsBitmapIndex, imageToolsBitmap, bitmapSource);
                imageToolsBitmaps.Add(imageToolsBitmapDto);
                if (imageToolsBitmapIndex < inputFiles.Count)
                    progressMonitor.Step++;
                imageToolsBitmapIndex++;
            }

            imageToolsDto.ImageToolsBitmaps = imageToolsBitmaps;
            progressMonitorService.End();

            return true;
        }

        /// <summary>
        /// Seeds a mapping with one entry per input file name and an empty value, then lets the
        /// selected mode fill in the values. Returns null only when the CSV reader reports failure;
        /// an unknown mode throws ArgumentOutOfRangeException.
        /// </summary>
        private ImageMetaDataMapping CreateImageDataMapping(ImageToolsDto coreDataImportDto,
            IEnumerable<string> inputFiles)
        {
            var imageMetaDataMapping = new ImageMetaDataMapping();
            foreach (var inputFile in inputFiles)
            {
                // Seeding first gives each mode the set of file names to fill; entries are keyed
                // by name without folder.
                imageMetaDataMapping.Mapping[Path.GetFileName(inputFile)] = null;
            }

            var successful = true;

            switch (coreDataImportDto.ImportMode)
            {
                case ImageToolsImportMode.FromFileName:
                    CreateFromFileName(coreDataImportDto, imageMetaDataMapping);
                    break;
                case ImageToolsImportMode.Csv:
                    successful = CreateFromCsvFile(coreDataImportDto, imageMetaDataMapping);
                    break;
                case ImageToolsImportMode.AutoGenerateFromStartMd:
                    CreateFromAutoGenerated(coreDataImportDto, imageMetaDataMapping);
                    break;
                // Leaves every value null, so the images carry no metadata.
                case ImageToolsImportMode.KeepOriginalName:
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            return successful ? imageMetaDataMapping : null;
        }

        /// <summary>
        /// Gives every file the same summary fields and a fixed-length depth interval, each
        /// interval starting where the previous one ended. Example: StartMd 100 and Length 2 over
        /// three files give 100–102, 102–104 and 104–106, in the order in which the mapping yields
        /// its keys.
        /// </summary>
        private static void CreateFromAutoGenerated(ImageToolsDto coreDataImportDto,
            ImageMetaDataMapping imageMetaDataMapping)
        {
            var summaryDto = coreDataImportDto.SummaryDto;

            var startMd = summaryDto.StartMd;
            var length = summaryDto.Length;

            // Results are gathered in a separate dictionary and copied back afterwards, so the
            // mapping isn't altered while its keys are being enumerated.
            var mapping = new Dictionary<string, ImageMetaData>();
            foreach (var fileName in imageMetaDataMapping.Mapping.Keys)
            {
                var metaData = new ImageMetaData
                {
                    CoreSet = summaryDto.CoreSet,
                    Filename = fileName,
                    WellboreName = summaryDto.WellboreName,
                    CoreName = summaryDto.CoreName,
                    StartMD = startMd,
                    EndMD = startMd + length,
                    Length = length,
                    Diameter = summaryDto.Diameter,
                    CoreType = summaryDto.ImageType
                };
                mapping[fileName] = metaData;
                startMd += length;
            }

            imageMetaDataMapping.Mapping.Clear();

            foreach (var metaData in mapping)
            {
                imageMetaDataMapping.Mapping.Add(metaData.Key, metaData.Value);
            }
        }

        /// <summary>
        /// Splits each file name, without its extension, on any of the configured separator
        /// characters and picks fields by configured index. An index outside the split parts, such
        /// as -1, falls back to the default from DefaultsDto.
        /// </summary>
        private static void CreateFromFileName(ImageToolsDto coreDataImportDto,
            ImageMetaDataMapping imageMetaDataMapping)
        {
            var fromFileNameDto = coreDataImportDto.FromFileNameDto;

            var firstTime = true;

            var defaultCoreSet = fromFileNameDto.DefaultsDto.GetDefaultCoreSetText();
            var defaultCoreName = fromFileNameDto.DefaultsDto.GetDefaultCoreNameText();
            var defaultWellBoreName = fromFileNameDto.DefaultsDto.GetDefaultWellBoreNameText();
            var defaultCoreType = fromFileNameDto.DefaultsDto.GetDefaultCoreTypeText();
            var defaultStartMd = fromFileNameDto.DefaultsDto.GetDefaultStartMd();
            var defaultEndMd = fromFileNameDto.DefaultsDto.GetDefaultEndMd();
            var defaultLength = fromFileNameDto.DefaultsDto.GetDefaultLength();
            var defaultDiameter = fromFileNameDto.DefaultsDto.GetDefaultDiameter();

            var mapping = new Dictionary<string, ImageMetaData>();
            foreach (var fileName in imageMetaDataMapping.Mapping.Keys)
            {
                var fileNameNoExt = Path.GetFileNameWithoutExtension(fileName);
                var splitted = fileNameNoExt.Split(fromFileNameDto.Separators.ToCharArray());

                // Only the first file reseeds the start, end and length defaults from its own
                // fields; after each file, the start and end defaults advance by the length
                // default. Example: with start at field 1 and length at field 2, A_100_2 yields
                // start 100 and length 2, so a later name with just one part gets StartMD 102.
                if (firstTime)
                {
                    firstTime = false;
                    defaultStartMd = fromFileNameDto.StartMdIndex >= 0 && fromFileNameDto.StartMdIndex < splitted.Length ? Convert.ToDouble(splitted[fromFileNameDto.StartMdIndex].Trim(), CultureInfo.InvariantCulture) : defaultStartMd;
                    defaultEndMd = fromFileNameDto.EndMdIndex >= 0 && fromFileNameDto.EndMdIndex < splitted.Length ? Convert.ToDouble(splitted[fromFileNameDto.EndMdIndex].Trim(), CultureInfo.InvariantCulture) : defaultEndMd;
                    defaultLength = fromFileNameDto.LengthIndex >= 0 && fromFileNameDto.LengthIndex < splitted.Length ? Convert.ToDouble(splitted[fromFileNameDto.LengthIndex].Trim(), CultureInfo.InvariantCulture) : defaultLength;
                }

                // Text fields are used exactly as split, without trimming. Numeric fields are
                // trimmed and parsed with the invariant culture, so '.' is the decimal mark under
                // any system locale; a field that isn't a number throws FormatException.
                var metaData = new ImageMetaData
                {
                    CoreSet = fromFileNameDto.CoreSetIndex >= 0 && fromFileNameDto.CoreSetIndex < splitted.Length ? splitted[fromFileNameDto.CoreSetIndex] : defaultCoreSet,
                    Filename = fileName,
                    WellboreName = fromFileNameDto.WellboreNameIndex >= 0 && fromFileNameDto.WellboreNameIndex < splitted.Length ? splitted[fromFileNameDto.WellboreNameIndex] : defaultWellBoreName,
                    CoreName = fromFileNameDto.CoreNameIndex >= 0 && fromFileNameDto.CoreNameIndex < splitted.Length ? splitted[fromFileNameDto.CoreNameIndex] : defaultCoreName,
                    StartMD = fromFileNameDto.StartMdIndex >= 0 && fromFileNameDto.StartMdIndex < splitted.Length ? Convert.ToDouble(splitted[fromFileNameDto.StartMdIndex].Trim(), CultureInfo.InvariantCulture) : defaultStartMd,
                    EndMD = fromFileNameDto.EndMdIndex >= 0 && fromFileNameDto.EndMdIndex < splitted.Length ? Convert.ToDouble(splitted[fromFileNameDto.EndMdIndex].Trim(), CultureInfo.InvariantCulture) : defaultEndMd,
                    Length = fromFileNameDto.LengthIndex >= 0 && fromFileNameDto.LengthIndex < splitted.Length ? Convert.ToDouble(splitted[fromFileNameDto.LengthIndex].Trim(), CultureInfo.InvariantCulture) : defaultLength,
                    Diameter = fromFileNameDto.DiameterIndex >= 0 && fromFileNameDto.DiameterIndex < splitted.Length ? Convert.ToDouble(splitted[fromFileNameDto.DiameterIndex].Trim(), CultureInfo.InvariantCulture) : defaultDiameter,
                    CoreType = fromFileNameDto.CoreTypeIndex >= 0 && fromFileNameDto.CoreTypeIndex < splitted.Length ? splitted[fromFileNameDto.CoreTypeIndex] : defaultCoreType
                };
                mapping[fileName] = metaData;
                defaultStartMd += defaultLength;
                defaultEndMd += defaultLength;
            }

            // Rebuilt from the separate dictionary for the same reason as in
            // CreateFromAutoGenerated.
            imageMetaDataMapping.Mapping.Clear();

            foreach (var metaData in mapping)
            {
                imageMetaDataMapping.Mapping.Add(metaData.Key, metaData.Value);
            }
        }

        /// <summary>
        /// Delegates to the mapping's own CSV reader, whose result decides whether the import
        /// continues.
        /// </summary>
        private static bool CreateFromCsvFile(ImageToolsDto coreDataImportDto, ImageMetaDataMapping imageMetaDataMapping)
        {
            return imageMetaDataMapping.ReadCsvImageMetaData(coreDataImportDto.CsvDto);
        }
    }
}
