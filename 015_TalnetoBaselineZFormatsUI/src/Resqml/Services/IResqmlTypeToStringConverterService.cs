/*
 * Declares a one-method contract that turns any object value into a string.
 */
namespace Talneto.BaselineZ.Formats.UI.Resqml.Services;

public interface IResqmlTypeToStringConverterService
{
    string Convert(object value);
}
