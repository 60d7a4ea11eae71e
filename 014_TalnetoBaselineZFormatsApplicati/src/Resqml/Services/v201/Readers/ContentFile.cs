/*
 * Pairs the name of a package part with the object deserialized from it, forming one content item
 * of a store.
 */
namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers
{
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
}
