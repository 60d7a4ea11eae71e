/*
 * Holds two lists of related RESQML objects, sorted by citation title: those this object
 * references and those that reference it.
 */
using Talneto.BaselineZ.Client.Infrastructure.Collections;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

public class RelationsUserControlModel : DynamicBase
{
	public void Reconcile(IEnumerable<resqml.v201.AbstractObject> relatedFromSelf, IEnumerable<resqml.v201.AbstractObject> relatedFromOther)
	{
		// Both properties are get-only, so the existing collections are cleared and refilled
		// rather than replaced, which keeps views bound to the same instances.
		RelationsFromSelf.Clear();

		RelationsFromSelf.AddRange(relatedFromSelf.OrderBy(x => x.Citation.Title));

		RelationsFromOther.Clear();

		RelationsFromOther.AddRange(relatedFromOther.OrderBy(x => x.Citation.Title));

		CompareLists();
	}

	void CompareLists()
	{
		var notRelatedTo = RelationsFromOther.Except(RelationsFromSelf).ToList();

		var relatedTo = RelationsFromSelf.Except(RelationsFromOther).ToList();
	}

	public ObservableCollection<resqml.v201.AbstractObject> RelationsFromSelf { get; } = [];

	public ObservableCollection<resqml.v201.AbstractObject> RelationsFromOther { get; } = [];
}
