/*
 * Binding converter showing a byte count as mebibytes: it divides by 1048576 and formats with
 * "#.##", so 1572864 gives "1.5", 524288 gives ".5" and 0 gives an empty string.
 */
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Converters;

public class LongBytesToStringMBytesConverter : IBindingTypeConverter
{
    public int GetAffinityForObjects(Type fromType, Type toType)
    {
        return fromType == typeof(long) ? 100 : 0;
    }

    public bool TryConvert(object? from, Type toType, object? conversionHint, out object? result)
    {
        try
        {
            var valueMBytes = (long)from! / 1048576.0;
            result = valueMBytes.ToString("#.##");
        }
        catch (Exception)
        {
            result = default;
            return false;
        }

        return true;
    }
}
