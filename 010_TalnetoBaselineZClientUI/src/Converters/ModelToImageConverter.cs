/*
 * Produces a WPF image for any bound model implementing IIdentifiable by asking the image service
 * for its picture, encoding it as PNG and decoding it into a BitmapImage. The service is resolved
 * once and shared by all instances. A non-identifiable value, or a model without an image, gives
 * null.
 */
using System;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media.Imaging;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.Services;

namespace Talneto.BaselineZ.Client.UI.Converters;

internal sealed class ModelToImageConverter : MarkupExtension, IValueConverter
{
    public override object ProvideValue(IServiceProvider serviceProvider)
    {
        return this;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        var model = value as IIdentifiable;

        if (model == null) return null;

        var image = ImageService.Value.GetItemImage(model);

        if (image == null) return null;

        using (var memory = new MemoryStream())
        {
            image.Save(memory, ImageFormat.Png);

            memory.Seek(0, SeekOrigin.Begin);

            var imageBitmap = new BitmapImage();

            imageBitmap.BeginInit();
            // OnLoad reads the whole stream during EndInit, which lets the memory stream be
            // disposed right after the return.
            imageBitmap.CacheOption = BitmapCacheOption.OnLoad;
            imageBitmap.StreamSource = memory;
            imageBitmap.EndInit();

            return imageBitmap;
        }
    }

    private static readonly Lazy<IImageService> ImageService = new(ServiceRoot.Resolve<IImageService>);

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        return Binding.DoNothing;
    }
}
