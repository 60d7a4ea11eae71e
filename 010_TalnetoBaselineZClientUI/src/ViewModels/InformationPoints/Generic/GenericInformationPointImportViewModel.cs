/*
 * Builds a fixed list of import targets when the view model is created, from every surface or
 * seismic model that the query returns. Duplicate ids are collapsed so that each id appears only
 * once.
 */
using System.Collections.ObjectModel;
using System.Linq;

using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints.Generic;

public class GenericInformationPointImportViewModel : InformationPointImportViewModelBase<GenericInformationPointViewModel>
{
	public GenericInformationPointImportViewModel(IServiceResolver resolver, IModelQuery query) : base(resolver)
	{
		var items = query.All<IModelBase>(new QueryParams { Filter = FilterWellChildren });

		// Grouping by Id keeps the first result for each id. For example, two results that share
		// one id produce a single TargetViewModel.
		Targets = new ObservableCollection<TargetViewModel>(items
				.GroupBy(x => x.Id)
				.Select(x => new TargetViewModel(x.First())));
	}

	public ObservableCollection<TargetViewModel> Targets { get; }

	private static bool FilterWellChildren(IIdentifiable item)
	{
		return item is SurfaceModel or SeismicModel;
	}
}
