/*
 * Renders selected slices of a CT scan volume into colour JPEG files. CreateAndSaveBitmaps checks
 * which of the fixed intersection angles (0, 45, 90, 135) and envelope angles (180, 360) are
 * requested, starts a progress monitor, and runs one renderer per requested view. Each renderer
 * samples the volume for every depth row k and maps the raw 16-bit value to a 0–255 index with
 * GetValue, which uses the histogram settings. It then looks up a colour in the colour set and
 * sets the pixel. GenerateFilePath builds the file name, and SaveBitmapToFile writes the JPEG,
 * replacing any existing file.
 */
using Talneto.BaselineZ.Cores.UI.Dtos;
using Talneto.BaselineZ.Cores.UI.Extensions;
using Talneto.BaselineZ.Cores.UI.Helpers;
using Talneto.BaselineZ.Cores.UI.Services;
using Talneto.BaselineZ.Cores.UI.Utils;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Media.Imaging;

namespace Talneto.BaselineZ.Cores.UI.FileCreators
{
    public class BitmapFileCreator : IBitmapFileCreator
    {
        /// <summary>
        /// The index selects which depth segment these images represent. It is only passed through
        /// to GenerateFilePath, where it sets the measured depth in the file name.
        /// </summary>
        public void CreateAndSaveBitmaps(CTScanDto dataDto, int index)
        {
            var progressMonitorService = Client.Infrastructure.Registration.ServiceRoot.Resolve<IProgressMonitorService>();

            // Counts the views about to be rendered so the monitor's total is known before work
            // starts. Angles outside this fixed set are ignored both here and below.
            var count = 0;

            if (dataDto.OutputIntersectionAngles.Contains(0))
                count++;
            if (dataDto.OutputIntersectionAngles.Contains(45))
                count++;
            if (dataDto.OutputIntersectionAngles.Contains(90))
                count++;
            if (dataDto.OutputIntersectionAngles.Contains(135))
                count++;

            if (dataDto.OutputEnvelopeAngles.Contains(180))
                count++;
            if (dataDto.OutputEnvelopeAngles.Contains(360))
                count++;

            var monitor = progressMonitorService.Start(count, "Exporting Images");

            if (dataDto.OutputIntersectionAngles.Contains(0))
            {
                Save0(dataDto, index);
                monitor.Step++;
            }

            if (dataDto.OutputIntersectionAngles.Contains(45))
            {
                SaveAngle(dataDto, 45, index);
                monitor.Step++;
            }

            if (dataDto.OutputIntersectionAngles.Contains(90))
            {
                Save90(dataDto, index);
                monitor.Step++;
            }

            if (dataDto.OutputIntersectionAngles.Contains(135))
            {
                SaveAngle(dataDto, 135, index);
                monitor.Step++;
            }

            if (dataDto.OutputEnvelopeAngles.Contains(180))
            {
                Save180(dataDto, index);
                monitor.Step++;
            }

            if (dataDto.OutputEnvelopeAngles.Contains(360))
                Save360(dataDto, index);

            progressMonitorService.End();
        }

        /// <summary>
        /// The depth is StartMd plus index segments of Length. For example, StartMd 1000, Length
        /// 1.5 and index 2 give 1003. The imageType tag, such as "0" or "45", goes into the name,
        /// and the file lands directly in the OutputFile folder.
        /// </summary>
        private static string GenerateFilePath(CTScanDto dataDto, int index, string imageType)
        {
            var md = dataDto.StartMd + ((double)index * dataDto.Length);
            var fileName = FileNameHelper.GetFileName(dataDto.CoreSet, imageType, dataDto.CoreName, dataDto.WellboreName,
                                                            md, dataDto.Length, dataDto.Diameter);
            fileName += ".jpg";

            var filePath = Path.Combine(dataDto.OutputFile, fileName);

            return filePath;
        }

