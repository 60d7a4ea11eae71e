/*
 * Lets the Space key toggle the IsSelected flag of the DataGrid's selected ISelectable items,
 * through an Rx subscription to KeyUp that is disposed on detach. Key presses are ignored while
 * any row is in edit mode, so typing a space into a cell toggles nothing. All selected items are
 * set to the opposite of the primary item's current flag, so a mixed selection becomes uniform.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Controls;
using System.Windows.Input;
using Talneto.BaselineZ.Client.Infrastructure.Disposables;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Microsoft.Xaml.Behaviors;

namespace Talneto.BaselineZ.Client.UI.Behaviors;

public class DataGridSelectionBehavior
    : Behavior<DataGrid>
{
    /// <summary>
    /// Holds the KeyUp subscription; disposing it in OnDetaching unsubscribes the handler.
    /// </summary>
    private readonly CompositeDisposable
        m_cleanup = new();

    protected override void OnAttached()
    {
        Observable
            .FromEventPattern<KeyEventHandler, KeyEventArgs>(
                eh => AssociatedObject.KeyUp += eh,
                eh => AssociatedObject.KeyUp -= eh)
            .Where(
                x => x.EventArgs.Key is Key.Space
                     && !IsEditing())
            .Select(
                x => (DataGrid)x.Sender!)
            .Subscribe(
                dg =>
                {
                    var selectedItems
                        = dg.SelectedItems
                            .OfType<ISelectable>()
                            .ToList();

                    // Selected items that are not ISelectable are ignored, and Space does nothing
                    // if none remain.
                    if (selectedItems.Count == 0)
                    {
                        return;
                    }

                    // The grid's SelectedItem decides the new value, and if it is not ISelectable
                    // the first ISelectable in the selection does. For example, flags true, false,
                    // false with a selected item of true all become false.
                    var firstSelected
                        = dg.SelectedItem as ISelectable
                          ?? selectedItems.First();

                    var toggleValue
                        = !firstSelected.IsSelected;

                    foreach (var item in selectedItems)
                    {
                        item.IsSelected
                            = toggleValue;
                    }
                })
            .DisposeWith(
                m_cleanup);
    }

    protected override void OnDetaching()
    {
        m_cleanup.Dispose();
    }

    /// <summary>
    /// Checks the selected row first, then every other row. ContainerFromIndex returns null for
    /// rows that have not been generated, such as those virtualized off screen, and these count as
    /// not editing.
    /// </summary>
    private bool IsEditing()
    {
        var selectedIndex
            = AssociatedObject.SelectedIndex;

        if (selectedIndex >= 0 &&
            AssociatedObject.ItemContainerGenerator
                    .ContainerFromIndex(selectedIndex) is DataGridRow { IsEditing: true })
        {
            return true;
        }

        for (var i = 0; i < AssociatedObject.Items.Count; i++)
        {
            if (i == selectedIndex)
            {
                continue;
            }

            if (AssociatedObject.ItemContainerGenerator.ContainerFromIndex(i) is DataGridRow { IsEditing: true })
            {
                return true;
            }
        }

        return false;
    }
}
