/*
 * Binding converter from decimal to int, with affinity 100 for decimal sources. decimal.ToInt32
 * truncates toward zero, so 2.7 gives 2 and -2.7 gives -2; values beyond int range or null return
 * false.
 */
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Converters;

internal class DecimalToIntConverter : IBindingTypeConverter
{
    public int GetAffinityForObjects(Type fromType, Type toType)
    {
        return fromType == typeof(decimal) ? 100 : 0;
    }

    public bool TryConvert(object? from, Type toType, object? conversionHint, out object? result)
    {
        try
        {
            var number = (decimal)from!;
            result = decimal.ToInt32(number);
        }
        catch (Exception)
        {
            result = default;
            return false;
        }

        return true;
    }
}
