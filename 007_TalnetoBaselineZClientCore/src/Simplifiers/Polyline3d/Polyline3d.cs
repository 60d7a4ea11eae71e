/*
 * Holds a polyline's points and builds a histogram of their Y values. It simplifies the line with
 * Simplifier, using a tolerance taken from the histogram's clipped range, and re-simplifies with
 * larger tolerances while the result is over a point limit.
 */
using System.Collections.Generic;

namespace Talneto.BaselineZ.Client.Core.Simplifiers.Polyline3d;

public class Polyline3d
{
    public List<Point3d> Points = new List<Point3d>();

    public Histogram Histogram = new Histogram();

    public void CalculateStatistics()
    {
        // Counts add to whatever Histogram.Bins already holds, so repeated calls accumulate.
        foreach (var p in Points)
        {
            double key = p.Y;
            if (Histogram.Bins.ContainsKey(key))
            {
                Histogram.Bins[key]++;
            }
            else
            {
                Histogram.Bins[key] = 1;
            }
        }

        Histogram.CalculateStatistics();
    }

    /// <summary>
    /// Pairs xs[i] with ys[i] and sets Z to 0; ys needs at least as many items as xs.
    /// </summary>
    public void AddPoints(List<double> xs, List<double> ys)
    {
        int i = 0;
        foreach (var x in xs)
        {
            Points.Add(new Point3d(x, ys[i], 0));
            i++;
        }
    }

    public Polyline3d Simplify(WellSimplifierSettings settings)
    {
        CalculateStatistics();
        return Simplify(Points, settings.MaxLogValues);
    }

    private Polyline3d Simplify(List<Point3d> inputPoints, int maxValues)
    {
        double range = Histogram.MaxClipped - Histogram.MinClipped;
        // Example: a clipped range of 50 gives epsilon 0.5; later passes use 1.0, 2.0, 4.0 and so
        // on, each applied to the previous result.
        double epsilon = range / 100;

        var simplifier = new Simplifier();
        List<Point3d> simplified = simplifier.Execute(inputPoints, epsilon);

        // Simplify more if needed
        int mutliplier = 2;
        while (simplified.Count > maxValues && epsilon < range)
        {
            simplified = new Simplifier().Execute(simplified, epsilon * mutliplier);
            mutliplier *= 2;
        }

        return new Polyline3d { Points = simplified };
    }
}
