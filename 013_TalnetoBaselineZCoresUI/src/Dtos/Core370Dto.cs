/*
 * Carries the settings and images for one 370-degree core export: input and output locations,
 * bitmaps keyed by integer, crop direction, orientation, summary metadata and the output
 * extension, which defaults to JPEG.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Talneto.BaselineZ.Cores.UI.Dtos
{
    public class Core370Dto
    {
        public string OutputPath { get; set; }
        public string OutputFile { get; set; }
        public string Name { get; set; }
        public Dictionary<int,Bitmap> Bitmaps { get; set;} = new Dictionary<int, Bitmap>();
        public string InputFolder { get; set; }
        public int Degrees { get; set; } = 370;
        public int NK { get; set; }
        public bool CropEnd { get; set; } = true;
        public bool IsHorizontal { get; set; }
        public SummaryDto SummaryDto { get; set; } = new SummaryDto() { ImageTypeUsed = true};
        public string FileExtension { get; set; } = ".jpg";
    }
}
