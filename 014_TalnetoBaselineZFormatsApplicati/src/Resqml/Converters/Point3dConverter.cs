using Talneto.BaselineZ.Data.Geometry;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Converters;

public static class Point3dConverter
{
    /// <summary>
    /// Turns a [count, 3] coordinate array into points; row n holds x, y and z of point n.
    /// </summary>
    public static double3T[] Convert(double[,] points)
    {
        var result = new double3T[points.GetLength(0)];
        for (int i = 0; i < result.Length; i++)
        {
            result[i] = new double3T { X = points[i, 0], Y = points[i, 1], Z = points[i, 2] };
        }

        return result;
    }
}
