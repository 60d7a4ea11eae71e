/*
 * Turns the Override entries of a parsed content types list into objects deserialized from an
 * unzipped package. For each Override, the content type string picks a class, the part name is
 * resolved inside the unzip folder, and XmlSerializer reads that file. Entries with no matching
 * class, or whose path falls outside the folder, are dropped. The result is lazy, so files are
 * read only when it is enumerated.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using resqml.v201.contenttypes;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers
{
    public static class ContentItemsReader
    {
        public static IEnumerable<ContentFile> ReadContentItems(Types types, DirectoryInfo unzipFolder)
        {
            return types.Items
                .OfType<TypesOverride>()
                .Select(x => ReadTypesOverrideItem(x, unzipFolder))
                .Where(x => x != null);
        }

        private static ContentFile ReadTypesOverrideItem(TypesOverride typesItem, DirectoryInfo unzipFolder)
        {
            Type type = GetTypeFromContentTypeString(typesItem.ContentType);
            if (type == null)
            {
                return null;
            }

            // Drops the leading '/' of the part name so that the name is relative to the unzip
            // folder.
            string xmlFileName = typesItem.PartName.Substring(1);
            string partPath = GetPartPath(unzipFolder, xmlFileName);
            if (partPath == null)
            {
                return null;
            }

            XmlSerializer xs = new XmlSerializer(type);
            object xx;
            using (FileStream fs = new FileStream(partPath, FileMode.Open))
            {
                xx = xs.Deserialize(fs);
            }

            return new ContentFile(xmlFileName, xx);
        }

        private static string GetPartPath(DirectoryInfo unzipFolder, string partName)
        {
            // The trailing separator makes the prefix test match whole folder names only, so a
            // sibling such as 'pkg2' does not pass for 'pkg'. Names whose '..' segments resolve
            // outside the folder give null.
            string basePath = Path.TrimEndingDirectorySeparator(Path.GetFullPath(unzipFolder.FullName)) + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(basePath, partName));
            return fullPath.StartsWith(basePath, StringComparison.Ordinal) ? fullPath : null;
        }

        public static Type GetTypeFromContentTypeString(string contentTypeString)
        {
            int typeIndex = contentTypeString.IndexOf("type=", StringComparison.Ordinal);
            if (typeIndex == -1)
            {
                return null;
            }

            int typeIndexStart = typeIndex + "type=".Length;
            // Everything after 'type=' is taken as the class name, so
            // '...resqml+xml;version=2.0;type=obj_IjkGridRepresentation' maps to
            // resqml.v201.obj_IjkGridRepresentation. WITSML, EML and unrecognised content types
            // give null.
            string type = contentTypeString.Substring(typeIndexStart);
            Type isType = null;
            if (contentTypeString.Contains("application/x-resqml+xml"))
            {
                isType = Type.GetType("resqml.v201." + type);
            }
            else if (contentTypeString.Contains("application/x-witsml+xml"))
            {
                isType = null;
            }
            else if (contentTypeString.Contains("application/x-eml+xml"))
            {
                isType = null;
            }

            return isType;
        }
    }
}
