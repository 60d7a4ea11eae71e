/*
 * Holds a property's value range, unit name and kind name.
 */
namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers
{
    public class PropertyStats
    {
        public double Max { get; set; }
        public double Min { get; set; }
        public string Uom { get; set; }
        public string PropertyType { get; set; }
    }
}
