/*
 * A mutable 3D point; subtraction yields the Vector3d from b to a, which Simplifier uses to
 * measure distances.
 */
namespace Talneto.BaselineZ.Client.Core.Simplifiers.Polyline3d;

public class Point3d
{
    public Point3d(double x, double y, double z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    public double X { get; set; }

    public double Y { get; set; }

    public double Z { get; set; }

    public static Vector3d operator -(Point3d a, Point3d b)
    {
        return new Vector3d(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    }

    /// <summary>
    /// Adds component by component and returns the sum as a Vector3d.
    /// </summary>
    public static Vector3d operator +(Point3d a, Point3d b)
    {
        return new Vector3d(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
    }
}
