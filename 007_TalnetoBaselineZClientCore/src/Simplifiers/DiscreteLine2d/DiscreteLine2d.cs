namespace Talneto.BaselineZ.Client.Core.Simplifiers.DiscreteLine2d;

public class DiscreteLine2d
{
    public List<DiscretePoint2d> Points = [];

    /// <summary>
    /// Pairs by position; a shorter ys throws ArgumentOutOfRangeException, and extra ys are
    /// ignored.
    /// </summary>
    public void AddPoints(List<double> xs, List<int> ys)
    {
        int i = 0;
        foreach (var x in xs)
        {
            Points.Add(new DiscretePoint2d(x, ys[i]));
            i++;
        }
    }

    public DiscreteLine2d Simplify()
    {
        return Simplify(Points);
    }

    /// <summary>
    /// Keeps the first point of each run of equal Y values. The loop covers every point, so a
    /// final Y change and a single-point line are kept.
    /// </summary>
    private DiscreteLine2d Simplify(List<DiscretePoint2d> inputPoints)
    {
        var outputPoints = new List<DiscretePoint2d>();
        var theCount = inputPoints.Count;

        // int.MinValue as a start value forces the first point in, unless its Y is int.MinValue
        // too.
        var last = int.MinValue;
        for (int i = 0; i < theCount; i++)
        {
            var point = inputPoints[i];
            var current = point.Y;

            if (last != current)
            {
                outputPoints.Add(new DiscretePoint2d(point.X, point.Y));
            }

            last = current;
        }

        return new DiscreteLine2d { Points = outputPoints };
    }
}

public class DiscretePoint2d
{
    public double X { get; set; }

    public int Y { get; set; }

    public DiscretePoint2d(double x, int y)
    {
        X = x;
        Y = y;
    }
}
