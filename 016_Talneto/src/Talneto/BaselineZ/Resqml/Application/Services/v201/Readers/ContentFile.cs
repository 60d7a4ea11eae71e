/*
 * Pairs a deserialized content object with its part name, relative to the package root and without
 * a leading slash.
 */
namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Readers;

public class ContentFile
{
    public string XmlFileName { get; }
    public object ContentItem { get; }

    public ContentFile(string xmlFileName, object contentItem)
    {
        XmlFileName = xmlFileName;
        ContentItem = contentItem;
    }
}
