/*
 * ReactiveUI binding converter from a WPF Color to a SolidColorBrush. Affinity is 100 for a Color
 * source whatever the target, else 0; a null or non-Color input ends in false with a null result.
 */
using System.Windows;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Converters;

public class ColorToBrushConverter : IBindingTypeConverter
{
    public int GetAffinityForObjects(Type fromType, Type toType)
    {
        return fromType == typeof(System.Windows.Media.Color) ? 100 : 0;
    }

    public bool TryConvert(object? from, Type toType, object? conversionHint, out object? result)
    {
        try
        {
            var color = (System.Windows.Media.Color)from!;
            result = new System.Windows.Media.SolidColorBrush(color);
        }
        catch (Exception)
        {
            result = default;
            return false;
        }

        return true;
    }
}
