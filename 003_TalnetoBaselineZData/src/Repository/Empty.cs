namespace Talneto.BaselineZ.Data.Repository
{
    /// <summary>
    /// The state of a repository before its first commit: an empty tree and a commit of it whose
    /// parent is the all-zero hash. Tree and commit hashes are the SHA-256 of their stored bytes.
    /// </summary>
    public static class Empty
    {
        public static readonly HashUnion Hash = HashUnion.FromSha256Hash(new Sha256HashT { Data = new byte[32] });

        public static readonly ReferenceT Reference = new ReferenceT { Hash = Hash };

        public static readonly TreeT Tree = new TreeT { Name = string.Empty, Children = new List<BlobOrTreeUnion>() };

        public static readonly HashUnion TreeHash = Tree.SerializeToBinary().ComputeSHA256Hash();

        public static readonly CommitT Commit = new CommitT
        {
            Parent = Reference,
            Tree = new ReferenceT { Hash = TreeHash },
        };

        public static readonly HashUnion CommitHash = Commit.SerializeToBinary().ComputeSHA256Hash();

        public static readonly ReferenceT CommitReference = new ReferenceT { Hash = CommitHash };
    }
}
