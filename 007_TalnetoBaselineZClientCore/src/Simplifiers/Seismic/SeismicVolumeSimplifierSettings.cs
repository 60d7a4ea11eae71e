namespace Talneto.BaselineZ.Client.Core.Simplifiers.Seismic;

/// <summary>
/// The index range kept of a seismic volume, its upscale factors and the conversion of its sample
/// type ("No conversion" keeps it).
/// </summary>
public class SeismicVolumeSimplifierSettings
{
    public int StartI { get; set; }

    public int StartJ { get; set; }

    public int StartK { get; set; }

    public int EndI { get; set; }

    public int EndJ { get; set; }

    public int EndK { get; set; }

    public int UpscaleI { get; set; }

    public int UpscaleJ { get; set; }

    public int UpscaleK { get; set; }

    public string? StorageTypeConvert { get; set; }
}
