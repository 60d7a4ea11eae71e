using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Helpers;

public static class ResqmlNameHelper
{
    /// <summary>
    /// The name an object shows is its citation title.
    /// </summary>
    public static string GetName(AbstractObject abstractObject) => abstractObject.Citation.Title;
}
