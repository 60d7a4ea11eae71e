/*
 * Reads a polyline set's node coordinates and the number of nodes in each line.
 */
namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    public interface IPolylineSetHelper
    {
        double[,] GetNodes(resqml.v201.obj_PolylineSetRepresentation representation);
        uint[] GetNodeCounts(resqml.v201.obj_PolylineSetRepresentation representation);
    }
}
