/*
 * Checks that the 3D polyline simplifier keeps the ends and the corner of an L-shaped line.
 */
using Talneto.BaselineZ.Client.Core.Simplifiers.Polyline3d;
using Xunit;

namespace Talneto.BaselineZ.Tests.Client.Core;

public class PolylineSimplifierTests
{
    [Fact]
    public void Execute_drops_points_within_epsilon_and_keeps_the_corner()
    {
        var points = new List<Point3d>
        {
            new(0, 0, 0), new(1, 0.01, 0), new(2, 0, 0), new(2, 1, 0), new(2, 2, 0.01), new(2, 3, 0)
        };

        // With epsilon 0.1, (1,0.01,0) and (2,2,0.01) lie 0.01 off their straight runs and (2,1,0)
        // lies on one, so only (0,0), (2,0) and (2,3) remain.
        var result = new Simplifier().Execute(points, 0.1);

        Assert.Equal(new[] { (0d, 0d), (2d, 0d), (2d, 3d) }, result.Select(p => (p.X, p.Y)).ToArray());
    }
}
