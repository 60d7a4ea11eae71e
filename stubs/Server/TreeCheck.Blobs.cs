// Stand-in for the server's tree check: walks a stored tree the way the client's storages do and
// lists each blob's hash string.
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Repository;

namespace Talneto.BaselineZ.ServerStandIn;

internal static partial class TreeCheck
{
    static partial void ListBlobs(byte[] tree, List<string> blobs, ref bool read)
    {
        Walk(TreeT.DeserializeFromBinary(tree), blobs);
        read = true;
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
