/*
 * Shared base for the core image import handlers. It provides the reader for the optional
 * settings.txt, which overrides the upscaling factors and the undefined value on the scan DTO.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using System;
using System.IO;

namespace Talneto.BaselineZ.Cores.UI.Handlers
{
    public class ImportCoreDataHandler
    {
        protected const string PropertyName = "Core Image Data";

        /// <summary>
        /// Does nothing when the file is missing. On each line, the first tab- or space-separated
        /// token is a case-sensitive key and the second is its value, e.g. UPSCALENI 2. Lines with
        /// fewer than two tokens, and lines with unknown keys, are skipped.
        /// </summary>
        protected static void ReadSettingsFile(ICTScanDto coreDataImportDto, string fileName)
        {
            if (File.Exists(fileName))
            {
                var streamReader = new StreamReader(fileName);
                var settingsContent = streamReader.ReadToEnd();
                streamReader.Close();
                var lines = settingsContent.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var line in lines)
                {
                    var splitted = line.Split(new[] { '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (splitted.Length <= 1) continue;

                    switch (splitted[0])
                    {
                        case "UPSCALENI":
                            coreDataImportDto.UpscaleNI = Convert.ToInt32(splitted[1]);
                            break;
                        case "UPSCALENJ":
                            coreDataImportDto.UpscaleNJ = Convert.ToInt32(splitted[1]);
                            break;
                        case "UPSCALENK":
                            coreDataImportDto.UpscaleNK = Convert.ToInt32(splitted[1]);
                            break;
                        case "UNDEF":
                            // UNDEF must fit in a byte, from 0 to 255; larger or non-numeric
                            // values throw.
                            coreDataImportDto.Undef = Convert.ToByte(splitted[1]);
                            break;
                    }
                }
            }
        }
    }
}
