/*
 * Reads lines from CSV files with shared read-write access, so the file can be read while another
 * process holds it open. ReadCsvHeader splits the first line and records, in the view model, which
 * column holds each known field.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows;
using Talneto.BaselineZ.Cores.UI.Controls.ImageTools;

namespace Talneto.BaselineZ.Cores.UI.Dtos;

internal static class CsvHelper
{
    /// <summary>
    /// Returns false and leaves the view model untouched when the file is missing. On an empty file
    /// the first line is null, and the Split call then throws.
    /// </summary>
    public static bool ReadCsvHeader(this CsvViewModel dto)
    {
        if (!File.Exists(dto.CsvFilePath))
        {
            return false;
        }

        dto.PreviewHeader = GetFirstLine(dto.CsvFilePath);
        // Each character of Separators is its own delimiter, so ",;" splits on either a comma or a
        // semicolon.
        char[] separators = dto.Separators.ToCharArray();

        string[] words = dto.PreviewHeader.Split(separators);
        
        // All indices are reset to -1 first, so a column missing from this header ends as -1
        // rather than keeping a value from an earlier file.
        dto.CoreSetColumnIndex = -1;
        dto.ImageFileNameColumnIndex = -1;
        dto.WellboreNameColumnIndex = -1; 
        dto.CoreNameColumnIndex = -1;      
        dto.StartMdColumnIndex = -1;       
        dto.EndMdColumnIndex = -1;
        dto.LengthColumnIndex = -1;
        dto.DiameterColumnIndex = -1;
        dto.CoreTypeColumnIndex = -1;
            
        // Matching is exact and case-sensitive. If a header name repeats, the later column wins. A
        // word equal to two configured texts is assigned only to the first one in this chain.
        for (int i = 0; i < words.Length; i++)
        {
            string s = words[i];
            if (s == dto.CoreSetColumnText)
                dto.CoreSetColumnIndex = i;
            else if (s == dto.ImageFileNameColumnText)
                dto.ImageFileNameColumnIndex = i;
            else if (s == dto.WellboreNameColumnText)
                dto.WellboreNameColumnIndex = i;
            else if (s == dto.CoreNameColumnText)
                dto.CoreNameColumnIndex = i;
            else if (s == dto.StartMdColumnText)
                dto.StartMdColumnIndex = i;
            else if (s == dto.EndMdColumnText)
                dto.EndMdColumnIndex = i;
            else if (s == dto.LengthColumnText)
                dto.LengthColumnIndex = i;
            else if (s == dto.DiameterColumnText)
                dto.DiameterColumnIndex = i;
            else if (s == dto.CoreTypeColumnText)
                dto.CoreTypeColumnIndex = i;
        }

        return true;
    }
    
    private static string GetFirstLine(string fileName)
    {
        using FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        using StreamReader reader = new StreamReader(fileStream);
        return reader.ReadLine();
    }

    /// <summary>
    /// Returns null when the file has fewer than two lines.
    /// </summary>
    public static string GetSecondLine(string fileName)
    {
        using FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        using StreamReader reader = new StreamReader(fileStream);
        reader.ReadLine();
        return reader.ReadLine();
    }
    
    /// <summary>
    /// Lines are produced lazily: the file opens on the first MoveNext and closes when enumeration
    /// ends or the enumerator is disposed.
    /// </summary>
    public static IEnumerable<string> ReadAllLines(string fileName)
    {        
        using FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        using StreamReader reader = new StreamReader(fileStream);
        while (true)
        {
            string line = reader.ReadLine();
            if (line == null)
            {
                break;
            }
            yield return line;
        }
    }
}
