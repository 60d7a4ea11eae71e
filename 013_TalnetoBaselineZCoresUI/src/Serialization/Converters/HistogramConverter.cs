/*
 * Copies a histogram's display settings between Histogram and HistogramStorage, creating a new
 * object in each direction. The settings are the undefined value, clipping bounds and switch,
 * maximum value, brightness and contrast. The CT-scan converter calls this interface for its
 * nested histogram.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using System;
namespace Talneto.BaselineZ.Cores.UI.Serialization.Converters;

internal class HistogramConverter : IDtoConverter<Histogram, HistogramStorage>
{
    public HistogramStorage Convert(Histogram dto)
    {
        return new HistogramStorage()
        {
            Undef = dto.Undef,
            MinClipped = dto.MinClipped,
            MaxValue = dto.MaxValue,
            MaxClipped = dto.MaxClipped,
            Brightness = dto.Brightness,
            Contrast = dto.Contrast,
            UseClipping = dto.UseClipping
        };
    }

    public Histogram ConvertBack(HistogramStorage storage)
    {
        return new Histogram()
        {
            Undef = storage.Undef,
            MinClipped = storage.MinClipped,
            MaxValue = storage.MaxValue,
            MaxClipped = storage.MaxClipped,
            Brightness = storage.Brightness,
            Contrast = storage.Contrast,
            UseClipping = storage.UseClipping
        };
    }
}
[Serializable]
public class HistogramStorage
{
    /// <summary>
    /// Clipping bounds, brightness and contrast are doubles. Undef and MaxValue are ushort, the
    /// same type as the fields of the same names in CtScanStorage.
    /// </summary>
    public double MinClipped { get; set; }
    public double MaxClipped { get; set; }
    public double Brightness { get; set; }
    public double Contrast { get; set; }
    public bool UseClipping { get; set; }
    public ushort Undef { get; set; }
    public ushort MaxValue { get; set; }
}
