/*
 * Exports the bitmaps held in a Core370Dto, one per numeric key, as JPEG files through the
 * injected IBitmapFileCreator. CreateAndSaveBitmaps crops each image to the part covering 360 of
 * its Degrees and names files with the key as a suffix. CreateAndSaveBitmapsWithNewNames copies
 * each image whole, scales it down when a side exceeds 10000 pixels, rotates it a quarter turn and
 * names it from depth metadata. Both methods advance the progress monitor once per key.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Services;
using System.Drawing;

namespace Talneto.BaselineZ.Cores.UI.FileCreators;

public class Core370BitmapFileCreator :  ICore370BitmapFileCreator
{
    private readonly IBitmapFileCreator m_bitmapFileCreator;

    public Core370BitmapFileCreator(IBitmapFileCreator bitmapFileCreator)
    {
        m_bitmapFileCreator = bitmapFileCreator;
    }

    public void CreateAndSaveBitmaps(Core370Dto dataDto)
    {
        var progressMonitorService = Client.Infrastructure.Registration.ServiceRoot.Resolve<IProgressMonitorService>();
        var m = progressMonitorService.Start(dataDto.Bitmaps.Keys.Count, "Exporting Images");

        foreach (var key in dataDto.Bitmaps.Keys)
        {
            var sourceBitmap = dataDto.Bitmaps[key];

            Rectangle cropRect;

            // Keeps the fraction 360/Degrees of the image: horizontal images are cropped in height
            // and vertical ones in width. For example, Degrees 400 and Height 1000 keep 900 rows.
            // CropEnd keeps rows 0..899; otherwise the crop starts at (1 - 0.9) * 1000 = 100 and
            // keeps rows 100..999.
            if (dataDto.IsHorizontal)
            {
                cropRect = dataDto.CropEnd
                    ? new Rectangle(new Point(0, 0), new Size(sourceBitmap.Width, (int)(sourceBitmap.Height * 360d / (float)dataDto.Degrees)))
                    : new Rectangle(new Point(0, (int)((1 - 360d / (float)dataDto.Degrees) * sourceBitmap.Height)), new Size(sourceBitmap.Width, (int)(sourceBitmap.Height * 360d / (float)dataDto.Degrees)));
            }
            else
            {
                cropRect = dataDto.CropEnd
                    ? new Rectangle(new Point(0, 0), new Size((int)(sourceBitmap.Width * 360d / (float)dataDto.Degrees), sourceBitmap.Height))
                    : new Rectangle(new Point((int)((1 - 360d / (float)dataDto.Degrees) * sourceBitmap.Width), 0), new Size((int)(sourceBitmap.Width * 360d / (float)dataDto.Degrees), sourceBitmap.Height));
            }

            // The target has exactly the crop's size, so DrawImage copies pixels one to one. The
            // using declaration disposes it at the end of each loop pass.
            using var target = new Bitmap(cropRect.Width, cropRect.Height, sourceBitmap.PixelFormat);
            using (var g = Graphics.FromImage(target))
            {
                g.DrawImage(sourceBitmap, new Rectangle(0, 0, target.Width, target.Height), cropRect, GraphicsUnit.Pixel);
            }

            m_bitmapFileCreator.SaveBitmapToFile(target, dataDto.OutputFile + $"_{key}.jpg");

            m.Step++;
        }

        progressMonitorService.End();
    }

    /// <summary>
    /// The key doubles as the segment index for depth. For example, startMd 500, length 1 and key 3
    /// give 503.
    /// </summary>
    public void CreateAndSaveBitmapsWithNewNames(Core370Dto dataDto, string coreSet, string imageType, string coreName, string wellboreName,
        double startMd, double length, double diameter, string outputFolder)
    {
        var progressMonitorService = Client.Infrastructure.Registration.ServiceRoot.Resolve<IProgressMonitorService>();
        var m = progressMonitorService.Start(dataDto.Bitmaps.Keys.Count, "");

        foreach (var key in dataDto.Bitmaps.Keys)
        {
            m.Step++;

            var sourceBitmap = dataDto.Bitmaps[key];

            var cropRect = new Rectangle(new Point(), new Size(sourceBitmap.Width, sourceBitmap.Height));

            // This copy is not wrapped in using because ScaleImage may replace it. It is disposed
            // explicitly after saving.
            var target = new Bitmap(sourceBitmap.Width, sourceBitmap.Height, sourceBitmap.PixelFormat);
            using (var g = Graphics.FromImage(target))
            {
                g.DrawImage(sourceBitmap, new Rectangle(0, 0, sourceBitmap.Width, sourceBitmap.Height), cropRect, GraphicsUnit.Pixel);
            }

            var fileName = Helpers.FileNameHelper.GetFileName(coreSet, imageType, coreName, wellboreName, startMd + length * key,
                length, diameter);

            // Overwrites the dto's OutputFile on every key, so after the loop it holds the last
            // generated name.
            dataDto.OutputFile = outputFolder + "\\" + fileName;

            // Width is checked first, and only one dimension sets the ratio. For example,
            // 25000×3000 gives a ratio of 0.4 and a 10000×1200 image.
            if (sourceBitmap.Width > 10000)
            {
                target = ScaleImage(target, 10000d / sourceBitmap.Width);
            }
            else if (sourceBitmap.Height > 10000)
            {
                target = ScaleImage(target, 10000d / sourceBitmap.Height);
            }

            target.RotateFlip(RotateFlipType.Rotate90FlipNone);

            m_bitmapFileCreator.SaveBitmapToFile(target, dataDto.OutputFile + $"-0.jpg");
            target.Dispose();
        }

        progressMonitorService.End();
    }

    /// <summary>
    /// Disposes the input bitmap and returns a new one, so callers must replace their reference
    /// with the result.
    /// </summary>
    private static Bitmap ScaleImage(Bitmap bitmap, double ratio)
    {
        var bmp = new Bitmap((int)(bitmap.Width * ratio), (int)(bitmap.Height * ratio));

        using var g = Graphics.FromImage(bmp);
        g.DrawImage(bitmap, 0, 0, (int)(bitmap.Width * ratio), (int)(bitmap.Height * ratio));

        bitmap.Dispose();

        return bmp;
    }
}