        /// <summary>
        /// Builds a straight section through the volume at j = NJ/2. Each row k takes
        /// 2*OutputRadius samples along I, centred in the volume. For example, with NI 512 and
        /// OutputRadius 200, the image is 400 wide, offset is 56, and the samples run over i =
        /// 56..455. The image is NK rows tall.
        /// </summary>
        private void Save0(CTScanDto dataDto, int fileIndex)
        {
            var radius = dataDto.OutputRadius * 2;
            var offset = (dataDto.NI - radius) / 2;

            Bitmap bmp = new(radius, dataDto.NK);
            for (var k = 0; k < dataDto.NK; k++)
            {
                for (var i = 0; i < radius; i++)//every radius
                {
                    var sourceValue = dataDto.GetValue(i + offset, dataDto.NJ / 2, k);
                    var value = GetValue(sourceValue, dataDto);
                    var rgbValue = dataDto.ColorSet.GetColorByIndex(value, dataDto.ColorSetInverted).ToDrawingColor();
                    bmp.SetPixel(i, k, rgbValue);
                }
            }
            var filePath = GenerateFilePath(dataDto, fileIndex, "0");

            SaveBitmapToFile(bmp, filePath);
        }

        /// <summary>
        /// Builds the same kind of section along J at i = NI/2. The source index runs from radius-1
        /// down to 0 while i1 fills pixel columns from 0 upward, so the samples are laid out in
        /// reverse source order.
        /// </summary>
        private void Save90(CTScanDto dataDto, int fileIndex)
        {
            var radius = dataDto.OutputRadius * 2;
            var offset = (dataDto.NJ - radius) / 2;

            Bitmap bmp = new(radius, dataDto.NK);
            for (var k = 0; k < dataDto.NK; k++)
            {
                var i1 = 0;
                for (var i = radius - 1; i >= 0; i--)//every radius
                {
                    var sourceValue = dataDto.GetValue(dataDto.NI / 2, i + offset, k);
                    var value = GetValue(sourceValue, dataDto);
                    var rgbValue = dataDto.ColorSet.GetColorByIndex(value, dataDto.ColorSetInverted).ToDrawingColor();
                    bmp.SetPixel(i1++, k, rgbValue);
                }
            }
            var filePath = GenerateFilePath(dataDto, fileIndex, "90");

            SaveBitmapToFile(bmp, filePath);
        }

        /// <summary>
        /// Unrolls half a circle of radius OutputRadius into a fixed 360 columns, so each column is
        /// half a degree. Starting at -π/2 means column 0 samples (centerY - R, centerX). At column
        /// 180, the angle is 90°, r is 0, and the sample is (centerY, centerX + R). Coordinates are
        /// truncated to int before lookup.
        /// </summary>
        private void Save180(CTScanDto dataDto, int fileIndex)
        {
            var centerX = (double)dataDto.NI / 2;
            var centerY = (double)dataDto.NJ / 2;
            var outputRadius = dataDto.OutputRadius;
            var angleResolution = 360;

            Bitmap bmp = new(angleResolution, dataDto.NK);
            for (var k = 0; k < dataDto.NK; k++)
            {
                var i1 = 0;
                for (var i = 0; i < angleResolution; i++)
                {
                    var angle = (float)i / angleResolution * 180d;
                    var r = -System.Math.PI / 2 + angle * System.Math.PI / 180f;
                    var cy = centerY + System.Math.Sin(r) * outputRadius;
                    var cx = centerX + System.Math.Cos(r) * outputRadius;

                    var sourceValue = dataDto.GetValue((int)cy, (int)cx, k);
                    var value = GetValue(sourceValue, dataDto);
                    var rgbValue = dataDto.ColorSet.GetColorByIndex(value, dataDto.ColorSetInverted).ToDrawingColor();
                    bmp.SetPixel(i1++, k, rgbValue);
                }
            }
            var filePath = GenerateFilePath(dataDto, fileIndex, "180");

            SaveBitmapToFile(bmp, filePath);
        }

        /// <summary>
        /// Unrolls the full circle into CircumferenceResolution columns, so each column spans
        /// 360/resolution degrees. For example, 720 columns give half a degree each. The start at
        /// -π/2 matches Save180, so both images begin at the same point on the circle.
        /// </summary>
        private void Save360(CTScanDto dataDto, int fileIndex)
        {
            var centerX = (double)dataDto.NI / 2;
            var centerY = (double)dataDto.NJ / 2;
            var outputRadius = dataDto.OutputRadius;
            var angleResolution = dataDto.CircumferenceResolution;

            Bitmap bmp = new(angleResolution, dataDto.NK);
            for (var k = 0; k < dataDto.NK; k++)
            {
                for (var i = 0; i < angleResolution; i++)
                {
                    var angle = (float)i / angleResolution * 360d;
                    var r = -Math.PI / 2 + angle * Math.PI / 180f;
                    var cy = centerY + Math.Sin(r) * outputRadius;
                    var cx = centerX + Math.Cos(r) * outputRadius;

                    var sourceValue = dataDto.GetValue((int)cy, (int)cx, k);
                    var value = GetValue(sourceValue, dataDto);
                    var rgbValue = dataDto.ColorSet.GetColorByIndex(value, dataDto.ColorSetInverted).ToDrawingColor();

                    bmp.SetPixel(i, k, rgbValue);
                }
            }
            var filePath = GenerateFilePath(dataDto, fileIndex, "360");

            SaveBitmapToFile(bmp, filePath);
        }

