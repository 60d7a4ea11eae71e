/*
 * Fills a core details view model from its parent core set. GetId gives the base class the model's
 * Parent, and SetDetails looks up the core in the returned set by the view model's Id and copies
 * its type as text.
 */
using Talneto.BaselineZ.Client.Application.Services;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;
using Talneto.BaselineZ.Data.Domain;

namespace Talneto.BaselineZ.Client.UI.Details;

public sealed class CoreDetails(IModelResolverService resolverService)
	: RepositoryDetailsBase<CoreSetT, CoreDetailsViewModel>(resolverService)
{
	protected override Data.Query.IIdentifiable GetId(CoreDetailsViewModel vm)
	{
		return vm.Model.Parent;
	}

	protected override Task SetDetails(CoreSetT item, CoreDetailsViewModel vm)
	{
		var core = item.Cores.FirstOrDefault(x => x.Id == vm.Id);
		// An Id that is not in the set leaves CoreType unchanged instead of failing.
		if (core is null)
			return Task.CompletedTask;

		vm.CoreType = core.Type.ToString();

		return Task.CompletedTask;
	}
}
