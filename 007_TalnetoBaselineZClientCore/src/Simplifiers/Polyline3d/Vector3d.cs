/*
 * A mutable 3D vector whose Length is the Euclidean norm, used by Simplifier for distances.
 */
using System;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Polyline3d;

public class Vector3d
{
    public Vector3d(double x, double y, double z)
    {
        X = x;
        Y = y;
        Z = z;
    }

    public double X { get; set; }

    public double Y { get; set; }

    public double Z { get; set; }

    public double Length => Math.Sqrt((X * X) + (Y * Y) + (Z * Z));
}
