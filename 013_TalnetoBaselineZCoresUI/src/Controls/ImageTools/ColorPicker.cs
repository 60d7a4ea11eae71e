/*
 * Reads the color of the pixel under the mouse in an Image and keeps it in a bindable Color
 * property. A mouse event supplies the Image and the pointer position. PickColor scales that
 * position from displayed size to bitmap pixels and clamps it inside the bitmap. It then copies
 * that single pixel and turns its bytes into a Color according to the bitmap's pixel format.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;

namespace Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

public class ColorPicker : DynamicBase, IColorPicker {
    public bool Enable {
        get => GetOrDefault(false);
        set => RaiseAndSetIfChanged(value);
    }
        
    public Color Color {
        get => GetOrDefault(Colors.Blue);
        set => RaiseAndSetIfChanged(value);
    }
        
    /// <summary>
    /// Requires e.Source to be an Image; the position is taken relative to that Image, in displayed
    /// units, so PickColor can rescale it to the bitmap's own pixel grid.
    /// </summary>
    public Color GetColorFromMouseEvent(MouseEventArgs e) {
        Image image = (Image)e.Source;
        System.Windows.Point position = e.GetPosition(image);
            
        Color color = PickColor(
            (BitmapSource)image.Source,
            position.X,
            position.Y,
            image.ActualWidth,
            image.ActualHeight
            );
        return color;
    }
        
    /// <summary>
    /// Picks and stores in one step, so it can serve directly as a mouse handler that updates the
    /// bound Color.
    /// </summary>
    public void SetColorFromMouseEvent(MouseEventArgs e) {
        this.Color = GetColorFromMouseEvent(e);
    }
        
    public static Color PickColor(BitmapSource bitmapSource,
        double   x,
        double   y,
        double   actualWidth,
        double   actualHeight
    ) {
        if (bitmapSource == null) {
            throw new InvalidOperationException("Image Source not set");
        }
            
        // Maps displayed units to bitmap pixels: an image shown 200 wide with a 400-pixel bitmap
        // turns x = 50 into 100. Scaled values past the right edge clamp to the last column, so
        // 400 becomes 399, and negatives clamp to 0.
        x *= bitmapSource.PixelWidth  / actualWidth;
        if ((int)x > bitmapSource.PixelWidth - 1) {
            x = bitmapSource.PixelWidth - 1;
        }
        else if (x < 0) {
            x = 0;
        }

        // Rows get the same scaling and clamping as columns, using the height ratio.
        y *= bitmapSource.PixelHeight / actualHeight;
        if ((int)y > bitmapSource.PixelHeight - 1) {
            y = bitmapSource.PixelHeight - 1;
        }
        else if (y < 0) {
            y = 0;
        }
            
        // Each branch copies only a 1x1 rectangle at the truncated coordinates, with a stride
        // computed from the full row width.
        if (bitmapSource.Format == PixelFormats.Indexed4) {
            // Get Color from 4-bit palette
            byte[] data       = new byte[1]; // 2x 4-bit values
            int    pixelIndex = bitmapSource.PixelWidth * bitmapSource.Format.BitsPerPixel + 3; // (+3) -> pad
            int    stride     = pixelIndex / 4; // 4 bits of data at a time
            bitmapSource.CopyPixels(new Int32Rect((int)x, (int)y, 1, 1), data, stride, 0);
                
            // data[0] gives the 2x 4-bit values combined
            // -> Shift to the right of 4 bits to get 1st 4-bit values
            return bitmapSource.Palette.Colors[data[0] >> 4];
        }
            
        if (bitmapSource.Format == PixelFormats.Indexed8) {
            // Get Color from 8-bit palette
            byte[] data       = new byte[1];
            int    pixelIndex = bitmapSource.PixelWidth * bitmapSource.Format.BitsPerPixel + 7; // (+7) -> pad
            int    stride     = pixelIndex / 8; // 8 bits of data at a time
            bitmapSource.CopyPixels(new Int32Rect((int)x, (int)y, 1, 1), data, stride, 0);
                
            // The single copied byte is used directly as the palette index.
            return bitmapSource.Palette.Colors[data[0]];
        }
            
        if (bitmapSource.Format == PixelFormats.Bgr24) {
            // Get Color from RGB image
            byte[] data       = new byte[3];
            int    pixelIndex = bitmapSource.PixelWidth * bitmapSource.Format.BitsPerPixel + 7; // (+7) -> pad
            int    stride     = pixelIndex / 8; // 8 bits of data at a time
            bitmapSource.CopyPixels(new Int32Rect((int)x, (int)y, 1, 1), data, stride, 0);
                
            // Bgr24 stores blue first, so the three bytes are reversed into red, green, blue
            // order.
            return Color.FromRgb(data[2], data[1], data[0]);
        }

        {
            // Get Color from ARGB image
            byte[] data       = new byte[4];
            int    pixelIndex = bitmapSource.PixelWidth * bitmapSource.Format.BitsPerPixel + 7; // (+7) -> pad
            int    stride     = pixelIndex / 8; // 8 bits of data at a time
            bitmapSource.CopyPixels(new Int32Rect((int)x, (int)y, 1, 1), data, stride, 0);

            // Any format not matched above ends up here and is read as four bytes in blue, green,
            // red, alpha order, then reordered for FromArgb.
            return Color.FromArgb(data[3], data[2], data[1], data[0]);
        }
    }
}
