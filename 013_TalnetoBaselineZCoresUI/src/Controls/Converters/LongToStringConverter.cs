/*
 * Binding converter writing a long in the current culture, such as 1048576 as "1048576"; affinity
 * is 100 for long sources and null input returns false.
 */
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Converters;

public class LongToStringConverter : IBindingTypeConverter
{
    public int GetAffinityForObjects(Type fromType, Type toType)
    {
        return fromType == typeof(long) ? 100 : 0;
    }

    public bool TryConvert(object? from, Type toType, object? conversionHint, out object? result)
    {
        try
        {
            var valueLong = (long)from!;
            result = valueLong.ToString();
        }
        catch (Exception)
        {
            result = default;
            return false;
        }

        return true;
    }
}
