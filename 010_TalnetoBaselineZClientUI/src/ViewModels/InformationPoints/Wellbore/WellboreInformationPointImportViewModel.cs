/*
 * Builds the wellbore import screen on the shared row-list base. It adds a list of known
 * wellbores, read once in the constructor, with one entry for each Id.
 */
using System.Collections.ObjectModel;
using System.Linq;

using Talneto.BaselineZ.Client.Application.Commands.InformationPoints;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.Application.Models;
using Talneto.BaselineZ.Client.Data.Query;

#pragma warning disable CS8618

namespace Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints.Wellbore;

public class WellboreInformationPointImportViewModel : InformationPointImportViewModelBase<WellboreInformationPointViewModel>
{
    public WellboreInformationPointImportViewModel(IServiceResolver resolver, IModelQuery wellboreQuery)
        : base(resolver)
    {
		// Grouping by Id and keeping the first item of each group removes duplicates in order of
		// first appearance; for example, Ids 1, 2, 1 become 1, 2.
		Wellbores = new ObservableCollection<WellboreModel>(wellboreQuery.All<WellboreModel>().GroupBy(x => x.Id).Select(x => x.First()));
	}

	public ObservableCollection<WellboreModel> Wellbores { get; }
}
