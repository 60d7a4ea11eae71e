/*
 * Turns a System.Drawing Bitmap bound in XAML into a WPF ImageSource by encoding it as PNG into a
 * memory stream and decoding that stream with BitmapImage. ProvideValue hands out a new converter
 * instance each time. Values that are already an ImageSource pass through unchanged, and anything
 * else yields null.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Media.Media3D;
using System.Windows.Markup;
using Image = System.Drawing.Image;

namespace Talneto.BaselineZ.Client.UI.Converters;

public sealed class BitmapToImageSourceConverterExtension : MarkupExtension
{
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return new BitmapToImageSourceConverter();
    }

    private class BitmapToImageSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is ImageSource imageSource)
                return imageSource;

            if (value is not Bitmap bitmap) return null;

            using (var memory = new MemoryStream())
            {
                bitmap.Save(memory, ImageFormat.Png);

                memory.Position = 0;

                var image = new BitmapImage();

                image.BeginInit();

                // OnLoad decodes the whole stream during EndInit, so the memory stream can be
                // disposed when the using block ends.
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = memory;

                image.EndInit();
                image.Freeze();

                return image;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
