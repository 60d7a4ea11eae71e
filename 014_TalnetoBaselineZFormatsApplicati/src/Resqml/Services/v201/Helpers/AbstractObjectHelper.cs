/*
 * Gives typed access to the objects deserialized into the repository's current RESQML store.
 * GetAllObjects filters the store's content items by type, and Get returns the first of them whose
 * uuid matches. Each call reads Repository.Resqml afresh, so results follow the store most
 * recently opened. While no store is loaded, results are empty.
 */
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;
using resqml.v201;

namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Helpers
{
    public class AbstractObjectHelper : IAbstractObjectHelper
    {
        public AbstractObjectHelper(IRaftRepository raftRepository)
        {
            Repository = raftRepository;
        }

        public IRaftRepository Repository { get; }

        public IEnumerable<AbstractObject> AbstractObjects => GetAllObjects<AbstractObject>();

        public IEnumerable<T> GetAllObjects<T>() where T : AbstractObject
        {
            if (Repository?.Resqml != null)
            {
                return Repository.Resqml.ContentItems.Select(x => x.ContentItem).OfType<T>();
        }

            return Enumerable.Empty<T>();
        }

        public T Get<T>(string id) where T : AbstractObject
        {
            // An unknown id yields null. Ids are compared exactly, with case taken into account.
            return GetAllObjects<T>().FirstOrDefault(x => x.uuid == id);
        }

        public string EpcFilePath => Repository.EpcFilePath;
    }
}
