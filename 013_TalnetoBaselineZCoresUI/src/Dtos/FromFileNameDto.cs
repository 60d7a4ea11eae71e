/*
 * Carries text values for core metadata fields, a separator string that defaults to an underscore,
 * and one integer index per field, each starting at -1. Each instance gets its own DefaultsDto,
 * whose getters supply fallback values.
 */
namespace Talneto.BaselineZ.Cores.UI.Dtos;

public class FromFileNameDto
{
    public string Preview { get; set; }
    public string CoreSetText { get; set; }
    public string WellboreNameText { get; set; }
    public string CoreNameText { get; set; }      
    public string StartMdText { get; set; }
    public string EndMdText { get; set; }
    public string LengthText { get; set; }
    public string DiameterText { get; set; }
    public string CoreTypeText { get; set; }
    public string Separators { get; set; } = "_";
    public int CoreSetIndex { get; set; } = -1;
    public int WellboreNameIndex { get; set; } = -1;
    public int CoreNameIndex { get; set; } = -1;
    public int StartMdIndex { get; set; } = -1;
    public int EndMdIndex { get; set; } = -1;
    public int LengthIndex { get; set; } = -1;
    public int DiameterIndex { get; set; } = -1;
    public int CoreTypeIndex { get; set; } = -1;
    
    public DefaultsDto DefaultsDto { get; set; } = new DefaultsDto();
}
