/*
 * Shared base class for query parts over repository items. It keeps the repository and converts an
 * item by copying only its Id and Name. It resolves a reference by scanning All for the first item
 * with the same Id.
 */
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Cores.Application.Domain;
using Talneto.BaselineZ.Cores.Application.Services;

namespace Talneto.BaselineZ.Cores.Application.Query
{
    internal abstract class ModelQueryPartBase<TIn, TOut> : Client.Data.Query.ModelQueryPartBase< TIn, TOut >
        where TIn : CoreItem
        where TOut : ModelBase, new()
    {
        protected CoresRepository Repository { get; }

        protected ModelQueryPartBase(CoresRepository repository)
        {
            Repository = repository;
        }

        protected override TOut ToModel(TIn source, IModelQueryContext context)
        {
            return source.ToModel<TOut>();
        }

        protected override TIn Resolve(IIdentifiable @ref, IModelQueryContext context)
        {
            // Uses the same context, so parts whose All depends on the params resolve only under
            // those params. With duplicate Ids the first item wins, and no match gives null.
            return All(context).FirstOrDefault(x => x.Id == @ref.Id);
        }
    }
}
