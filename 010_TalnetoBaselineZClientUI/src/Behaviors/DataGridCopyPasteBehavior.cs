/*
 * Adds paste handling to a DataGrid and makes copies leave out the header row. ClipboardHelper
 * parses the clipboard into rows of cell strings, which are written into consecutive rows from the
 * current item and consecutive display columns from the current column. Each target row is put
 * into edit mode and each value is handled by the column's OnPaste callback if there is one.
 * Otherwise the value is converted for ComboBox and CheckBox columns and passed to
 * OnPastingCellClipboardContent, and then the row is committed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Talneto.BaselineZ.Client.Data.Query;
using Talneto.BaselineZ.Client.UI.Behaviors.Clipboard;
using Microsoft.Xaml.Behaviors;

namespace Talneto.BaselineZ.Client.UI.Behaviors;

public class DataGridCopyPasteBehavior
    : Behavior<DataGrid>
{
    /// <summary>
    /// Kept so that OnDetaching removes the same binding instance that OnAttached added.
    /// </summary>
    private CommandBinding? m_pasteBinding;

    protected override void OnAttached()
    {
        AssociatedObject.ClipboardCopyMode
            = DataGridClipboardCopyMode.ExcludeHeader;

        // The binding is added to this grid only, so grids without this behaviour keep their own
        // paste.
        m_pasteBinding
            = new CommandBinding(ApplicationCommands.Paste,
                OnPastingFromClipboard);

        AssociatedObject.CommandBindings.Add(
            m_pasteBinding);
    }

    protected override void OnDetaching()
    {
        AssociatedObject.CommandBindings.Remove(
            m_pasteBinding);
    }

    private void OnPastingFromClipboard(
        object? source,
        RoutedEventArgs e)
    {
        if (source is not DataGrid dataGrid)
        {
            return;
        }

        // Each entry is one pasted row, indexed below as an array of cell strings.
        var items
            = ClipboardHelper.ParseClipboardData();

        var pasteToNewRow
            = false;

        // When there is no current item the index is -1, and there is no row to paste into.
        var selectedIndex
            = dataGrid.Items.IndexOf(dataGrid.CurrentItem);

        if (selectedIndex < 0)
        {
            return;
        }

        // Index of the last existing row, which limits how far the paste runs unless it is raised
        // below.
        var endRow
            = dataGrid.Items.Count - 1;

        // With full-row selection the paste always starts at display column 0; otherwise it starts
        // at the current column's display index, or 0 when there is no current column.
        var startColumn
            = dataGrid.SelectionUnit is not DataGridSelectionUnit.FullRow
                ? dataGrid.CurrentColumn?.DisplayIndex ?? 0
                : 0;

        for (int rowIndex = 0, i = selectedIndex;
             i <= endRow && rowIndex < items.Count;
             i++, rowIndex++)
        {
            if (i < dataGrid.Items.Count)
            {
                dataGrid.CurrentItem
                    = dataGrid.Items[i];

                // Each row is edited and committed separately, so every row pasted before a
                // failure stays committed.
                DataGrid.BeginEditCommand
                    .Execute(null, dataGrid);

                for (int index = 0, columnIndex = startColumn;
                     index < items[rowIndex].Length;
                     index++, columnIndex++)
                {
                    var col
                        = default(DataGridColumn);

                    // Columns are matched by DisplayIndex, so the paste follows on-screen order
                    // after columns are reordered. Clipboard cells beyond the last column find no
                    // column and are skipped by the null-conditional call further down.
                    foreach (var column in dataGrid.Columns)
                    {
                        if (column.DisplayIndex != columnIndex)
                        {
                            continue;
                        }

                        col
                            = column;

                        break;
                    }

                    var originalValue
                        = items[rowIndex][index];

                    var value
                        = (object)originalValue;

                    var onPasted
                        = col is null
                            ? null
                            : CopyPasteHelper.GetOnPaste(col);

                    // An OnPaste callback takes over completely: it gets the row item and the raw
                    // string, and the column's own paste handling is not called.
                    if (onPasted is not null)
                    {
                        onPasted(
                            dataGrid.Items[i],
                            originalValue);

                        continue;
                    }

                    // The value becomes the first ItemsSource entry whose Name or Id (for
                    // IModelBase items) or ToString text equals the string, ignoring case. With no
                    // match the value is null.
                    if (col is DataGridComboBoxColumn comboColumn)
                    {
                        value
                            = comboColumn
                                .ItemsSource.Cast<object>()
                                .FirstOrDefault(
                                    x => x is IModelBase ib
                                        ? string.Equals(
                                            ib.Name,
                                            originalValue,
                                            StringComparison
                                                .OrdinalIgnoreCase) ||
                                          string.Equals(
                                              ib.Id,
                                              originalValue,
                                              StringComparison
                                                  .OrdinalIgnoreCase)
                                        : string.Equals(
                                            x?.ToString(),
                                            originalValue,
                                            StringComparison
                                                .OrdinalIgnoreCase));
                    }
                    else if (col is DataGridCheckBoxColumn)
                    {
                        // Anything that does not parse as true, such as "yes" or an empty cell, is
                        // pasted as false.
                        value
                            = bool.TryParse(
                                  originalValue,
                                  out var boolean)
                              && boolean;
                    }

                    // Columns of any other type receive the raw string.
                    col?.OnPastingCellClipboardContent(
                        dataGrid.Items[i],
                        value);
                }

                DataGrid.CommitEditCommand
                    .Execute(dataGrid, dataGrid);

                // When the row just committed was the last one, the limit grows by one so the next
                // clipboard row can go into an item that appeared after the commit. For example,
                // with 5 items, current index 3 and 4 clipboard rows, rows 3 and 4 are filled; row
                // 5 is filled only if the count has since reached 6, and otherwise the loop ends.
                if (i == endRow)
                {
                    endRow++;
                    pasteToNewRow
                        = true;
                }
            }
        }

        // After a paste that ran into the last row, the selection is reset to the first pasted
        // row, and for cell selection to that row's cell in startColumn.
        if (pasteToNewRow)
        {
            dataGrid.UnselectAll();
            dataGrid.UnselectAllCells();

            dataGrid.CurrentItem
                = dataGrid.Items[selectedIndex];

            if (dataGrid.SelectionUnit
                is DataGridSelectionUnit.FullRow)
            {
                dataGrid.SelectedItem
                    = dataGrid.Items[selectedIndex];
            }
            else
            {
                switch (dataGrid.SelectionUnit)
                {
                    case DataGridSelectionUnit.Cell:
                    case DataGridSelectionUnit.CellOrRowHeader:
                    {
                        dataGrid.SelectedCells.Add(
                            new DataGridCellInfo(
                                dataGrid.Items[selectedIndex],
                                dataGrid.Columns[startColumn]));
                        break;
                    }
                }
            }
        }

        // Setting Handled stops the paste command from routing any further; the early returns
        // above leave it unhandled.
        e.Handled = true;
    }
}
