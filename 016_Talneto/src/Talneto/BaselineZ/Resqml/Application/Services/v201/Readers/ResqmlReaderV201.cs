/*
 * Opens an .epc package by extracting it into a temporary folder named after the file, then
 * reading its content types, content objects and relationship files. The resulting ResqmlStoreV201
 * is placed in the shared repository, where helpers such as AbstractObjectHelper read it. A
 * companion .h5 file beside the package is required.
 */
using System;
using System.IO;
using System.Linq;
using System.Reactive.Subjects;
using System.Xml.Schema;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Db;
using Talneto.BaselineZ.Resqml.Application.Events;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Visitors;
using resqml.v201;

namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Readers;

public class ResqmlReaderV201 : IResqmlReaderV201
{
    private IRaftRepository cr;
    internal const string ContentTypes = "[Content_Types].xml";
    internal const string Extension = ".epc";

    public ResqmlReaderV201(IRaftRepository raftRepository)
    {
        cr = raftRepository;
    }

    public IResqmlStoreV201 Open(string file)
    {
        // Cleared first so that, if Read throws, the repository holds no store rather than the
        // previous one.
        cr.Resqml = null;
        cr.Resqml = this.Read(file);
        return cr.Resqml;
    }
    private IResqmlStoreV201 Read(string filePath)
    {
        // The comparison is case-insensitive, so "Model.EPC" passes.
        if (Path.GetExtension(filePath).ToLower() != Extension)
        {
            throw new InvalidOperationException("Must be epc file");
        }

        var unzipFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Raft", Path.GetFileNameWithoutExtension(filePath)));
        
        // Removes leftovers from an earlier extraction, including the folder itself;
        // ExtractToDirectory creates it again.
        DeleteTemp(unzipFolder);

        System.IO.Compression.ZipFile.ExtractToDirectory(filePath, unzipFolder.FullName);

        var quant = ContentItemsReader.ReadContentItems(ContentTypesReader.Read(Path.Combine(unzipFolder.FullName, ContentTypes)), unzipFolder).ToList();
        var rels = RelsReader.ReadAllRels(unzipFolder);

        var resqmlStore = new ResqmlStoreV201(filePath, quant, rels, unzipFolder.FullName);
        if (!File.Exists(resqmlStore.Hd5Filepath))
        {
            throw new InvalidOperationException("Resqml hd5 file is missing");
        }
            
        return resqmlStore;
    }
    private void DeleteTemp(DirectoryInfo di)
    {
        foreach (FileInfo file in di.GetFiles()) file.Delete();
        foreach (DirectoryInfo subDirectory in di.GetDirectories()) subDirectory.Delete(true);
        
        di.Delete(true);
    }
}
