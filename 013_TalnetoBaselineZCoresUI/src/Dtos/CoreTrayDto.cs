/*
 * Holds the layout, paths and summary for a core tray export. The defaults describe five
 * horizontal images with a margin of 25, a size of 50 by 500 and a top-left offset of 15, 10,
 * written as PNG.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Talneto.BaselineZ.Cores.UI.Dtos
{
    public class CoreTrayDto
    {
        
        public CoreTrayDto()
        {
           
        }
        /// <summary>
        /// Copies the settings needed for another batch folder but not OutputFile, Name or Bitmaps,
        /// which the import and save steps fill in for each folder. InputFolders ends up as the
        /// same array instance. The summary gets its own SummaryDto built from the source's.
        /// </summary>
        public CoreTrayDto(CoreTrayDto source)
        {
            InputFolder = source.InputFolder;
            FileExtension = source.FileExtension;
            Margin = source.Margin;
            Height = source.Height;
            Width = source.Width;
            TopLeftY = source.TopLeftY;
            TopLeftX = source.TopLeftX;
            IsHorizontal = source.IsHorizontal;
            NumberImages = source.NumberImages;
            OutputPath = source.OutputPath;
            this.SummaryDto = new SummaryDto(source.SummaryDto);
            IsBatch = source.IsBatch;
            InputFolders = source.InputFolders;
            ReplicateInput = source.ReplicateInput;
        }
        public string OutputFile { get; set; }
        public string Name { get; set; }
        public string InputFolder { get; set; }
        public IEnumerable<Bitmap> Bitmaps { get; set; }

        public string OutputPath { get; set; }
        public double Margin { get; set; } = 25;
        public double Height { get; set; } = 50;
        public double Width { get; set; } = 500;
        public double TopLeftY { get; set; } = 15;
        public double TopLeftX { get; set; } = 10;
        public bool IsHorizontal { get; set; } = true;
        public int NumberImages { get; set; } = 5;
        public SummaryDto SummaryDto { get; set; } = new SummaryDto() { ImageTypeUsed = true};
        public string FileExtension { get; set; } = ".png";
        public bool IsBatch { get; set; }

        public string[] InputFolders { get; set; }
        public bool ReplicateInput { get; set; }
    }
}