        /// <summary>
        /// Builds a section through the centre along the given angle, 2*OutputRadius wide. Because
        /// angleResolution equals OutputRadius, length reduces to i. The first loop walks from
        /// distance R down to 1 on one side of the centre, and the second walks from 0 up to R-1 on
        /// the opposite side. For example, with R 100 the columns cover distances 100..1, then
        /// 0..99.
        /// </summary>
        private void SaveAngle(CTScanDto dataDto, double angle, int fileIndex)
        {
            var centerX = (double)dataDto.NI / 2;
            var centerY = (double)dataDto.NJ / 2;
            var outputRadius = dataDto.OutputRadius;
            var angleResolution = dataDto.OutputRadius;

            Bitmap bitmap = new(dataDto.OutputRadius * 2, dataDto.NK);
            for (var k = 0; k < dataDto.NK; k++)
            {
                var i1 = 0;
                for (var i = angleResolution; i > 0; i--)//every radius
                {
                    var rotation = angle * Math.PI / 180;
                    var length = (float)i / angleResolution * outputRadius;
                    var cy = centerX - Math.Cos(rotation) * length;
                    var cx = centerY + Math.Sin(rotation) * length;

                    var sourceValue = dataDto.GetValue((int)cy, (int)cx, k);
                    var value = GetValue(sourceValue, dataDto);
                    var rgbValue = dataDto.ColorSet.GetColorByIndex(value, dataDto.ColorSetInverted).ToDrawingColor();

                    bitmap.SetPixel(i1++, k, rgbValue);
                }

                for (var i = 0; i < angleResolution; i++)//every radius
                {
                    var rotation = angle * Math.PI / 180;
                    var length = (float)i / angleResolution * outputRadius;
                    var cy = centerX + Math.Cos(rotation) * length;
                    var cx = centerY - Math.Sin(rotation) * length;

                    var sourceValue = dataDto.GetValue((int)cy, (int)cx, k);
                    var value = GetValue(sourceValue, dataDto);
                    var rgbValue = dataDto.ColorSet.GetColorByIndex(value, dataDto.ColorSetInverted).ToDrawingColor();

                    bitmap.SetPixel(i1++, k, rgbValue);
                }
            }
            // The angle is truncated for the name, so 45.0 gives the tag "45".
            var filePath = GenerateFilePath(dataDto, fileIndex, ((int)angle).ToString());

            SaveBitmapToFile(bitmap, filePath);
        }

        /// <summary>
        /// Renders the first depth slice (k = 0) as an NI by NJ image. It writes to OutputFile with
        /// a "-top.jpg" suffix instead of using GenerateFilePath.
        /// </summary>
        private void SaveTop(ICTScanDto dataDto)
        {
            Bitmap bmp = new(dataDto.NI, dataDto.NJ);
            for (var i2 = 0; i2 < dataDto.NJ; i2++)
                for (var j = 0; j < dataDto.NI; j++)
                {
                    var sourceValue = dataDto.GetValue(j, i2, 0);
                    var value = GetValue(sourceValue, dataDto);
                    var rgbValue = dataDto.ColorSet.GetColorByIndex(value, dataDto.ColorSetInverted).ToDrawingColor();
                    bmp.SetPixel(j, i2, rgbValue);
                }

            SaveBitmapToFile(bmp, dataDto.OutputFile + "-top.jpg");
        }

