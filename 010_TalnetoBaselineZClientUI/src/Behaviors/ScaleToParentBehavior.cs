/*
 * Once the element loads, it follows its logical parent's SizeChanged. On each size change it
 * takes the parent's full width and a height of 6/9 of that width, limited by MaxWidth and by the
 * parent's height.
 */
using System.Windows;
using Microsoft.Xaml.Behaviors;

namespace Talneto.BaselineZ.Client.UI.Behaviors;

public class ScaleToParentBehavior
    : Behavior<FrameworkElement>
{
    protected override void OnAttached()
    {
        AssociatedObject.Loaded
            += OnLoaded;
    }

    protected override void OnDetaching()
    {
        AssociatedObject.Loaded
            -= OnLoaded;
    }

    private void OnLoaded(
        object source,
        RoutedEventArgs __)
    {
        // Uses the logical parent, so an element without a FrameworkElement parent is never
        // resized.
        if (AssociatedObject.Parent
            is not FrameworkElement parent)
        {
            return;
        }

        parent.SizeChanged
            += (sender, _) =>
            {
                if (sender is not FrameworkElement fe)
                {
                    return;
                }

                AssociatedObject.Width
                    = fe.ActualWidth;

                // For example, with a 900x800 parent and MaxWidth 600, Width is set to 900 but the
                // ratio uses 600, so Height is min(800, 400), which is 400.
                var width
                    = Math.Min(
                        AssociatedObject.Width,
                        AssociatedObject.MaxWidth);

                AssociatedObject.Height
                    = Math.Min(
                        fe.ActualHeight,
                        width * 6d / 9d);
            };
    }
}
