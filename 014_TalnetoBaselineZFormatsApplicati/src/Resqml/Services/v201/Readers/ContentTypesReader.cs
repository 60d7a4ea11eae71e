/*
 * Deserializes a package's content types XML file into the Types model, closing the file stream
 * once reading ends.
 */
using System.IO;
using System.Xml.Serialization;
using resqml.v201.contenttypes;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;

internal static class ContentTypesReader
{
    public static Types Read(string fileName)
    {
        XmlSerializer xs = new XmlSerializer(typeof(Types));
        using var fs = new FileStream(fileName, FileMode.Open);
        return xs.Deserialize(fs) as Types;
    }
}
