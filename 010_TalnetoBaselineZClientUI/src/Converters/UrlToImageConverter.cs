/*
 * Converts a URL string into a WebImageViewModel and converts back by reading its Url. One
 * instance is cached per URL string in a static dictionary shared by every converter instance. As
 * a markup extension it returns itself, so XAML can use it inline without declaring a resource.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
using Talneto.BaselineZ.Client.UI.ViewModels.Images;

namespace Talneto.BaselineZ.Client.UI.Converters
{
    public sealed class UrlToImageConverter : MarkupExtension, IValueConverter
    {
        private static readonly Dictionary<string, WebImageViewModel> Images = new Dictionary<string, WebImageViewModel>();

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var url = value?.ToString();

            // Blank or malformed strings give null. Relative URIs pass this check.
            if (String.IsNullOrWhiteSpace(url) || !Uri.IsWellFormedUriString(url, UriKind.RelativeOrAbsolute))
            {
                return null;
            }

            // Repeated URLs return the same instance. Entries are only ever added, never removed.
            if (!Images.TryGetValue(url, out var image))
            {
                image = new WebImageViewModel
                {
                    Url = url
                };

                Images[url] = image;
            }

            return image;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is WebImageViewModel image) ? null : image.Url;
        }
    }
}
