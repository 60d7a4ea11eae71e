// Stand-in for the server's tree check: walks a stored tree the way the client's storages do and
// lists each blob's hash string.
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Repository;

namespace Talneto.BaselineZ.ServerStandIn;

internal static class TreeCheck
{
    /// <summary>
    /// The hash string of every blob under the serialized tree.
    /// </summary>
    public static List<string> ListBlobs(byte[] tree)
    {
        var blobs = new List<string>();
        Walk(TreeT.DeserializeFromBinary(tree), blobs);
        return blobs;
    }

    private static void Walk(TreeT tree, List<string> blobs)
    {
        foreach (var child in tree.Children)
        {
            switch (child.Type)
            {
                case BlobOrTree.Tree:
                    Walk(child.AsTree(), blobs);
                    break;
                case BlobOrTree.Blob:
                    blobs.Add(child.AsBlob().Hash.ToHashString());
                    break;
            }
        }
    }
}
