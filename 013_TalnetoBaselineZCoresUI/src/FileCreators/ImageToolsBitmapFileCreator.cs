/*
 * Writes image tools output in two ways. CreateAndSaveBitmaps crops each original scan to the
 * 360-degree share of its Degrees-wide image and saves it as a numbered JPEG next to OutputFile.
 * CreateAndSaveBitmapsWithNewNames does no image processing: it works out a target path for each
 * image from the import mode and metadata, then copies the converted image file there, creating
 * the output and core set folders as needed. Both report progress through a monitor started with
 * the image count and ended after the loop.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using System;
using System.Drawing;
using System.Linq;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Cores.UI.FileCreators;

public class ImageToolsBitmapFileCreator : IImageToolsBitmapFileCreator
{
    private readonly IBitmapFileCreator m_bitmapFileCreator;

    public ImageToolsBitmapFileCreator(IBitmapFileCreator bitmapFileCreator)
    {
        m_bitmapFileCreator = bitmapFileCreator;
    }

    public void CreateAndSaveBitmaps(ImageToolsDto dataDto)
    {
        var progressMonitorService = ServiceRoot.Resolve<IProgressMonitorService>();
        var progressMonitor = progressMonitorService.Start(dataDto.ImageToolsBitmaps.Count(), "Exporting Images");

        int i = 0;
        foreach (var bitmap in dataDto.ImageToolsBitmaps.Select(x => x.ImageOriginal))
        {
            Rectangle sourceRectangle;
            // Horizontal images are cropped along their height and vertical ones along their
            // width. CropEnd keeps the leading 360 degrees; otherwise the trailing part is kept.
            // For a height of 740 and Degrees 370, the kept height is 740 * 360 / 370 = 720, and
            // without CropEnd it starts at (1 - 360/370) * 740, about 20 after truncation to int.
            if (dataDto.IsHorizontal)
            {
                if (dataDto.CropEnd)
                {
                    sourceRectangle = new Rectangle(new Point(), new Size(bitmap.Bitmap.Width,
                        (int) (bitmap.Bitmap.Height*360.0/dataDto.Degrees)));
                }
                else
                {
                    sourceRectangle = new Rectangle(new Point(0, (int) ((1 - (360.0/dataDto.Degrees))*bitmap.Bitmap.Height)),
                        new Size(bitmap.Bitmap.Width, (int) (bitmap.Bitmap.Height*360.0/dataDto.Degrees)));
                }
            }
            else
            {
                if (dataDto.CropEnd)
                {
                    sourceRectangle = new Rectangle(new Point(),
                        new Size((int) (bitmap.Bitmap.Width*360.0/dataDto.Degrees), bitmap.Bitmap.Height));
                }
                else
                {
                    sourceRectangle = new Rectangle(new Point((int) ((1 - (360.0/dataDto.Degrees))*bitmap.Bitmap.Width), 0),
                        new Size((int) (bitmap.Bitmap.Width*360.0/dataDto.Degrees), bitmap.Bitmap.Height));
                }
            }

            // The target has exactly the crop size and the same pixel format, so DrawImage copies
            // pixels one to one without scaling. Both the bitmap and the graphics object are
            // disposed on each iteration.
            using var bitmap360 = new Bitmap(sourceRectangle.Width, sourceRectangle.Height, bitmap.Bitmap.PixelFormat);
            using (var gr = Graphics.FromImage(bitmap360))
            {
                gr.DrawImage(bitmap.Bitmap, new Rectangle(0, 0, bitmap360.Width, bitmap360.Height), sourceRectangle,
                    GraphicsUnit.Pixel);
            }
            // i numbers the files from 0 in enumeration order, for example OutputFile-360-0.jpg.
            m_bitmapFileCreator.SaveBitmapToFile(bitmap360, dataDto.OutputFile + "-360-" + i++ + ".jpg");

            progressMonitor.Step++;
        }
        progressMonitorService.End();
    }

    public void CreateAndSaveBitmapsWithNewNames(ImageToolsDto dataDto, string coreSet, string imageType, string coreName,
        string wellboreName, double startMd, double length, double diameter, string outputFolder)
    {
        var progressMonitorService = ServiceRoot.Resolve<IProgressMonitorService>();
        var progressMonitor = progressMonitorService.Start(dataDto.ImageToolsBitmaps.Count(), "Exporting Images");

        // Create output folder if it doesn't exist
        if (!System.IO.Directory.Exists(outputFolder))
        {
            System.IO.Directory.CreateDirectory(outputFolder);
        }

        // Get the appropriate file extension based on compression method
        string fileExtension = string.Empty;
        if (dataDto.ImageProcessingOptionsDto.SelectedCompressionMethod == Utils.CompressionMethod.Jpg)
        {
            fileExtension = ".jpg";
        }
        else if (dataDto.ImageProcessingOptionsDto.SelectedCompressionMethod == Utils.CompressionMethod.Png)
        {
            fileExtension = ".png";
        }

        foreach (var imageToolsBitmapDto in dataDto.ImageToolsBitmaps)
        {
            var bitmap = imageToolsBitmapDto.ImageOriginal;
            var imageConverted = imageToolsBitmapDto.ImageConverted;
            // The step advances before the image is handled, so the monitor has already counted an
            // image when the loop stops on it.
            progressMonitor.Step++;

            // Generate the new filename based on the core set and image type
            string newOutputFile;
            switch (dataDto.ImportMode)
            {
                // KeepOriginalName keeps the source file name and writes straight into outputFolder
                // with no core set subfolder.
                case Cores.UI.Controls.ImageTools.ImageToolsImportMode.KeepOriginalName:
                    dataDto.OutputFile = outputFolder + "\\" + System.IO.Path.GetFileNameWithoutExtension(bitmap.FileName);
                    break;

                case Cores.UI.Controls.ImageTools.ImageToolsImportMode.FromFileName:
                case Cores.UI.Controls.ImageTools.ImageToolsImportMode.Csv:
                case Cores.UI.Controls.ImageTools.ImageToolsImportMode.AutoGenerateFromStartMd:
                    // In these modes every image takes either its own metadata or the fixed
                    // fallback values, so the summary values passed in never reach the file name.
                    // Length is EndMD minus StartMD; for example, 1500.0 to 1501.5 gives 1.5.
                    if (bitmap.MetaData != null)
                    {
                        coreSet = bitmap.MetaData.CoreSet;
                        wellboreName = bitmap.MetaData.WellboreName;
                        coreName = bitmap.MetaData.CoreName;
                        startMd = bitmap.MetaData.StartMD;
                        length = bitmap.MetaData.EndMD - bitmap.MetaData.StartMD;
                        diameter = bitmap.MetaData.Diameter;
                        imageType = bitmap.MetaData.CoreType;
                    }
                    else
                    {
                        coreSet = "CoreSet";
                        wellboreName = "Well";
                        coreName = "Core";
                        startMd = 0;
                        length = 1;
                        diameter = 0.1;
                        imageType = "Image";
                    }

                    var fileName = Helpers.FileNameHelper.GetFileName(coreSet, imageType, coreName, wellboreName,
                        startMd,
                        length, diameter);

                    // Create folder structure: outputFolder\CoreSet\
                    var coreSetFolder = System.IO.Path.Combine(outputFolder, coreSet);
                    if (!System.IO.Directory.Exists(coreSetFolder))
                    {
                        System.IO.Directory.CreateDirectory(coreSetFolder);
                    }

                    dataDto.OutputFile = System.IO.Path.Combine(coreSetFolder, fileName);
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Add the file extension for the copy operation
            newOutputFile = dataDto.OutputFile + fileExtension;

            // Protect original image
            if (newOutputFile == System.IO.Path.Combine(dataDto.InputFolder, bitmap.FileName))
            {
                System.Windows.MessageBox.Show("Overwrite of original image not allowed. Stopping image copy",
                    "Image copy");
                break;
            }

            // Copy file to new location
            System.IO.File.Copy(imageConverted.FileName, newOutputFile, true);
        }

        progressMonitorService.End();
    }
}
