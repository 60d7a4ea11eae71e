/*
 * Checks the client repository layer end to end: a local repository commits a fixed two-blob tree
 * and pushes it to a remote storage. Other repositories pull it through disk, encrypted zip, lazy
 * and HTTP storages, and the tests compare hashes and content. The helpers build the tree, commit
 * it on top of the current head and read the note back. In-memory remotes are made inside each
 * test, and files go under a per-instance temp root that Dispose removes. The HTTP test shares the
 * class fixture's server and keeps apart by using a fresh project id.
 */
using System.Text;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Client.Data.Repository.IO;
using Talneto.BaselineZ.Client.Data.Repository.Net;
using Talneto.BaselineZ.Client.Data.Repository.Net.Http;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Net;
using Talneto.BaselineZ.Data.Repository;
using Talneto.BaselineZ.Tests.Server;
using Xunit;
using Progress = Talneto.BaselineZ.Client.Data.Repository.Progress;

namespace Talneto.BaselineZ.Tests.Repository;

public sealed class RepositoryTests : IClassFixture<ServerStandInFixture>, IDisposable
{
    private readonly ServerStandInFixture m_server;
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own folder.
    /// </summary>
    private readonly string m_root = Path.Combine(Path.GetTempPath(), "bz-repo-" + Guid.NewGuid().ToString("N"));

    public RepositoryTests(ServerStandInFixture server) => m_server = server;

    public void Dispose()
    {
        // The check keeps Dispose from throwing in a test that wrote nothing to disk, such as the
        // comparer test.
        if (Directory.Exists(m_root))
            Directory.Delete(m_root, true);
    }

    private sealed record Settings(string Project, string ProjectKey, string StoragePath) : ILocalStorageSettings;

    /// <summary>
    /// Maps every path onto the given root and hands out the same client whatever the mode;
    /// relative paths land beneath the root only because the root passed in ends in a slash.
    /// </summary>
    private sealed class Remote(Uri root, HttpClient client) : IRemoteStorageSettings
    {
        public Uri GetUri(string path, StorageMode mode) => new(root, path);

        public HttpClient GetClient(StorageMode mode) => client;
    }

    /// <summary>
    /// Plain disk source named after the project, with a null project key, unlike the zip source
    /// that gets "key".
    /// </summary>
    private IFileSource Disk(string name) => new DiskFileSource(new Settings(name, null!, m_root));

    /// <summary>
    /// 5000 bytes counting 0 to 255 and wrapping, since the byte cast keeps only the low eight
    /// bits: element 300 holds 44.
    /// </summary>
    private static readonly byte[] Large = Enumerable.Range(0, 5000).Select(x => (byte)x).ToArray();

    /// <summary>
    /// Root tree with a nested "folder" holding the fixed large blob and a top-level "note" blob
    /// with the given text; two calls differ only in the note, which the comparer test relies on.
    /// </summary>
    private static IRepositoryTree Tree(string text) => new RepositoryTree("", new IRepositoryObject[]
    {
        new RepositoryTree("folder", [new MemoryBlob("large", "application/octet-stream", Large)]),
        new MemoryBlob("note", "text/plain", Encoding.UTF8.GetBytes(text)),
    });

    private static IEnumerable<byte[]> ZipEntries(string path)
    {
        using var zip = System.IO.Compression.ZipFile.OpenRead(path);
        // ToList reads every entry before the using disposes the archive; returning the lazy
        // Select would open entries of an already closed zip.
        return zip.Entries.Select(x => { using var s = x.Open(); using var m = new MemoryStream(); s.CopyTo(m); return m.ToArray(); }).ToList();
    }

    private static async Task<IRepositoryTree> CommitAsync(IRepository repository, string text)
    {
        // Commits on top of the current head, then reads the tree back from storage so its hashes
        // can be compared with what the pulling side gets.
        var head = await repository.GetHeadCommit();
        var commit = await repository.CommitAsync(head, "user", "message", Tree(text));
        return await repository.GetTreeAsync(commit.Tree);
    }

    private static async Task<string> ReadNoteAsync(IRepository repository)
    {
        var tree = await repository.GetTreeAsync((await repository.GetHeadCommit()).Tree);
        // Single works because the root has exactly one blob, the note, beside the folder tree.
        return Encoding.UTF8.GetString(await tree.Children.OfType<IRepositoryBlob>().Single().ReadBytesAsync());
    }

    [Fact]
    public async Task A_commit_is_pushed_and_pulled_by_another_repository_and_a_hash_mismatch_is_refused()
    {
        var remote = new InMemoryStorage();
        using var first = new LocalRepository("p", new LocalStorage(Disk("first")), remote);
        var committed = await CommitAsync(first, "hello");
        Assert.True(await first.PushAsync(new Progress<Progress>()));

        // The second keeps its objects in a zip, encrypted with the project key.
        using var second = new LocalRepository("p", new LocalStorage(new ZipFileSource(new Settings("second", "key", m_root))), remote);
        Assert.True(await second.PullAsync(new Progress<Progress>()));
        // DoesNotContain compares each entry by content, so this fails only if some zip entry is
        // exactly the plain note bytes.
        Assert.DoesNotContain(Encoding.UTF8.GetBytes("hello"), ZipEntries(Path.Combine(m_root, "second.zip")));
        Assert.Equal(committed.Hash, (await second.GetTreeAsync((await second.GetHeadCommit()).Tree)).Hash);
        Assert.Equal("hello", await ReadNoteAsync(second));
        // A second pull with nothing new on the remote reports false.
        Assert.False(await second.PullAsync(new Progress<Progress>()));
        await second.Local.ResetAsync();
        Assert.True((await second.GetHeadCommit()).IsEmpty());

        // The remote now hands out other bytes under the note's hash.
        var note = committed.Children.OfType<IRepositoryBlob>().Single().Hash.ToHashUnion();
        // Puts other bytes on the remote under the note's real hash; a fresh repository pulling
        // from it is expected to throw InvalidDataException because content and hash no longer
        // agree.
        await remote.WriteBlobsAsync(WriteMode.Commit, [(note, new RepositoryContent("text/plain", Encoding.UTF8.GetBytes("forged")))]);
        using var third = new LocalRepository("p", new LocalStorage(Disk("third")), remote);
        await Assert.ThrowsAsync<InvalidDataException>(() => third.PullAsync(new Progress<Progress>()));
    }

