/*
 * Gives a display name for a RESQML object; null yields an empty string, and any other non-RESQML
 * value yields a fixed message.
 */
using resqml.v201;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Services;

internal class ResqmlTypeToStringConverterService : IResqmlTypeToStringConverterService
{
    public string Convert(object? value)
    {
        if (value == null)
        {
            return string.Empty;
        }
        if (value is not AbstractObject)
        {
            return "Not a RESQML abstract object";
        }

        string typeName = value.GetType().Name;
        if (typeName.StartsWith("obj_"))
        {
            // For example, obj_IjkGridRepresentation becomes IjkGridRepresentation.
            typeName = typeName.Remove(0, 4);
        }
        return typeName;
    }
}
