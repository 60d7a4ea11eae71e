 
/*
 * Carries a property's value range, unit of measure and kind name, as filled in by
 * PropertyHelper.GetStats.
 */
namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    public class PropertyStats
    {
        public double Max { get; set; }
        public double Min { get; set; }
        public string Uom { get; set; }
        public string PropertyType { get; set; }
    }
}
