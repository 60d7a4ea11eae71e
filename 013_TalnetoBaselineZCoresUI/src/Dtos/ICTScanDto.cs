/*
 * Shared description of a CT scan for bitmap creation and export: size settings, a value range
 * with an Undef value, upscaled sizes, output radius and angle lists, a colour set with an
 * inverted flag, a histogram, and core and wellbore names with a start MD.
 */
using Talneto.BaselineZ.Cores.UI.ColorSets;

namespace Talneto.BaselineZ.Cores.UI.Dtos;

public interface ICTScanDto
{
    string OutputFile { get; set; }
    string Name { get; set; }
    int NI { get; set; }
    int NJ { get; set; }
    int NK { get; set; }
    float DI { get; set; }

    float DJ { get; set; }
    float DK { get; set; }
    int StartI { get; set; }
    int StartJ { get; set; }

    float ValueMin { get; set; }
    float ValueMax { get; set; }
    ushort Undef { get; set; }
    int UpscaleNI { get; set; }
    int UpscaleNJ { get; set; }
    int UpscaleNK { get; set; }

    int OutputRadius { get; set; }
    ColorSet ColorSet { get; set; }
    bool ColorSetInverted { get; set; }
    IEnumerable<int> OutputIntersectionAngles { get; set; }
    IEnumerable<int> OutputEnvelopeAngles { get; set; }
    Histogram Histogram { get; }
    double Diameter { get; set; }
    double Length { get; set; }
    int CircumferenceResolution { get; }
    string CoreSet { get; set; }
    string CoreName { get; set; }
    string WellboreName { get; set; }
    double StartMd { get; set; }
    /// <summary>
    /// Reads the stored value at three indices i, j and k, as a ushort like Undef.
    /// </summary>
    ushort GetValue(int i, int j, int k);
    bool HasValues { get; }
    int CurrentSlice { get; set; }
    bool Initialized { get; set; }
}
