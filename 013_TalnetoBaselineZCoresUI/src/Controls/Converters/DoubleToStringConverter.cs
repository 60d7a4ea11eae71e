/*
 * Binding converter showing a double with two fixed decimals in the current culture, so 3.14159
 * becomes "3.14"; affinity is 100 for double sources, and null input returns false.
 */
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Converters;

public class DoubleToStringConverter : IBindingTypeConverter
{
    public int GetAffinityForObjects(Type fromType, Type toType)
    {
        return fromType == typeof(double) ? 100 : 0;
    }

    public bool TryConvert(object? from, Type toType, object? conversionHint, out object? result)
    {
        try
        {
            var value = (double)from!;
            result = value.ToString("F2");
        }
        catch (Exception)
        {
            result = default;
            return false;
        }

        return true;
    }
}
