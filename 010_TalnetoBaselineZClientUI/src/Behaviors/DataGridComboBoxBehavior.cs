/*
 * Ends edit mode on the DataGrid cell that hosts a ComboBox once a selection replaces an earlier
 * one. It finds the cell by walking up the visual tree from the ComboBox.
 */
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Xaml.Behaviors;

namespace Talneto.BaselineZ.Client.UI.Behaviors;

public sealed class DataGridComboBoxBehavior
    : Behavior<ComboBox>
{
    protected override void OnAttached()
    {
        AssociatedObject.SelectionChanged
            += OnSelectionChanged;
    }

    protected override void OnDetaching()
    {
        AssociatedObject.SelectionChanged
            -= OnSelectionChanged;
    }

    private void OnSelectionChanged(
        object sender,
        SelectionChangedEventArgs e)
    {
        var parent
            = VisualTreeHelper.GetParent(AssociatedObject);

        // Stops at the first DataGridCell or at the root; a ComboBox outside any cell is left
        // alone.
        while (parent is not DataGridCell
               && parent is not null)
        {
            parent
                = VisualTreeHelper.GetParent(parent);
        }

        if (parent is not DataGridCell cell)
        {
            return;
        }

        // A first selection with nothing removed keeps the cell in edit mode; only a change away
        // from a previous value commits it.
        if (e.RemovedItems.Count > 0)
        {
            cell.IsEditing
                = false;
        }
    }
}
