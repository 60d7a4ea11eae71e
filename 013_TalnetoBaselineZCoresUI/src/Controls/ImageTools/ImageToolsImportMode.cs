/*
 * Ways image-tool imports name images or take core info; each Description holds the text for that
 * choice.
 */
using System.ComponentModel;
using Talneto.BaselineZ.Utils;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

public enum ImageToolsImportMode
{
    [Description("Keep original file name")]
    KeepOriginalName,

    [Description("Get core info from file name")]
    FromFileName,

    [Description("Get core info from CSV file")]
    Csv,

    [Description("Auto generate image name from start MD")]
    AutoGenerateFromStartMd
}