        /// <summary>
        /// Same as SaveTop, but reads the last depth slice (k = NK - 1) and writes a "-base.jpg"
        /// file.
        /// </summary>
        private void SaveBase(ICTScanDto dataDto)
        {
            Bitmap bmp = new(dataDto.NI, dataDto.NJ);
            for (var i2 = 0; i2 < dataDto.NJ; i2++)
                for (var j = 0; j < dataDto.NI; j++)
                {
                    var sourceValue = dataDto.GetValue(j, i2, dataDto.NK - 1);
                    var value = GetValue(sourceValue, dataDto);
                    var rgbValue = dataDto.ColorSet.GetColorByIndex(value, dataDto.ColorSetInverted).ToDrawingColor();
                    bmp.SetPixel(j, i2, rgbValue);
                }

            SaveBitmapToFile(bmp, dataDto.OutputFile + "-base.jpg");
        }

        /// <summary>
        /// Maps a raw voxel to a colour index. The undefined value and anything at or above
        /// MaxValue become 0. Without clipping the mapping is linear between Min and Max. For
        /// example, Min 1000, Max 3000 and value 2000 give 0.5, which becomes 127 because the byte
        /// cast truncates 127.5.
        /// </summary>
        private byte GetValue(ushort value, ICTScanDto dataDto)
        {
            if (value == dataDto.Histogram.Undef || value >= dataDto.Histogram.MaxValue)
                return 0;

            double result;

            if (!dataDto.Histogram.UseClipping)
            {
                result = (double)(value - dataDto.Histogram.Min) / (dataDto.Histogram.Max - dataDto.Histogram.Min);
            }
            else
            {
                result = GetClippedValue(value, dataDto);
            }

            return (byte)(result * 255);
        }

        /// <summary>
        /// Builds a display window from the clip bounds. Brightness shifts the window by a fraction
        /// of its width. Negative contrast widens it by contrast*diff on each side, and positive
        /// contrast narrows it by half that. The value is clamped into the window (expressed as
        /// ratios of the Min..Max span) and rescaled to 0..1. For example, clips 1000..2000 with
        /// brightness 0 and contrast 0.2 give the window 1100..1900. With Min 0 and Max 4000, the
        /// value 1500 maps to 0.375 within the window 0.275..0.475, which yields 0.5.
        /// </summary>
        private static double GetClippedValue(ushort value, ICTScanDto dataDto)
        {
            double minClip = dataDto.Histogram.MinClipped;
            double maxClip = dataDto.Histogram.MaxClipped;
            double brigtness = dataDto.Histogram.Brightness;
            double contrast = dataDto.Histogram.Contrast;

            var diff = maxClip - minClip;
            var minInterval = minClip + brigtness * diff;
            var maxInterval = maxClip + brigtness * diff;

            if (contrast < 0)
            {
                minInterval += contrast * diff;
                maxInterval -= contrast * diff;
            }
            else
            {
                minInterval += contrast * diff / 2;
                maxInterval -= contrast * diff / 2;
            }

            double minVal = dataDto.Histogram.Min;
            // Despite its name, maxVal holds the width of the Min..Max span, not an upper bound.
            // Every ratio below is measured against that width.
            double maxVal = dataDto.Histogram.Max - minVal;

            var minValRatio = (minInterval - minVal) / maxVal;
            var maxValRatio = (maxInterval - minVal) / maxVal;

            var curRatio = (value - minVal) / maxVal;
            curRatio = Math.Max(Math.Min(curRatio, maxValRatio), minValRatio);
            var filteredRatio = (curRatio - minValRatio) / (maxValRatio - minValRatio);

            return filteredRatio;
        }

        /// <summary>
        /// Public because the tray and Core370 creators reuse it as their only way to write images.
        /// </summary>
        public void SaveBitmapToFile(Bitmap bitmap, string filePath)
        {
            SaveBitmapSourceToJpegFile(bitmap.ConvertToBitmapSourceEx(), filePath);
        }

        /// <summary>
        /// Creates the target folder if it is missing and deletes any existing file before opening
        /// a new stream. The stream is disposed by the using block even if encoding throws.
        /// </summary>
        private static void SaveBitmapSourceToJpegFile(BitmapSource bitmapSource, string filePath)
        {
            var directory = Path.GetDirectoryName(filePath);
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
            using (FileStream fileStream = new (filePath, FileMode.Create, FileAccess.Write))
            {
                ImageUtils.SaveBitmapSourceToJpegAsStream(bitmapSource, fileStream);
            }
        }
    }
}
