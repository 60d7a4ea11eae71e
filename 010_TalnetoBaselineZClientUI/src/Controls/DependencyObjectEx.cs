using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Talneto.BaselineZ.Client.UI.Controls;

public static class DependencyObjectEx
{
    /// <summary>
    /// The element and then its parents up to the root: visual parents, and logical parents
    /// where an element has no visual one.
    /// </summary>
    public static IEnumerable<DependencyObject> GetSelfAndAncestors(this DependencyObject element)
    {
        for (var current = element; current is not null; current = GetParent(current))
            yield return current;
    }

    private static DependencyObject? GetParent(DependencyObject element)
    {
        var parent = element is Visual or Visual3D ? VisualTreeHelper.GetParent(element) : null;
        return parent ?? LogicalTreeHelper.GetParent(element);
    }
}
