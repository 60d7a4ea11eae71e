/*
 * Contract for turning any value into display text, as used by ResqmlTypeToStringConverter.
 */
namespace Talneto.BaselineZ.Resqml.UI.Services
{
    public interface IResqmlTypeToStringConverterService
    {
        string Convert(object value);
    }
}
