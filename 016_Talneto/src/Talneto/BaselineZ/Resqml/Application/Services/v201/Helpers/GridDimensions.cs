/*
 * Carries the cell counts of a 3D grid along its three axes.
 */
namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers
{
    public class GridDimensions
    {
        public int Ni { get; set; }
        public int Nj { get; set; }
        public int Nk { get; set; }
    }
}
