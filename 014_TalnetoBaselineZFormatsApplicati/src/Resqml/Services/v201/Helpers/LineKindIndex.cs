namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    /// <summary>
    /// The kind of a parametric line, by the integer the geometry stores.
    /// </summary>
    public enum LineKindIndex
    {
        Null = -1,
        Vertical = 0,
        LinearSpline = 1,
        NaturalCubicSpline = 2,
        CubicSpline = 3,
        ZLinearCubicSpline = 4,
        MinimumCurvatureSpline = 5
    }
}
