/*
 * Binding converter parsing text as an int in the current culture: "42" gives 42, while "4.2",
 * empty text, null or an out-of-range number return false with a null result.
 */
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Converters;

public class StringToIntConverter : IBindingTypeConverter
{
    public int GetAffinityForObjects(Type fromType, Type toType)
    {
        return fromType == typeof(string) ? 100 : 0;
    }

    public bool TryConvert(object? from, Type toType, object? conversionHint, out object? result)
    {
        try
        {
            var value = (string)from!;
            result = int.Parse(value);
        }
        catch (Exception)
        {
            result = default;
            return false;
        }

        return true;
    }
}
