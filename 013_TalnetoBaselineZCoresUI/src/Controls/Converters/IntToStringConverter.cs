/*
 * Binding converter writing an int as text in the current culture, so -42 becomes "-42"; affinity
 * is 100 for int sources and a null input returns false.
 */
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Converters;

public class IntToStringConverter : IBindingTypeConverter
{
    public int GetAffinityForObjects(Type fromType, Type toType)
    {
        return fromType == typeof(int) ? 100 : 0;
    }

    public bool TryConvert(object? from, Type toType, object? conversionHint, out object? result)
    {
        try
        {
            var value = (int)from!;
            result = value.ToString();
        }
        catch (Exception)
        {
            result = default;
            return false;
        }

        return true;
    }
}
