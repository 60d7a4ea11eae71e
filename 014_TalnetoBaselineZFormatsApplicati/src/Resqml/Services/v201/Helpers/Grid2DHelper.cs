/*
 * Reads a 2D grid representation's point data, its axis counts and its attached value properties,
 * delegating to the values helper and the FIRP helper.
 */
using System.Collections.Generic;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    internal sealed class Grid2DHelper : IGrid2DHelper
    {
        private IValuesHelper _valuesHelper;
        private IFirpHelper _firpHelper;

        public Grid2DHelper(IValuesHelper valuesHelper, IFirpHelper firpHelper)
        {
            _valuesHelper = valuesHelper;
            _firpHelper = firpHelper;
        }

        /// <summary>
        /// The cast through object throws InvalidCastException unless the read Data is a double[,].
        /// </summary>
        public double[,] GetZValues(obj_Grid2dRepresentation grid2DRepresentation)
            => (double[,])(object)_valuesHelper.ReadPoint3D(grid2DRepresentation.Grid2dPatch.Geometry.Points).Data;

        public Grid2DDimensions ReadGridDimensions(obj_Grid2dRepresentation grid2DRepresentation)
        {
            var patch = grid2DRepresentation.Grid2dPatch;
            // int.Parse throws on non-numeric or out-of-range text. For example, slowest "3" and
            // fastest "4" give Ni 3 and Nj 4.
            var ni = int.Parse(patch.SlowestAxisCount);
            var nj = int.Parse(patch.FastestAxisCount);
            return new Grid2DDimensions { Ni = ni, Nj= nj};
        }

        public IEnumerable<AbstractValuesProperty> GetProperties(obj_Grid2dRepresentation grid)
        {
            return _firpHelper.GetProperties(grid);

        }
    }

    public class Grid2DDimensions
    {
        public int Ni { get; set; }
        public int Nj { get; set; }
    }
}
