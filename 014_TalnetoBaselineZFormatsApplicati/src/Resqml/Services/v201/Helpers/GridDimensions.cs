/*
 * Holds three integer extents, Ni, Nj and Nk, which PropertyHelper uses to size and walk 3D
 * property arrays.
 */
namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
   public class GridDimensions
   {
      public int Ni { get; set; }
      public int Nj { get; set; }
      public int Nk { get; set; }
   }
}
