/*
 * Holds the descriptive fields attached to one core image: core set, wellbore, core and type
 * names, measured-depth interval, length and diameter.
 */
namespace Talneto.BaselineZ.Cores.UI.Handlers
{
    public class ImageMetaData
    {
        public string CoreSet { get; set; }
        public string Filename { get; set; }
        public string WellboreName { get; set; }
        public string CoreName { get; set; }
        public double StartMD { get; set; }
        public double EndMD { get; set; }
        public double Length { get; set; }
        public double Diameter { get; set; }
        public string CoreType { get; set; }
    }
}
