/*
 * Resolves relationships between RESQML objects by scanning the relationship files and content
 * items held by the raft repository. One direction finds the objects whose relationship entries
 * mention a UUID. The other reads the object's own relationship file and maps each target back to
 * its content item. Both keep only the items of the requested type.
 */
using Talneto.BaselineZ.Resqml.Application.Services.v201.Readers;
using resqml.v201;

namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers
{
    internal class RelationsHelper : IRelationsHelper
    {
        private readonly IRaftRepository m_raftRepository;

        public RelationsHelper(IRaftRepository raftRepository)
        {
            m_raftRepository = raftRepository;
        }

        /// <summary>
        /// Matches when a relationship Id contains the UUID as a substring. Each matching
        /// relationship file is then paired with the content item of the same XML file name.
        /// SingleOrDefault throws when two content items share that name.
        /// </summary>
        public IEnumerable<T> GetRelatedFromOther<T>(string uuid)
        {
            var relFiles = m_raftRepository.Resqml.Rels.Where(x => x.RelationshipsEnumerable.Items
                .Any(item => item.Id.Contains(uuid))).ToList();

            var returnlist = new List<T>();

            var files = m_raftRepository.Resqml.ContentItems.ToList();

            foreach (var relFile in relFiles)
            {
                var contentFile = files.SingleOrDefault(x => x.XmlFileName == relFile.XmlFileName);
                if (contentFile != null)
                {
                    if (contentFile.ContentItem is T item)
                    {
                        returnlist.Add(item);
                    }
                }
            }

            return returnlist;
        }

        public IEnumerable<T> GetRelatedFromSelf<T>(string uuid)
        {
            // Single throws if no relationship file name contains the UUID, or if several do.
            var relFiles = m_raftRepository.Resqml.Rels.Single(x => x.XmlFileName.Contains(uuid));
            var returnlist = new List<T>();
            // Targets can be relative, such as "../obj_Grid.xml". Stripping the prefix gives
            // "obj_Grid.xml", which can be compared with content file names.
            var targetPrefix = "../";
            var files = m_raftRepository.Resqml.ContentItems.ToList();
            foreach (var rel in relFiles.RelationshipsEnumerable.Items)
            {
                var key = rel.Target;
                if (key.StartsWith(targetPrefix))
                {
                    key = key.Remove(0, targetPrefix.Length);
                }
                var contentFile = files.SingleOrDefault(x => x.XmlFileName == key);
                if (contentFile != null)
                {
                    if (contentFile.ContentItem is T item)
                    {
                        returnlist.Add(item);
                    }
                }
            }
            return returnlist;
        }
    }
}
