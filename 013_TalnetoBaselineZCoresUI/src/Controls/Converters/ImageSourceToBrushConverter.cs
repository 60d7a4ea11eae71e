/*
 * Binding converter wrapping a WPF ImageSource in an ImageBrush. Affinity is 100 only when the
 * source type equals ImageSource exactly, so a subclass type such as BitmapSource scores 0; any
 * exception returns false.
 */
using System.Windows;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Converters;

public class ImageSourceToBrushConverter : IBindingTypeConverter
{
    public int GetAffinityForObjects(Type fromType, Type toType)
    {
        return fromType == typeof(System.Windows.Media.ImageSource) ? 100 : 0;
    }

    public bool TryConvert(object? from, Type toType, object? conversionHint, out object? result)
    {
        try
        {
            var imageSource = (System.Windows.Media.ImageSource)from!;
            result = new System.Windows.Media.ImageBrush(imageSource);
        }
        catch (Exception)
        {
            result = default;
            return false;
        }

        return true;
    }
}
