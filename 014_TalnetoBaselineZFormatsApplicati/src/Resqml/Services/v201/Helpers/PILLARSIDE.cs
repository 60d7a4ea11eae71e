namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    /// <summary>
    /// The corner of a cell column whose pillar is meant: south-west is the cell's own (i, j)
    /// corner, east adds one along i and north one along j.
    /// </summary>
    internal enum PILLARSIDE
    {
        SW,
        SE,
        NW,
        NE
    }
}
