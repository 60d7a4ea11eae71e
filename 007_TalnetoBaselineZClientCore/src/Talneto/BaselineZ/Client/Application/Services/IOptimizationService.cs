using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Application.Services;

/// <summary>
/// Works out how much a volume or grid of the given index range is coarsened for display.
/// </summary>
public interface IOptimizationService
{
    UpscaleDto CalculateSeismic(int startI, int startJ, int startK, int endI, int endJ, int endK, int bytesPerVoxel);

    UpscaleDto CalculateGrid3D(int startI, int startJ, int startK, int endI, int endJ, int endK);

    Upscale2DDto CalculateGrid2D(int startI, int startJ, int endI, int endJ);
}
