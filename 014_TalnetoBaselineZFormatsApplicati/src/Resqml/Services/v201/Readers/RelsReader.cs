/*
 * Reads the relationships (.rels) files found in the subfolders of an unzipped package and pairs
 * each with the name of the part it describes. DirSearch collects the paths, Read deserializes
 * each file into Relationships, and GetXmlFilePath turns each .rels path back into a part name.
 * ReadAllRels reads all the files at once into a list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using resqml.v201.rels;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;

public class RelFile
{
    public string XmlFileName { get; }
    public Relationships RelationshipsEnumerable { get; }

    public RelFile(string xmlFileName, Relationships relationshipsEnumerable)
    {
        XmlFileName = xmlFileName;
        RelationshipsEnumerable = relationshipsEnumerable;
    }
}

internal static class RelsReader
{
    public static Relationships Read(string fileName)
    {
        XmlSerializer xs = new XmlSerializer(typeof(Relationships));
        using var fs = new FileStream(fileName, FileMode.Open);
        var relationships = xs.Deserialize(fs) as Relationships;

        return relationships;
    }

    public static IEnumerable<RelFile> ReadAllRels(DirectoryInfo unzipFolder)
    {
        var files = DirSearch(unzipFolder.FullName, "*.rels");
        return files.Select(x => new RelFile(GetXmlFilePath(unzipFolder.FullName, x), Read(x))).ToList();
    }

    private static string GetXmlFilePath(string basePath, string relsFilePath)
    {
        // For example, base 'C:\tmp\pkg' and file 'C:\tmp\pkg\_rels\a.xml.rels' become
        // '/_rels/a.xml.rels', then '/a.xml.rels', then 'a.xml.rels'. Dropping the extension then
        // yields 'a.xml'.
        var path = relsFilePath.Replace(basePath, "");
        path = path.Replace("\\", "/");
        var removePart = "/_rels";
        var removeIndex = path.IndexOf(removePart, StringComparison.OrdinalIgnoreCase);
        if (removeIndex != -1)
        {
            path = path.Remove(removeIndex, removePart.Length);
        }

        if (path.StartsWith("/"))
        {
            path = path.Remove(0, 1);
        }

        return Path.ChangeExtension(path, null);
    }

    private static IEnumerable<string> DirSearch(string sDir, string extension)
    {
        var files = new List<string>();
        try
        {
            // Only subfolders are searched, at any depth, so .rels files directly in sDir are not
            // collected. A failure while listing is printed to the console, and the paths gathered
            // so far are returned.
            foreach (string d in Directory.GetDirectories(sDir))
            {
                files.AddRange(Directory.GetFiles(d, extension));
                files.AddRange(DirSearch(d, extension));
            }
        }
        catch (System.Exception excId)
        {
            Console.WriteLine(excId.Message);
        }

        return files;
    }
}
