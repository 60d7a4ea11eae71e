/*
 * Finds every .rels file below an extracted package folder, parses each one into Relationships and
 * tags it with the part name it belongs to. ReadAllRels materializes the list, so all files are
 * read eagerly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using resqml.v201.rels;

namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Readers;

internal static class RelsReader
{
    public static Relationships Read(string fileName)
    {
        XmlSerializer serializer = new (typeof(Relationships));

        using var stream = new FileStream(fileName, FileMode.Open);
        return serializer.Deserialize(stream) as Relationships;
    }

    public static IEnumerable<RelFile> ReadAllRels(DirectoryInfo unzipFolder)
    {
        return DirSearch(unzipFolder.FullName, "*.rels")
                .Select(x => new RelFile(GetXmlFilePath(unzipFolder.FullName, x), Read(x))).ToList();
    }
    
    private static string GetXmlFilePath(string basePath, string relsFilePath)
    {
        // Base /tmp/Raft/m and /tmp/Raft/m/_rels/obj_A.xml.rels give "/_rels/obj_A.xml.rels", then
        // "/obj_A.xml.rels", then "obj_A.xml.rels", and finally "obj_A.xml".
        var path = relsFilePath.Replace(basePath, "");
        path = path.Replace("\\", "/");
        
        var rels = "/_rels";
        var pos = path.IndexOf(rels, StringComparison.OrdinalIgnoreCase);
        if (pos != -1) path = path.Remove(pos, rels.Length);
        if (path.StartsWith("/")) path = path.Remove(0, 1);

        return Path.ChangeExtension(path, null);
    }

    /// <summary>
    /// Collects matches from each subdirectory and, recursively, from the subdirectories below it;
    /// files directly in sDir are not included. On an I/O error the message is printed and the
    /// results gathered so far are returned.
    /// </summary>
    private static IEnumerable<string> DirSearch(string sDir, string extension)
    {
        var l = new List<string>();
        try
        {
            foreach (var d in Directory.GetDirectories(sDir))
            {
                l.AddRange(Directory.GetFiles(d, extension));
                l.AddRange(DirSearch(d, extension));
            }
        }
        catch (Exception excpt)
        {
            Console.WriteLine(excpt.Message);
        }

        return l;
    }
}
