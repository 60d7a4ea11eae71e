/*
 * Picks the template for a ComboBox item, using SelectedItemTemplate for the content shown in the
 * closed box and ItemTemplate for entries in the drop-down list.
 */
using System.Windows;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Client.UI.Behaviors;

public class ComboBoxItemTemplateSelector
    : DataTemplateSelector
{
    public DataTemplate? SelectedItemTemplate { get; set; }

    public DataTemplate? ItemTemplate { get; set; }

    public override DataTemplate? SelectTemplate(
        object item,
        DependencyObject container)
    {
        var elem
            = container as FrameworkElement;

        // Only the presenter inside the ComboBox's own template has the ComboBox as its templated
        // parent, so drop-down entries and a null container fall through to ItemTemplate.
        if (elem?.TemplatedParent
            is ComboBox)
        {
            return SelectedItemTemplate;
        }

        return ItemTemplate;
    }
}
