/*
 * Base for details resolvers that load a record by the view model's identity and copy it into that
 * view model. GetDetails marks the view model as Loading and starts the load on a thread-pool task
 * without awaiting it, so the caller returns at once. Subclasses supply only SetDetails.
 */
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Domain.Models;
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;

namespace Talneto.BaselineZ.Client.UI.Details;

public abstract class RepositoryDetailsBase<TData, TVm> : IDetailsResolver<TVm>
     where TData : class
     where TVm : IDetailsViewModel
{
    private IModelResolverService m_modelResolver;

    protected RepositoryDetailsBase(IModelResolverService modelResolver)
    {
        m_modelResolver = modelResolver;
    }

    public void GetDetails(TVm vm)
    {
        vm.State = LoadingState.Loading;

        Task.Run(() => GetDetailsAsync(vm));
    }

    private async Task GetDetailsAsync(TVm vm)
    {
        // By default GetId casts the view model itself, so a view model must implement
        // IIdentifiable unless a subclass overrides GetId.
        var data = await m_modelResolver.Get<TData>(GetId(vm));

        // A missing record marks the view model read-only, and SetDetails is skipped for it.
        vm.IsReadOnly = data == null;

        if (data != null)
        {
            await SetDetails(data, vm);

            vm.State = LoadingState.Loaded;
        }
    }

    protected virtual IIdentifiable GetId(TVm vm) => (IIdentifiable)vm;

    protected abstract Task SetDetails(TData target, TVm vm);
}
