namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    public interface IPolylineSetHelper
    {
        double[,] GetNodes(reqsml.v201.obj_PolylineSetRepresentation representation);
        uint[] GetNodeCounts(reqsml.v201.obj_PolylineSetRepresentation representation);
    }
}
