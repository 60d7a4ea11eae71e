/*
 * Opens an .epc package by unzipping it into a folder under the temp path named after the file. It
 * then reads the content types list and the parts it names, reads the .rels files, and builds a
 * store that it places in the shared repository. Open clears the repository's store first, so a
 * failed read leaves the repository with no store. A .h5 file with the same name must sit beside
 * the .epc.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;

public class ResqmlReaderV201 : IResqmlReaderV201
{
    private IRaftRepository m_raftRepository;
    internal const string ContentTypes = "[Content_Types].xml";
    internal const string Extension = ".epc";

    public ResqmlReaderV201(IRaftRepository raftRepository)
    {
        m_raftRepository = raftRepository;
    }

    public IResqmlStoreV201 Open(string file)
    {
        m_raftRepository.Resqml = null;
        m_raftRepository.Resqml = Read(file);
        return m_raftRepository.Resqml;
    }

    private IResqmlStoreV201 Read(string filePath)
    {
        // The extension test ignores case, so 'Model.EPC' is accepted.
        if (Path.GetExtension(filePath).ToLower() != Extension)
        {
            throw new InvalidOperationException("Must be epc file");
        }

        // DeleteTemp removes the folder just created together with anything left in it by an
        // earlier open of a file with the same name. ExtractToDirectory then recreates the folder.
        DirectoryInfo tempFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "Raft", Path.GetFileNameWithoutExtension(filePath)));

        DeleteTemp(tempFolder);
        System.IO.Compression.ZipFile.ExtractToDirectory(filePath, tempFolder.FullName);
        List<ContentFile> ct = ContentItemsReader.ReadContentItems(ContentTypesReader.Read(Path.Combine(tempFolder.FullName, ContentTypes)), tempFolder).ToList();
        IEnumerable<RelFile> relationships = RelsReader.ReadAllRels(tempFolder);
        ResqmlStoreV201 store = new ResqmlStoreV201(filePath, ct, relationships, tempFolder.FullName);

        if (!File.Exists(store.Hd5Filepath))
        {
            throw new InvalidOperationException("Resqml hd5 file is missing");
        }

        return store;
    }

    private void DeleteTemp(DirectoryInfo di)
    {
        foreach (FileInfo file in di.GetFiles())
        {
            file.Delete();
        }

        foreach (DirectoryInfo dir in di.GetDirectories())
        {
            dir.Delete(true);
        }

        di.Delete(true);
    }
}
