/*
 * Holds the two object lists the relations panel binds to, and refills both, each sorted by
 * citation title, whenever Reconcile is called.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using DynamicData;
using resqml.v201;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Generic;


namespace Talneto.BaselineZ.Resqml.UI.Controls.Resqml.v201.Details
{
    public class RelationsUserControlModel : DynamicBase
    {
        /// <summary>
        /// Both collections are created once and never replaced, so bindings keep pointing at the
        /// same instances while Reconcile changes only their contents.
        /// </summary>
        public ObservableCollection<AbstractObject> RelationsFromSelf { get; } = new ObservableCollection<AbstractObject>();

        public ObservableCollection<AbstractObject> RelationsFromOther { get; } = new ObservableCollection<AbstractObject>();

        public void Reconcile(IEnumerable<AbstractObject> relatedFromSelf, IEnumerable<AbstractObject> relatedFromOther)
        {
            RelationsFromSelf.Clear();
            // OrderBy uses the default string comparer on Citation.Title, so null titles sort
            // first; an item with a null Citation throws.
            RelationsFromSelf.AddRange(relatedFromSelf.OrderBy(x => x.Citation.Title));

            RelationsFromOther.Clear();
            RelationsFromOther.AddRange(relatedFromOther.OrderBy(x => x.Citation.Title));

            CompareLists();
        }

        private void CompareLists()
        {
            var test = RelationsFromOther.Except(RelationsFromSelf).ToList();
            var test2 = RelationsFromSelf.Except(RelationsFromOther).ToList();
        }
    }
}
