/*
 * Holds a grid's inclusive start and end indices and its upscale factor on each of the I, J and K
 * axes; Set copies these into a simplifier.
 */
namespace Talneto.BaselineZ.Client.Core.Simplifiers.Grid3D;

public class Grid3DSimplifierSettings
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
}
