/*
 * Gives a short display name for a RESQML object: its runtime class name with a leading obj_
 * removed, so obj_TimeSeries becomes TimeSeries. Null gives an empty string.
 */
using resqml.v201;

namespace Talneto.BaselineZ.Resqml.UI.Services
{
    internal class ResqmlTypeToStringConverterService : IResqmlTypeToStringConverterService
    {
        public string Convert(object? value)
        {
            if (value is null)
            {
                return string.Empty;
            }
            
            if (value is not AbstractObject obj)
            {
                return "Not a RESQML abstract object";
            }

            var type = obj.GetType().Name;
            if (type.StartsWith("obj_"))
            {
                type = type.Remove(0, 4);
            }

            return type;
        }
    }
}
