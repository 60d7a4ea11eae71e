/*
 * Copies the settings shared by every CT-scan import between a CTScanDto and a CtScanStorage: grid
 * sizes and spacing, value range, upscaling, radii, colour set, histogram, core metadata and file
 * locations. Unlike the other converters it creates no objects; both methods fill an instance the
 * caller has already made. This lets the DICOM, PVL and TIFF converters build their own derived
 * object, set their extra fields, then pass it here for the common part. The colour set is saved
 * by name and looked up in the colour set service on the way back, and the histogram goes through
 * its own converter.
 */
using Talneto.BaselineZ.Cores.UI.ColorSets;
using Talneto.BaselineZ.Cores.UI.Dtos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talneto.BaselineZ.Cores.UI.Serialization.Converters;

/// <summary>
/// The colour set service is needed only by ConvertBack, which must turn a saved name back into one
/// of the ColorSet objects the service holds.
/// </summary>
internal class CtScanDtoConverter(
    IDtoConverter<Histogram, HistogramStorage> histogramConverter,
    IColorSetService colorSetService) : ICtScanDtoConverter
{
    private readonly IColorSetService m_colorSetService = colorSetService;
    private readonly IDtoConverter<Histogram, HistogramStorage> m_histogramConverter = histogramConverter;

    /// <summary>
    /// Overwrites every shared field of storage from dto. Fields not listed here, such as those of
    /// derived storage types, keep what the caller set.
    /// </summary>
    public void Convert(CTScanDto dto, CtScanStorage storage)
    {
        storage.OutputFile = dto.OutputFile;
        storage.Name = dto.Name;
        storage.NI = dto.NI;
        storage.NJ = dto.NJ;
        storage.NK = dto.NK;
        storage.DI = dto.DI;
        storage.DJ = dto.DJ;
        storage.DK = dto.DK;
        storage.StartI = dto.StartI;
        storage.StartJ = dto.StartJ;
        storage.ValueMin = dto.ValueMin;
        storage.ValueMax = dto.ValueMax;
        storage.Undef = dto.Undef;
        storage.MaxValue = dto.MaxValue;
        storage.UpscaleNI = dto.UpscaleNI;
        storage.UpscaleNJ = dto.UpscaleNJ;
        storage.UpscaleNK = dto.UpscaleNK;
        storage.InputRadius = dto.InputRadius;
        storage.OutputRadius = dto.OutputRadius;

        // Only the name is saved, not the ColorSet object. A missing colour set becomes an empty
        // string, which ConvertBack reads as no colour set.
        storage.ColorSetName = dto.ColorSet == null ? "" : dto.ColorSet.Name;
        storage.ColorSetInverted = dto.ColorSetInverted;
        storage.OutputIntersectionAngles = dto.OutputIntersectionAngles;
        storage.OutputEnvelopeAngles = dto.OutputEnvelopeAngles;

        // The histogram is stored as its own HistogramStorage, produced by the histogram
        // converter.
        storage.Histogram = m_histogramConverter.Convert(dto.Histogram);

        storage.Length = dto.Length;
        storage.CoreName = dto.CoreName;
        storage.Diameter = dto.Diameter;
        storage.InputFolder = dto.InputFolder;
        storage.StartMd = dto.StartMd;
        storage.IsBatch = dto.IsBatch;
        storage.InputFile = dto.InputFile;
        storage.WellboreName = dto.WellboreName;
        storage.InputFolders = dto.InputFolders;
        storage.FileFilter = dto.FileFilter;
        storage.OutputFolder = dto.OutputFolder;
        storage.CoreSet = dto.CoreSet;

        // The current slice and the initialized flag are saved too, so a restored DTO returns to
        // the same slice with the same flag.
        storage.CurrentSlice = dto.CurrentSlice;
        storage.Initialized = dto.Initialized;
    }

    /// <summary>
    /// Fills dto from storage, the reverse of Convert. It also rewrites storage.FileFilter in
    /// place, so the caller's storage object changes during this call.
    /// </summary>
    public void ConvertBack(CTScanDto dto, CtScanStorage storage)
    {
        // A null or empty name gives a null ColorSet; otherwise the first set whose name is
        // exactly equal is used. LINQ First throws InvalidOperationException if no set has that
        // name, and this happens before any dto field is written.
        ColorSet colorSet = string.IsNullOrEmpty(storage.ColorSetName) ? null : m_colorSetService.ColorSets.First(x => x.Name == storage.ColorSetName);
        dto.OutputFile = storage.OutputFile;
        dto.Name = storage.Name;
        dto.NI = storage.NI;
        dto.NJ = storage.NJ;
        dto.NK = storage.NK;
        dto.DI = storage.DI;
        dto.DJ = storage.DJ;
        dto.DK = storage.DK;
        dto.StartI = storage.StartI;
        dto.StartJ = storage.StartJ;
        dto.ValueMin = storage.ValueMin;
        dto.ValueMax = storage.ValueMax;
        dto.Undef = storage.Undef;
        dto.MaxValue = storage.MaxValue;
        dto.UpscaleNI = storage.UpscaleNI;
        dto.UpscaleNJ = storage.UpscaleNJ;
        dto.UpscaleNK = storage.UpscaleNK;
        dto.InputRadius = storage.InputRadius;
        dto.OutputRadius = storage.OutputRadius;
        dto.ColorSet = colorSet;
        dto.ColorSetInverted = storage.ColorSetInverted;
        dto.OutputIntersectionAngles = storage.OutputIntersectionAngles;
        dto.OutputEnvelopeAngles = storage.OutputEnvelopeAngles;

        dto.Histogram = m_histogramConverter.ConvertBack(storage.Histogram);

        dto.Length = storage.Length;
        dto.CoreName = storage.CoreName;
        dto.Diameter = storage.Diameter;
        dto.InputFolder = storage.InputFolder;
        dto.StartMd = storage.StartMd;
        dto.IsBatch = storage.IsBatch;
        dto.InputFile = storage.InputFile;
        dto.WellboreName = storage.WellboreName;
        dto.InputFolders = storage.InputFolders;
        // A filter without a leading dot gets one, so "tif" becomes ".tif". ".tif", null and ""
        // pass through unchanged. The result is written back into storage before it is copied to
        // dto.
        if (!string.IsNullOrEmpty(storage.FileFilter) && !storage.FileFilter.StartsWith("."))
        {
            storage.FileFilter = "." + storage.FileFilter;
        }
        dto.FileFilter = storage.FileFilter;
        dto.OutputFolder = storage.OutputFolder;
        dto.CoreSet = storage.CoreSet;

        dto.CurrentSlice = storage.CurrentSlice;
        dto.Initialized = storage.Initialized;
    }
}
/// <summary>
/// Serializable base for the CT-scan storages; DicomStorage, PvlStorage and TiffStorage add their
/// format-specific fields on top.
/// </summary>
[Serializable]
public class CtScanStorage
{
    public string OutputFile { get; set; }
    public string Name { get; set; }
    public int NI { get; set; }
    public int NJ { get; set; }
    public int NK { get; set; }
    public float DI { get; set; }
    public float DJ { get; set; }
    public float DK { get; set; }
    public int StartI { get; set; }
    public int StartJ { get; set; }
    public float ValueMin { get; set; }
    public float ValueMax { get; set; }
    public ushort Undef { get; set; }
    public ushort MaxValue { get; set; }
    public int UpscaleNI { get; set; }
    public int UpscaleNJ { get; set; }
    public int UpscaleNK { get; set; }
    public int InputRadius { get; set; }
    public int OutputRadius { get; set; }
    /// <summary>
    /// Holds the chosen colour set's name, or an empty string when none is chosen. It must match a
    /// ColorSet name exactly for ConvertBack to resolve it.
    /// </summary>
    public string ColorSetName { get; set; }
    public bool ColorSetInverted { get; set; }
    public IEnumerable<int> OutputIntersectionAngles { get; set; }
    public IEnumerable<int> OutputEnvelopeAngles { get; set; }
    public HistogramStorage Histogram { get; set; }

    public double Diameter { get; set; }
    public double Length { get; set; }
    public string CoreSet { get; set; }
    public string ImageType { get; set; }
    public string CoreName { get; set; }
    public string WellboreName { get; set; }
    public double StartMd { get; set; }
    public bool IsBatch { get; set; }
    public string FileFilter { get; set; }
    public string InputFolder { get; set; }
    public string OutputFolder { get; set; }
    public string InputFile { get; set; }
    public string[] InputFolders { get; set; }
    public int CurrentSlice { get; set; }

    public bool Initialized { get; set; }
}
