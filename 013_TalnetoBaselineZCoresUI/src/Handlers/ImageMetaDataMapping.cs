using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Talneto.BaselineZ.Cores.UI.Dtos;

namespace Talneto.BaselineZ.Cores.UI.Handlers
{
    /// <summary>
    /// The core details found for each imported image, keyed by its short file name; a null value
    /// means none were found.
    /// </summary>
    public class ImageMetaDataMapping
    {
        public Dictionary<string, ImageMetaData> Mapping { get; } = new Dictionary<string, ImageMetaData>();

        /// <summary>
        /// Fills the entries of the images named in the CSV file, one row per image after the
        /// header, taking each field from the column the CSV settings found for it (or its default
        /// when there is none). Rows for images not imported are skipped. Returns false when the
        /// file is missing or has no image file name column.
        /// </summary>
        public bool ReadCsvImageMetaData(CsvDto csvDto)
        {
            if (string.IsNullOrEmpty(csvDto.CsvFilePath) || !File.Exists(csvDto.CsvFilePath) || csvDto.ImageFileNameColumnIndex < 0)
                return false;

            var separators = csvDto.Separators.ToCharArray();
            var defaults = csvDto.DefaultsDto;
            var defaultStartMd = defaults.GetDefaultStartMd();
            var defaultLength = defaults.GetDefaultLength();
            var defaultCoreSet = defaults.GetDefaultCoreSetText();
            var defaultWellBoreName = defaults.GetDefaultWellBoreNameText();
            var defaultCoreName = defaults.GetDefaultCoreNameText();
            var defaultDiameter = defaults.GetDefaultDiameter();
            var defaultCoreType = defaults.GetDefaultCoreTypeText();

            foreach (var line in CsvHelper.ReadAllLines(csvDto.CsvFilePath).Skip(1))
            {
                if (string.IsNullOrWhiteSpace(line)) continue;

                var fields = line.Split(separators);
                var fileName = Text(fields, csvDto.ImageFileNameColumnIndex, null);
                if (fileName == null) continue;

                fileName = Path.GetFileName(fileName.Trim());
                if (!Mapping.ContainsKey(fileName)) continue;

                var startMd = Number(fields, csvDto.StartMdColumnIndex, defaultStartMd);
                var length = Number(fields, csvDto.LengthColumnIndex, defaultLength);
                Mapping[fileName] = new ImageMetaData
                {
                    Filename = fileName,
                    CoreSet = Text(fields, csvDto.CoreSetColumnIndex, defaultCoreSet),
                    WellboreName = Text(fields, csvDto.WellboreNameColumnIndex, defaultWellBoreName),
                    CoreName = Text(fields, csvDto.CoreNameColumnIndex, defaultCoreName),
                    StartMD = startMd,
                    EndMD = Number(fields, csvDto.EndMdColumnIndex, startMd + length),
                    Length = length,
                    Diameter = Number(fields, csvDto.DiameterColumnIndex, defaultDiameter),
                    CoreType = Text(fields, csvDto.CoreTypeColumnIndex, defaultCoreType)
                };
            }

            return true;
        }

        private static string Text(string[] fields, int index, string fallback)
        {
            return index >= 0 && index < fields.Length ? fields[index].Trim() : fallback;
        }

        private static double Number(string[] fields, int index, double fallback)
        {
            return index >= 0 && index < fields.Length &&
                   double.TryParse(fields[index].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var value)
                ? value
                : fallback;
        }
    }
}