    [Fact]
    public async Task LazyStorage_fetches_a_missing_blob_on_first_read()
    {
        var remote = new InMemoryStorage();
        using var first = new LocalRepository("p", new LocalStorage(Disk("first")), remote);
        await CommitAsync(first, "hello");
        await first.PushAsync(new Progress<Progress>());

        var disk = Disk("lazy");
        // The lazy repository pulls the commit and trees, and, as the counts below expect, leaves
        // blobs on the remote until they are read.
        using var lazy = new LocalRepository("p", new LazyStorage(disk, remote), remote);
        await lazy.PullAsync(new Progress<Progress>());
        var head = await lazy.GetHeadCommit();
        var onDisk = new LocalStorage(disk);
        var treeHash = head.Tree.Hash.ToHashUnion();
        // The plain disk view reports two entries after the pull and one once the large blob has
        // been read, so reading it wrote it to disk.
        Assert.Equal(2, (await onDisk.ValidateAsync(treeHash)).Count);

        var tree = await lazy.GetTreeAsync(head.Tree);
        var large = tree.Children.OfType<IRepositoryTree>().Single().Children.OfType<IRepositoryBlob>().Single();
        Assert.Equal(Large, await large.ReadBytesAsync());
        Assert.Single(await onDisk.ValidateAsync(treeHash));
    }

    [Fact]
    public async Task A_finished_pull_or_a_failed_blob_download_is_not_reused()
    {
        // A pull that found nothing new does not answer the next pull, which finds a pushed commit.
        var remote = new InMemoryStorage();
        // An empty remote makes this pull report false; the later pull through the same wrapper
        // must not be answered with that result.
        using var repository = new ConcurrentRepository(new LocalRepository("p", new InMemoryStorage(), remote), () => { });
        Assert.False(await repository.PullAsync(new Progress<Progress>()));
        using var first = new LocalRepository("p", new LocalStorage(Disk("first")), remote);
        await CommitAsync(first, "hello");
        await first.PushAsync(new Progress<Progress>());
        Assert.True(await repository.PullAsync(new Progress<Progress>()));

        // A blob the remote lacks at the first read is fetched once the remote has it.
        var bytes = Encoding.UTF8.GetBytes("later");
        // The key is the SHA-256 of the bytes, so it matches the content written to the remote
        // later.
        var hash = bytes.ComputeSHA256Hash();
        var lazy = new LazyStorage(Disk("lazy"), remote);
        // The first read fails with KeyNotFoundException while the remote lacks the blob; the read
        // after the write succeeds, so the failure was not kept.
        await Assert.ThrowsAsync<KeyNotFoundException>(() => lazy.ReadBlobAsync(hash));
        await remote.WriteBlobsAsync(WriteMode.Commit, [(hash, new RepositoryContent("text/plain", bytes))]);
        Assert.Equal(bytes, (await lazy.ReadBlobAsync(hash)).Data);
    }

    [Fact]
    public void TreeComparer_lists_the_changed_blob_only()
    {
        // Both trees share the folder and its large blob, so only the note differs between them.
        var changes = Tree("new").GetChanges(Tree("old")).ToList();

        Assert.Equal("note", Assert.Single(changes).Name);
    }

    [Fact]
    public async Task A_commit_pushed_to_the_server_through_RemoteStorage_is_pulled_back_equal()
    {
        // A fresh project id keeps this test's commits apart from anything else on the class-wide
        // server.
        var project = Guid.NewGuid().ToString("N");
        var settings = new Remote(new Uri(m_server.BaseAddress, $"api/v3/repository/{project}/"), m_server.CreateClient());
        // Each call builds a new RemoteStorage over the same settings and client, so the two
        // repositories share no RemoteStorage instance.
        IRepositoryStorage Server() => new RemoteStorage(settings, new RepositoryHttpClient(settings), new DefaultJsonSerializer());

        using var first = new LocalRepository(project, new LocalStorage(Disk("first")), Server());
        var committed = await CommitAsync(first, "to the server");
        Assert.True(await first.PushAsync(new Progress<Progress>()));
        // A second push finds nothing new on the server and reports false.
        Assert.False(await first.PushAsync(new Progress<Progress>()));

        using var second = new LocalRepository(project, new LocalStorage(Disk("second")), Server());
        Assert.True(await second.PullAsync(new Progress<Progress>()));
        var head = await second.GetHeadCommit();
        Assert.Equal((await first.GetHeadCommit()).Hash, head.Hash);
        Assert.Equal(committed.Hash, (await second.GetTreeAsync(head.Tree)).Hash);
        Assert.Equal("to the server", await ReadNoteAsync(second));
    }
}
