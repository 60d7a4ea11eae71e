/*
 * Finds objects related to a UUID by matching the package relationship files held in the
 * repository against its content files. Both methods keep only matches whose content item is of
 * the requested type T. They skip relationships whose target has no matching content file. One
 * method looks outward from the object's own relationship file; the other collects every
 * relationship file that mentions the UUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    internal class RelationsHelper : IRelationsHelper
    {
        private readonly IRaftRepository m_raftRepository;

        public RelationsHelper(IRaftRepository raftRepository)
        {
            m_raftRepository = raftRepository;
        }

        /// <summary>
        /// Selects every relationship file with an entry whose Id contains the uuid, then maps each
        /// one back to the content file with the same XML name. Matching is by substring, so an Id
        /// that merely contains the uuid also counts.
        /// </summary>
        public IEnumerable<T> GetRelatedFromOther<T>(string uuid)
        {
            List<RelFile> filesWithRelations = (from x in m_raftRepository.Resqml.Rels where x.RelationshipsEnumerable.Items.Any(item => item.Id.Contains(uuid)) select x).ToList();
            List<T> relatedItems = new List<T>();
            List<ContentFile> contentItems = m_raftRepository.Resqml.ContentItems.ToList();

            foreach (RelFile relFile in filesWithRelations)
            {
                // SingleOrDefault throws if two content files share the name; when none matches,
                // the file is skipped.
                ContentFile relatedContentFile = (from x in contentItems where x.XmlFileName == relFile.XmlFileName select x).SingleOrDefault();

                if (relatedContentFile != null && relatedContentFile.ContentItem is T)
                {
                    T relatedtedItem = (T)relatedContentFile.ContentItem;
                    relatedItems.Add(relatedtedItem);
                }
            }

            return relatedItems;
        }

        public IEnumerable<T> GetRelatedFromSelf<T>(string uuid)
        {
            // Single requires exactly one relationship file whose name contains the uuid; zero or
            // several throw InvalidOperationException.
            RelFile fileWithRelations = (from x in m_raftRepository.Resqml.Rels where x.XmlFileName.Contains(uuid) select x).Single();
            List<T> relatedItems = new List<T>();
            List<ContentFile> contentItems = m_raftRepository.Resqml.ContentItems.ToList();
            string prefix = @"../";

            foreach (var item in fileWithRelations.RelationshipsEnumerable.Items)
            {
                string relationshipTarget = item.Target;

                // Strip out erroneous ../ prefix
                if (relationshipTarget.StartsWith(prefix))
                {
                    // A target of ../x.xml becomes x.xml, so it can equal a content file name
                    // exactly.
                    relationshipTarget = relationshipTarget.Remove(0, prefix.Length);
                }

                ContentFile relatedContentFile = (from x in contentItems where x.XmlFileName == relationshipTarget select x).SingleOrDefault();

                if (relatedContentFile != null && relatedContentFile.ContentItem is T)
                {
                    T relatedtedItem = (T)relatedContentFile.ContentItem;
                    relatedItems.Add(relatedtedItem);
                }
            }

            return relatedItems;
        }
    }
}
