namespace Talneto.BaselineZ.Contracts
{
    /// <summary>
    /// Upscale factors along I, J and K: every n-th cell is kept.
    /// </summary>
    public record UpscaleDto(int UpscaleI, int UpscaleJ, int UpscaleK);

    /// <summary>
    /// Upscale factors along I and J of a 2D grid.
    /// </summary>
    public record Upscale2DDto(int UpscaleI, int UpscaleJ);
}
