/*
 * Reduces a point list by recursive Douglas-Peucker splitting. The interior point farthest from
 * the chord between the first and last points is kept when its distance exceeds epsilon, and each
 * side is then simplified the same way. The first and last points of a non-empty list are kept.
 */
using System.Collections.Generic;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Polyline3d;

public class Simplifier
{
    public List<Point3d> Execute(List<Point3d> points, double epsilon)
    {
        double currentMaxDistance = -1.0;
        int k = -1;

        for (int i = 1; i < points.Count - 1; i++)
        {
            double currentDistance = DistanceToLine(points[i], points[0], points[points.Count - 1]);

            if (currentDistance > currentMaxDistance)
            {
                currentMaxDistance = currentDistance;
                k = i;
            }
        }

        List<Point3d> resultList;

        if (currentMaxDistance > epsilon)
        {
            // Both halves include point k, so its copy at the front of the right result is removed
            // before the two are joined.
            var lResults = points.GetRange(0, k + 1);
            var rResults = points.GetRange(k, points.Count - k);

            var recResults1 = Execute(lResults, epsilon);
            var recResults2 = Execute(rResults, epsilon);

            recResults2.RemoveAt(0);

            resultList = recResults1;
            resultList.AddRange(recResults2);
        }
        else
        {
            List<Point3d> ret;

            // A list of two or fewer points comes back as the same list instance, not as a copy.
            if (points.Count <= 2)
            {
                ret = points;
            }
            else
            {
                ret = new List<Point3d>();
                ret.Add(points[0]);
                ret.Add(points[points.Count - 1]);
            }

            resultList = ret;
        }

        return resultList;
    }

    private Vector3d CrossProduct(Vector3d u, Vector3d v)
    {
        double i = u.Y * v.Z - u.Z * v.Y;
        double j = u.Z * v.X - u.X * v.Z;
        double k = u.X * v.Y - u.Y * v.X;

        return new Vector3d(i, j, k);
    }

    /// <summary>
    /// Perpendicular distance from P to the line through A and B: |(B-A) × (P-A)| / |B-A|, the
    /// parallelogram's area divided by its base. Example: A=(0,0,0), B=(2,0,0), P=(1,3,0) gives 6 /
    /// 2 = 3.
    /// </summary>
    private double DistanceToLine(Point3d P, Point3d A, Point3d B)
    {
        Vector3d v = B - A;
        Vector3d w = P - A;
        double dist = CrossProduct(v, w).Length;

        double vNorm = v.Length;

        return dist / vNorm;
    }
}
