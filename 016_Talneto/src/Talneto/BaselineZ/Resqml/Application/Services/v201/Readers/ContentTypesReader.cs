/*
 * Deserializes a package's content types file into a Types object; a root of another type gives
 * null through the as cast.
 */
using System.IO;
using System.Xml.Serialization;
using resqml.v201.contenttypes;

namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Readers;

internal static class ContentTypesReader
{
    public static Types Read(string fileName)
    {
        XmlSerializer serializer = new (typeof(Types));
        
        using var stream = new FileStream(fileName, FileMode.Open);
        return serializer.Deserialize(stream) as Types;
    }
}
