/*
 * Holds editable text for default core metadata, with each field starting from the matching
 * DefaultsService value. The getters turn that text back into usable values and fall back to
 * DefaultsService whenever the text is empty or cannot be parsed.
 */
using System;
using System.Globalization;
using Talneto.BaselineZ.Cores.UI.Services;

namespace Talneto.BaselineZ.Cores.UI.Dtos;

public class DefaultsDto
{
    public string CoreSetText { get; set; } = DefaultsService.CoreSet;
    public string WellboreNameText { get; set; } = DefaultsService.WellboreName;
    public string CoreNameText { get; set; } = DefaultsService.CoreName;
    /// <summary>
    /// Numbers are formatted with the invariant culture so they parse back with the same culture in
    /// the getters below.
    /// </summary>
    public string StartMdText { get; set; } = DefaultsService.StartMd.ToString(CultureInfo.InvariantCulture);
    public string EndMdText { get; set; } = DefaultsService.EndMd.ToString(CultureInfo.InvariantCulture);
    public string LengthText { get; set; } = DefaultsService.Length.ToString(CultureInfo.InvariantCulture);
    public string DiameterText { get; set; } = DefaultsService.Diameter.ToString(CultureInfo.InvariantCulture);
    public string CoreTypeText { get; set; } = DefaultsService.CoreType;
        
    /// <summary>
    /// A null or empty text returns the service default, while whitespace is returned as it is.
    /// </summary>
    public string GetDefaultCoreSetText()
    {
        return !string.IsNullOrEmpty(CoreSetText) ? CoreSetText : DefaultsService.CoreSet;
    }

    public string GetDefaultCoreNameText()
    {
        return !string.IsNullOrEmpty(CoreNameText) ? CoreNameText : DefaultsService.CoreName;
    }
        
    public string GetDefaultWellBoreNameText()
    {
        return !string.IsNullOrEmpty(WellboreNameText) ? WellboreNameText : DefaultsService.WellboreName;
    }
        
    public string GetDefaultCoreTypeText()
    {
        return !string.IsNullOrEmpty(CoreTypeText) ? CoreTypeText : DefaultsService.CoreType;
    }
            
    public double GetDefaultStartMd()
    {
        try
        {
            return Convert.ToDouble(StartMdText, CultureInfo.InvariantCulture);
        }
        catch
        {
            return DefaultsService.StartMd;
        }
    }
        
    public double GetDefaultEndMd()
    {
        try
        {
            return Convert.ToDouble(EndMdText, CultureInfo.InvariantCulture);
        }
        catch
        {
            return DefaultsService.EndMd;
        }
    }
        
    public double GetDefaultLength()
    {
        try
        {
            return Convert.ToDouble(LengthText, CultureInfo.InvariantCulture);
        }
        catch
        {
            return DefaultsService.Length;
        }
    }
        
    public double GetDefaultDiameter()
    {
        try
        {
            return Convert.ToDouble(DiameterText, CultureInfo.InvariantCulture);
        }
        catch
        {
            return DefaultsService.Diameter;
        }
    }
}
