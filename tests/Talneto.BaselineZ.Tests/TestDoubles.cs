using Talneto.BaselineZ.Client.Application.Client;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.Infrastructure.Application;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Tests;

/// <summary>
/// The host's logger, writing nowhere.
/// </summary>
internal sealed class Logger : IBaselineZLogger
{
    public void InfoMessage(string message) { }
    public void WarningMessage(string message) { }
    public void ErrorMessage(string message) { }
    public void ShowWarning(string message) { }
    public void ShowError(string message) { }
}

/// <summary>
/// The application's information with the base defaults.
/// </summary>
internal sealed class AppInfo : BaseAppInfo;

/// <summary>
/// An optimization service that never upscales.
/// </summary>
internal sealed class NoUpscaling : IOptimizationService
{
    public UpscaleDto CalculateSeismic(int startI, int startJ, int startK, int endI, int endJ, int endK, int bytesPerVoxel) => new(1, 1, 1);
    public UpscaleDto CalculateGrid3D(int startI, int startJ, int startK, int endI, int endJ, int endK) => new(1, 1, 1);
    public Upscale2DDto CalculateGrid2D(int startI, int startJ, int endI, int endJ) => new(1, 1);
}
