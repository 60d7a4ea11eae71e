// Stand-in for the server's tree check: reading the blob hashes out of a stored tree needs 003's
// repository types (TreeT, BlobT, HashUnion); TreeCheck.Blobs.cs supplies that once they build.
namespace Talneto.BaselineZ.ServerStandIn;

internal static partial class TreeCheck
{
    /// <summary>
    /// Adds the hash string of every blob under the serialized tree to blobs; false while the tree
    /// cannot be read here.
    /// </summary>
    public static bool TryListBlobs(byte[] tree, List<string> blobs)
    {
        var read = false;
        ListBlobs(tree, blobs, ref read);
        return read;
    }

    static partial void ListBlobs(byte[] tree, List<string> blobs, ref bool read);
}
