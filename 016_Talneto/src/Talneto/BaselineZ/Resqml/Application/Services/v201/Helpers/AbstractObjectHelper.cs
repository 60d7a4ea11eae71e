/*
 * Exposes the RESQML objects held by the shared repository's current store, filtered by CLR type.
 * GetAllObjects unwraps each ContentFile's ContentItem and keeps those of the requested type, and
 * Get picks one of them by uuid.
 */
using System.Collections.Generic;
using System.Linq;
using Talneto.BaselineZ.Resqml.Application.Services.v201.Readers;
using resqml.v201;

namespace Talneto.BaselineZ.Resqml.Application.Services.v201.Helpers;

public class AbstractObjectHelper : IAbstractObjectHelper
{
    public AbstractObjectHelper(IRaftRepository raftRepository)
    {
        this.Repository = raftRepository;
    }

    public IRaftRepository Repository { get; }
    public IEnumerable<AbstractObject> AbstractObjects => GetAllObjects<AbstractObject>();
    
    public IEnumerable<T> GetAllObjects<T>() where T : AbstractObject
    {
        // With no repository, or no store opened yet, the result is an empty sequence rather than
        // an exception.
        if (this.Repository?.Resqml != null)
        {
            return 
                this.Repository!.Resqml.ContentItems.Select(x => x.ContentItem)
                    .OfType<T>();
        }

        return System.Linq.Enumerable.Empty<T>() ;
    }

    public T Get<T>(string id) where T : AbstractObject => GetAllObjects<T>().FirstOrDefault(x => x.uuid == id);

    public string EpcFilePath => this.Repository.EpcFilePath;

}
