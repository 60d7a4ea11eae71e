/*
 * Reads the geometry, dimensions and properties of a RESQML 2.0.1 2D grid representation. Z values
 * come from the values helper's point read of the grid patch, cast to a two-dimensional double
 * array. Dimensions are parsed from the patch's axis-count strings. Properties are passed through
 * to the FIRP helper.
 */
namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers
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
        public double[,] GetZValues(resqml.v201.obj_Grid2dRepresentation grid2DRepresentation)
        {
            // The cast throws InvalidCastException when the data read is not a double[,].
            double[,] zValues = (double[,])_valuesHelper.ReadPoint3D(grid2DRepresentation.Grid2dPatch.Geometry.Points).Data;
            return zValues;
        }

        public Grid2DDimensions ReadGridDimensions(resqml.v201.obj_Grid2dRepresentation grid2DRepresentation)
        {
            var gridData = grid2DRepresentation.Grid2dPatch;

            // Int32.Parse throws on null, non-numeric or out-of-range count text.
            int slowestAxisCount = Int32.Parse(gridData.SlowestAxisCount);

            int fastestAxisCount = Int32.Parse(gridData.FastestAxisCount);
            

            // The slowest axis maps to Ni and the fastest to Nj; for example, counts "3" and "5"
            // give Ni 3 and Nj 5.
            return new Grid2DDimensions
            {
                Ni = slowestAxisCount,
                Nj = fastestAxisCount
            };
        }

        public IEnumerable<resqml.v201.AbstractValuesProperty> GetProperties(resqml.v201.obj_Grid2dRepresentation grid)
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
