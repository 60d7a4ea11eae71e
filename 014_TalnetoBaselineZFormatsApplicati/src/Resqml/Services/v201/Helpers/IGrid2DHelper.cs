/*
 * Reads a 2D grid's Z values, dimensions and value properties.
 */
using System.Collections.Generic;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    public interface IGrid2DHelper
    {
        double[,] GetZValues(obj_Grid2dRepresentation grid2DRepresentation);
        Grid2DDimensions ReadGridDimensions(obj_Grid2dRepresentation grid2DRepresentation);
        IEnumerable<AbstractValuesProperty> GetProperties(obj_Grid2dRepresentation grid);
    }
}
