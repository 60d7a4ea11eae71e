using System.Collections.Concurrent;
using System.Runtime.InteropServices;

namespace Talneto.BaselineZ.Client.Application.Processing.Voxels;

/// <summary>
/// Writes a volume's voxels as bricks (see <see cref="VoxelBrickGeometry"/> for the layout).
/// </summary>
/// <remarks>
/// The columns of bricks are filled in parallel, one per trace reader at a time, so that each
/// trace is read once; each column is then written at its bricks' places in the stream.
/// </remarks>
public static class VoxelBrickWriter
{
    /// <param name="stream">A seekable stream; it is sized to hold every brick.</param>
    /// <param name="readers">One reader per worker; a reader is never used by two at once.</param>
    /// <param name="convert">Turns a read sample into a voxel.</param>
    /// <param name="absent">The voxel past the selection's edge.</param>
    /// <param name="progress">Reported from 0 to 1 as columns are written.</param>
    public static void Write<T>(Stream stream, VoxelBrickGeometry geometry, IReadOnlyList<TraceReader> readers,
        Func<float, T> convert, T absent, IProgress<double>? progress = null, CancellationToken token = default)
        where T : struct
    {
        var edge = geometry.EdgeLength;
        var brickVoxels = geometry.VoxelsPerBrick;
        var brickBytes = (long)brickVoxels * Marshal.SizeOf<T>();
        var columns = geometry.BricksX * geometry.BricksY;

        stream.SetLength(brickBytes * columns * geometry.BricksZ);

        var pool = new ConcurrentBag<TraceReader>(readers);
        var done = 0;
        var options = new ParallelOptions { MaxDegreeOfParallelism = Math.Max(1, readers.Count), CancellationToken = token };

        Parallel.For(0, columns, options, column =>
        {
            pool.TryTake(out var reader);
            try
            {
                var bx = column % geometry.BricksX;
                var by = column / geometry.BricksX;
                var voxels = new T[brickVoxels * geometry.BricksZ];
                var samples = new float[geometry.Samples];
                Array.Fill(voxels, absent);

                for (var ly = 0; ly < edge; ly++)
                    for (var lx = 0; lx < edge; lx++)
                    {
                        var x = bx * edge + lx;
                        var y = by * edge + ly;
                        if (x >= geometry.StepsX || y >= geometry.StepsY)
                            continue;

                        token.ThrowIfCancellationRequested();
                        reader!(geometry.InLineAt(x, y), geometry.CrossLineAt(x, y), samples);

                        for (var z = 0; z < geometry.StepsZ; z++)
                            voxels[(z / edge) * brickVoxels + ((z % edge) * edge + ly) * edge + lx] = convert(samples[geometry.SampleAt(z)]);
                    }

                lock (stream)
                {
                    for (var bz = 0; bz < geometry.BricksZ; bz++)
                    {
                        stream.Position = geometry.BrickIndex(bx, by, bz) * brickBytes;
                        stream.Write(MemoryMarshal.AsBytes(voxels.AsSpan(bz * brickVoxels, brickVoxels)));
                    }
                }
            }
            finally
            {
                pool.Add(reader!);
            }

            progress?.Report(Interlocked.Increment(ref done) / (double)columns);
        });
    }
}
