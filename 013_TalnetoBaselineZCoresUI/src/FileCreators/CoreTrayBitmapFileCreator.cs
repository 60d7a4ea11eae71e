/*
 * Cuts each tray photograph into NumberImages equal core images and saves each as a depth-named
 * JPEG through the injected IBitmapFileCreator. Horizontal trays step the crop rectangle downward
 * and rotate each piece a quarter turn clockwise before saving. Vertical trays step it sideways
 * and save each piece as it is. A single counter runs across all trays, so depths continue from
 * one photograph into the next.
 */
using System.Drawing;
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Services;

namespace Talneto.BaselineZ.Cores.UI.FileCreators;

public class CoreTrayBitmapFileCreator : ICoreTrayBitmapFileCreator
{
    private readonly IBitmapFileCreator m_bitmapFileCreator;

    public CoreTrayBitmapFileCreator(IBitmapFileCreator bitmapFileCreator)
    {
        m_bitmapFileCreator = bitmapFileCreator;
    }

    public void CreateAndSaveBitmaps(CoreTrayDto dataDto, string coreType, string imageType, string coreName, string wellboreName,
        double startMd, double length, double diameter, string outputFolder)
    {
        var progressMonitorService = Client.Infrastructure.Registration.ServiceRoot.Resolve<IProgressMonitorService>();
        var m = progressMonitorService.Start(dataDto.NumberImages, "Exporting Images");

        // Never reset between trays. For example, with two trays of 5 cores, the second tray's
        // first core is named at startMd + 5 * length.
        var counter = 0;

        foreach (var bitmap in dataDto.Bitmaps)
        {
            if (dataDto.IsHorizontal)
            {
                for (var i = 0; i < dataDto.NumberImages; i++)
                {
                    var bmpHeight = (int)dataDto.Height;
                    var bmpWidth = (int)dataDto.Width;
                    var topLeftX = (int)dataDto.TopLeftX;
                    // Each core sits one height plus margin below the previous one. For example,
                    // TopLeftY 50, Height 100 and Margin 20 put core 2 at 50 + 2 * 120 = 290.
                    var topLeftY = (int)(dataDto.TopLeftY + (i * (bmpHeight + dataDto.Margin)));

                    var cropRect = new Rectangle(new System.Drawing.Point(topLeftX, topLeftY), new Size(bmpWidth, bmpHeight));

                    using var target = new Bitmap(cropRect.Width, cropRect.Height, bitmap.PixelFormat);
                    using (var g = Graphics.FromImage(target))
                    {
                        g.DrawImage(bitmap, new Rectangle(0, 0, target.Width, target.Height), cropRect, GraphicsUnit.Pixel);
                    }

                    // Rotate90FlipNone turns the crop clockwise, so the saved file has its width
                    // and height swapped.
                    target.RotateFlip(RotateFlipType.Rotate90FlipNone);

                    var md = startMd + length * counter;
                    var filePath = outputFolder + "\\" + Helpers.FileNameHelper.GetFileName(coreType, imageType,
                        coreName, wellboreName, md, length, diameter);

                    m_bitmapFileCreator.SaveBitmapToFile(target, filePath + ".jpg");

                    counter++;
                    m.Step++;
                }
            }
            else
            {
                for (var i = 0; i < dataDto.NumberImages; i++)
                {
                    var bmpWidth = (int)dataDto.Width;
                    var bmpHeight = (int)dataDto.Height;
                    // The same stepping applied along X. For example, TopLeftX 10, Width 200 and
                    // Margin 5 put core 1 at 215.
                    var topLeftX = (int)(dataDto.TopLeftX + (i * (bmpWidth + dataDto.Margin)));
                    var topLeftY = (int)dataDto.TopLeftY;

                    var cropRect = new Rectangle(new System.Drawing.Point(topLeftX, topLeftY), new Size(bmpWidth, bmpHeight));

                    using var target = new Bitmap(cropRect.Width, cropRect.Height, bitmap.PixelFormat);
                    using (var g = Graphics.FromImage(target))
                    {
                        g.DrawImage(bitmap, new Rectangle(0, 0, target.Width, target.Height), cropRect, GraphicsUnit.Pixel);
                    }

                    var md = startMd + length * counter;
                    var filePath = outputFolder + "\\" + Helpers.FileNameHelper.GetFileName(coreType, imageType,
                        coreName, wellboreName, md, length, diameter);

                    m_bitmapFileCreator.SaveBitmapToFile(target, filePath + ".jpg");

                    counter++;
                    m.Step++;
                }
            }
        }

        progressMonitorService.End();
    }
}
