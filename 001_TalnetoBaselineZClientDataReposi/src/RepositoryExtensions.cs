/*
 * Converts the client's repository objects to and from the T-suffixed data-layer forms: hashes,
 * references, commits, trees and blobs. Hashes pass through a union, and both directions throw
 * NotSupportedException for anything but SHA-256. The reference, commit, tree and blob conversions
 * all rely on this hash step. Trees become lists of blob-or-tree unions, converted recursively.
 */
using System;
using System.Linq;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Repository;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    public static partial class RepositoryExtensions
    {
        /// <summary>
        /// Only a SHA256Hash instance is accepted, and its byte array is placed into the union's
        /// data.
        /// </summary>
        public static HashUnion ToHashUnion(this IHash hash)
        {
            if (hash is SHA256Hash sha256)
            {
                var hashT = new Sha256HashT
                {
                    Data = sha256.Bytes
                };

                return new HashUnion
                {
                    Type = Talneto.BaselineZ.Data.Repository.Hash.Sha256Hash,
                    Value = hashT
                };
            }

            throw new NotSupportedException();
        }

        public static IHash ToHash(this HashUnion hashUnion)
        {
            IHash hash;

            if (hashUnion.Type == Talneto.BaselineZ.Data.Repository.Hash.Sha256Hash)
            {
                hash = new SHA256Hash(hashUnion.AsSha256Hash().Data);
            }
            else
            {
                throw new NotSupportedException();
            }
            return hash;
        }

        /// <summary>
        /// The reference keeps only the object's hash, not the object itself.
        /// </summary>
        public static IRepositoryReference<T> ToReference<T> (this T @object)
            where T : IRepositoryObject
        {
            return new RepositoryReference<T>(@object);
        }

        public static ReferenceT ToReferenceT<T>(this IRepositoryReference<T> reference)
            where T : IRepositoryObject
        {
            return new ReferenceT
            {
                Hash = reference.Hash.ToHashUnion()
            };
        }

        /// <summary>
        /// A null reference does not return null. It maps to a reference carrying the hash of
        /// Empty.Reference, so callers get a reference object in both cases.
        /// </summary>
        public static IRepositoryReference<T> ToReference<T>(this ReferenceT reference)
            where T : IRepositoryObject
        {
            return reference != null 
                ? new RepositoryReference<T>(reference.Hash.ToHash()) 
                : new RepositoryReference<T>(Talneto.BaselineZ.Data.Repository.Empty.Reference.Hash.ToHash());
        }

        /// <summary>
        /// The time is stored as UTC ticks and ToCommit rebuilds it with DateTimeKind.Utc. For
        /// example, a local 10:00 at UTC+2 comes back as 08:00 UTC.
        /// </summary>
        public static CommitT ToCommitT(this IRepositoryCommit commit)
        {
            return new CommitT
            {
                Parent = commit.Parent.ToReferenceT(),
                Tree = commit.Tree.ToReferenceT(),
                DateTime = commit.DateTime.ToUniversalTime().Ticks,
                Author = commit.Author,
                Message = commit.Message
            };
        }

        public static IRepositoryCommit ToCommit(this CommitT commitT)
        {
            var parent = commitT.Parent.ToReference<IRepositoryCommit>();
            var tree = commitT.Tree.ToReference<IRepositoryTree>();
            var dateTime = new DateTime(commitT.DateTime, DateTimeKind.Utc);

            return new RepositoryCommit(parent, tree, dateTime, commitT.Author, commitT.Message);
        }

        public static TreeT ToTreeT(this IRepositoryTree tree)
        {
            return new TreeT
            {
                Name = tree.Name,
                Children = tree.Children.Select(ToBlobOrTree).ToList()
            };
        }

        /// <summary>
        /// The tree case is tested first, so an object that implements both interfaces is converted
        /// as a tree. Subtrees recurse through ToTreeT, and one call converts the whole hierarchy.
        /// Any other kind of child throws.
        /// </summary>
        private static BlobOrTreeUnion ToBlobOrTree(this IRepositoryObject @object)
        {
            var container = new BlobOrTreeUnion();
            switch (@object)
            {
                case IRepositoryTree tree:
                    container.Type = BlobOrTree.Tree;
                    container.Value = tree.ToTreeT();
                    break;
                case IRepositoryBlob blob:
                    container.Type = BlobOrTree.Blob;
                    container.Value = blob.ToBlobT();
                    break;
                default:
                    throw new NotSupportedException();
            }
            return container;
        }

        /// <summary>
        /// Only the hash and metadata are carried over; the blob's content is not part of BlobT.
        /// </summary>
        public static BlobT ToBlobT(this IRepositoryBlob blob)
        {
            return new BlobT
            {
                Hash = blob.Hash.ToHashUnion(),
                Name = blob.Name,
                ContentLength = blob.ContentLength,
                ContentType = blob.ContentType
            };
        }

        /// <summary>
        /// A commit counts as empty when its hash equals the hash converted from Empty.CommitHash.
        /// </summary>
        public static bool IsEmpty(this IRepositoryCommit commit)
        {
            return object.Equals(commit.Hash, Talneto.BaselineZ.Data.Repository.Empty.CommitHash.ToHash());
        }
    }
}
