/*
 * Works out per-axis downsampling steps that keep a seismic cube or a 2D/3D grid under a fixed
 * budget. Index ranges are inclusive at both ends. When the cell total exceeds the budget, each
 * axis is weighted by its length relative to the shortest axis. A common factor, found by square
 * or cube root, makes the steps multiply to the overshoot, and each step is then rounded up.
 */
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.UI.Services;

internal class OptimizationService : IOptimizationService
{
    public const int MaxBytesSeismic = 100_000_000;
    public const int MaxNrCellsGrid3D = 500_000;
    public const int MaxNrCellsGrid2D = 100_000;

    public UpscaleDto CalculateSeismic(int startI, int startJ, int startK, int endI, int endJ, int endK, int bytesPerVoxel)
    {
        // The budget is in voxels: 100,000,000 bytes divided by the bytes per voxel. For example,
        // 4 bytes gives 25,000,000, and integer division truncates any remainder.
        return Optimize3D(startI, startJ, startK, endI, endJ, endK, MaxBytesSeismic / bytesPerVoxel);
    }

    public UpscaleDto CalculateGrid3D(int startI, int startJ, int startK, int endI, int endJ, int endK)
    {
        return Optimize3D(startI, startJ, startK, endI, endJ, endK, MaxNrCellsGrid3D);
    }

    public Upscale2DDto CalculateGrid2D(int startI, int startJ, int endI, int endJ)
    {
        var index = 1;
        var jndex = 1;

        long x = endI - startI + 1;
        long y = endJ - startJ + 1;
        var totalCells = (double)x * y;

        // Get scale
        var scale = totalCells / MaxNrCellsGrid2D;
        if (scale <= 1)
        {
            return new Upscale2DDto(index, jndex);
        }
            
        double ratioX;
        double ratioY;
        // Ratios are measured against the shorter axis, which gets ratio 1.
        if (x <= y)
        {
            ratioX = 1;
            ratioY = (double)y / x;
        }
        else
        {
            ratioX = (double)x / y;
            ratioY = 1;
        }

        // Example: 1000 by 400 cells is 400,000 cells, so scale is 4. Then ratioX is 2.5 and div
        // is sqrt(4/2.5), about 1.265. The steps are ceil(3.16)=4 and ceil(1.265)=2, giving 250 by
        // 200 = 50,000 cells.
        var div = scale / (ratioX * ratioY);
        div = Math.Pow(div, 1.0 / 2.0);

        var newX = ratioX * div;
        var newY = ratioY * div;

        // Rounding up makes the product of the steps at least scale, so the result stays within
        // the budget.
        index = (int)Math.Ceiling(newX);
        jndex = (int)Math.Ceiling(newY);

        return new Upscale2DDto(index, jndex);
    }

    private static UpscaleDto Optimize3D(
        int startI,
        int startJ,
        int startK,
        int endI,
        int endJ,
        int endK,
        int maxCells)
    {
        var index = 1;
        var jndex = 1;
        var kndex = 1;

        long x = endI - startI + 1;
        long y = endJ - startJ + 1;
        long z = endK - startK + 1;
        // The product is formed in long before conversion, so large cubes do not overflow int.
        var totalCells = (double)(x * y * z);

        // Get scale
        var scale = totalCells / maxCells;
        if (scale <= 1)
        {
            return new UpscaleDto(index, jndex, kndex);
        }

        double ratioX;
        double ratioY;
        double ratioZ;
        if (x <= y && x <= z)
        {
            ratioX = 1;
            ratioY = (double)y / x;
            ratioZ = (double)z / x;
        }
        else if (y <= x && y <= z)
        {
            ratioX = (double)x / y;
            ratioY = 1;
            ratioZ = (double)z / y;
        }
        else
        {
            ratioX = (double)x / z;
            ratioY = (double)y / z;
            ratioZ = 1;
        }

        // Dividing out the ratio product and taking the cube root gives the shortest axis's step.
        // The three steps then multiply to scale and keep the axes' proportions.
        var div = scale / (ratioX * ratioY * ratioZ);
        div = Math.Pow(div, 1.0 / 3.0);

        var newX = ratioX * div;
        var newY = ratioY * div;
        var newZ = ratioZ * div;

        index = (int)Math.Ceiling(newX);
        jndex = (int)Math.Ceiling(newY);
        kndex = (int)Math.Ceiling(newZ);

        return new UpscaleDto(index, jndex, kndex);
    }
}
