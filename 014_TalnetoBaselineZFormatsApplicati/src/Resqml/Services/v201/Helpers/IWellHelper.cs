/*
 * Declares one read: a wellbore trajectory's parametric line geometry as a DTO.
 */
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    public interface IWellHelper
    {
        ParametricLineGeometryDto ReadParametricLineGeometry(obj_WellboreTrajectoryRepresentation representation);
    }
}
