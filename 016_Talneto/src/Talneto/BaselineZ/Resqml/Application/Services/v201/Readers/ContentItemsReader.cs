/*
 * Turns the overrides listed in an extracted package's content types file into deserialized RESQML
 * objects. Each override is mapped to a CLR type, its part path is resolved inside the extraction
 * folder, and that file is deserialized with an XmlSerializer. Overrides with no resolvable type,
 * or with a path outside the folder, yield null and are filtered out. The sequence is lazy, so
 * files are read only when it is enumerated.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using resqml.v201.contenttypes;

namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Readers;

public static class ContentItemsReader
{
    public static IEnumerable<ContentFile> ReadContentItems(Types types, DirectoryInfo unzipFolder)
    {
        return types.Items.OfType<TypesOverride>()
            .Select(x => ReadTypesOverrideItem(x, unzipFolder)).Where(x => x != null);
    }
    
    private static ContentFile ReadTypesOverrideItem(TypesOverride typesItem, DirectoryInfo unzipFolder)
    {
        var type = GetTypeFromContentTypeString(typesItem.ContentType);
        if (type == null) return null;

        var serializer = new XmlSerializer(type);
        // Drops the first character, the leading slash of the part name, so "/obj_Grid.xml"
        // becomes "obj_Grid.xml" and Path.Combine treats it as relative.
        var fileName = typesItem.PartName.Substring(1);

        var basePath = Path.GetFullPath(unzipFolder.FullName);
        var fullPath = Path.GetFullPath(Path.Combine(basePath, fileName));
        if (!IsInsideFolder(basePath, fullPath)) return null;

        using var stream = new FileStream(fullPath, FileMode.Open);
        var o = serializer.Deserialize(stream);

        return new ContentFile(fileName, o);
    }

    /// <summary>
    /// Base /tmp/Raft/m and target /tmp/Raft/x.xml give "../x.xml", which is rejected; a target on
    /// another root gives a rooted result, which is also rejected.
    /// </summary>
    private static bool IsInsideFolder(string basePath, string fullPath)
    {
        var relative = Path.GetRelativePath(basePath, fullPath);
        return relative != ".."
               && !relative.StartsWith(".." + Path.DirectorySeparatorChar, StringComparison.Ordinal)
               && !relative.StartsWith(".." + Path.AltDirectorySeparatorChar, StringComparison.Ordinal)
               && !Path.IsPathRooted(relative);
    }

    /// <summary>
    /// Maps the text after "type=" to a resqml.v201 class; only resqml content types resolve, and
    /// it returns null otherwise.
    /// </summary>
    public static Type GetTypeFromContentTypeString(string contentTypeString)
    {
        // For "application/x-resqml+xml;version=2.0;type=obj_IjkGridRepresentation", everything
        // after "type=" becomes "obj_IjkGridRepresentation", which resolves to
        // resqml.v201.obj_IjkGridRepresentation.
        var pos = contentTypeString.IndexOf("type=", StringComparison.Ordinal);
        if (pos == -1) return null;

        var prefixLength = "type=".Length;
        var typeString = contentTypeString.Substring(pos + prefixLength);

        Type type = null;
        if (contentTypeString.Contains("application/x-resqml+xml"))
            type = Type.GetType("resqml.v201." + typeString);
        else if (contentTypeString.Contains("application/x-witsml+xml"))
            type = null;
        else if (contentTypeString.Contains("application/x-eml+xml"))
            type = null;

        return type;
    }
}
