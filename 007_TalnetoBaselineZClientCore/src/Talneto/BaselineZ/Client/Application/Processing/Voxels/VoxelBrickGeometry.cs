namespace Talneto.BaselineZ.Client.Application.Processing.Voxels;

/// <summary>
/// How a selection of a seismic volume is cut into cubic bricks of <see cref="EdgeLength"/> voxels
/// a side.
/// </summary>
/// <remarks>
/// X runs along crosslines, Y along inlines and Z down the trace; an inverted volume swaps X and Y,
/// so X runs along inlines. Starts are 1-based, as the simplifier gives them, and every
/// <c>upscale</c>-th position is taken. The bricks are stored one after the other, X fastest, then
/// Y, then Z; inside a brick the voxels are stored the same way. Voxels past the selection's edge
/// hold the absent value.
/// </remarks>
public sealed class VoxelBrickGeometry
{
    public VoxelBrickGeometry(int stepsX, int stepsY, int stepsZ,
        int startX, int startY, int startZ,
        int upscaleX, int upscaleY, int upscaleZ,
        bool inverted, int edgeLength, int samples)
    {
        StepsX = stepsX;
        StepsY = stepsY;
        StepsZ = stepsZ;
        StartX = startX;
        StartY = startY;
        StartZ = startZ;
        UpscaleX = upscaleX;
        UpscaleY = upscaleY;
        UpscaleZ = upscaleZ;
        Inverted = inverted;
        EdgeLength = edgeLength;
        Samples = samples;
    }

    /// <summary>Voxels along each axis.</summary>
    public int StepsX { get; }
    /// <inheritdoc cref="StepsX" />
    public int StepsY { get; }
    /// <inheritdoc cref="StepsX" />
    public int StepsZ { get; }

    /// <summary>The first crossline (X), inline (Y) and sample (Z) taken, 1-based.</summary>
    public int StartX { get; }
    /// <inheritdoc cref="StartX" />
    public int StartY { get; }
    /// <inheritdoc cref="StartX" />
    public int StartZ { get; }

    /// <summary>The step between the crosslines (X), inlines (Y) and samples (Z) taken.</summary>
    public int UpscaleX { get; }
    /// <inheritdoc cref="UpscaleX" />
    public int UpscaleY { get; }
    /// <inheritdoc cref="UpscaleX" />
    public int UpscaleZ { get; }

    public bool Inverted { get; }

    public int EdgeLength { get; }

    /// <summary>Samples in a trace as it is read.</summary>
    public int Samples { get; }

    public int BricksX => (StepsX + EdgeLength - 1) / EdgeLength;
    public int BricksY => (StepsY + EdgeLength - 1) / EdgeLength;
    public int BricksZ => (StepsZ + EdgeLength - 1) / EdgeLength;

    public int VoxelsPerBrick => EdgeLength * EdgeLength * EdgeLength;

    /// <summary>The 0-based inline index of the trace at voxel column (x, y).</summary>
    public int InLineAt(int x, int y) => Inverted ? StartY - 1 + x * UpscaleY : StartY - 1 + y * UpscaleY;

    /// <summary>The 0-based crossline index of the trace at voxel column (x, y).</summary>
    public int CrossLineAt(int x, int y) => Inverted ? StartX - 1 + y * UpscaleX : StartX - 1 + x * UpscaleX;

    /// <summary>The 0-based sample of a trace at voxel depth z.</summary>
    public int SampleAt(int z) => StartZ - 1 + z * UpscaleZ;

    /// <summary>The position of brick (bx, by, bz) in the order they are stored.</summary>
    public long BrickIndex(int bx, int by, int bz) => ((long)bz * BricksY + by) * BricksX + bx;
}
