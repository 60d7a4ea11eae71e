/*
 * Binding converter from int to decimal with affinity 100 for int sources; every int fits in a
 * decimal, so only a null or non-int input returns false.
 */
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Converters;

internal class IntToDecimalConverter : IBindingTypeConverter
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
            result = Convert.ToDecimal(value);
        }
        catch (Exception)
        {
            result = default;
            return false;
        }

        return true;
    }
}
