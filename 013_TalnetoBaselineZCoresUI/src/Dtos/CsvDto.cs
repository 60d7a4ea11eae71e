/*
 * Describes how to read a metadata CSV: the file path, the separators, the header text expected
 * for each column, the column positions found, a header preview and default values. Each header
 * text defaults to its matching internal constant, which stays available as the stock name.
 */
namespace Talneto.BaselineZ.Cores.UI.Dtos
{
    public class CsvDto
    {
        public string CsvFilePath { get; set; }
        public string Separators { get; set; } = ",";
        internal const string CORESETCOLUMN = "CoreSet";
        public string CoreSetColumnText { get; set; } = CORESETCOLUMN;
        internal const string IMAGEFILENAMECOLUMN = "ImageFile";
        public string ImageFileNameColumnText { get; set; } = IMAGEFILENAMECOLUMN;
        internal const string WELLBORENAMECOLUMN = "WellboreName";
        public string WellboreNameColumnText { get; set; } = WELLBORENAMECOLUMN;
        internal const string CORENAMECOLUMN = "CoreName";
        public string CoreNameColumnText { get; set; } = CORENAMECOLUMN;
        internal const string STARTMDCOLUMN = "StartMD";
        public string StartMdColumnText { get; set; } = STARTMDCOLUMN;
        internal const string ENDMDCOLUMN = "EndMD";
        public string EndMdColumnText { get; set; } = ENDMDCOLUMN;
        internal const string LENGTHCOLUMN = "Length";
        public string LengthColumnText { get; set; } = LENGTHCOLUMN;
        internal const string DIAMETERCOLUMN = "Diameter";
        public string DiameterColumnText { get; set; } = DIAMETERCOLUMN;
        internal const string CORETYPECOLUMN = "CoreType";
        public string CoreTypeColumnText { get; set; } = CORETYPECOLUMN;

        /// <summary>
        /// Every index starts at -1, which no real column position takes, so an unset index can't
        /// be mistaken for the first column at 0.
        /// </summary>
        public int CoreSetColumnIndex { get; set; } = -1;
        public int ImageFileNameColumnIndex { get; set; } = -1;
        public int WellboreNameColumnIndex { get; set; } = -1;
        public int CoreNameColumnIndex { get; set; } = -1;
        public int StartMdColumnIndex { get; set; } = -1;
        public int EndMdColumnIndex { get; set; } = -1;
        public int LengthColumnIndex { get; set; } = -1;
        public int DiameterColumnIndex { get; set; } = -1;
        public int CoreTypeColumnIndex { get; set; } = -1;
        public string PreviewHeader { get; set; }
        /// <summary>
        /// Each CsvDto starts with its own DefaultsDto instance.
        /// </summary>
        public DefaultsDto DefaultsDto { get; set; } = new DefaultsDto();
    }
}
