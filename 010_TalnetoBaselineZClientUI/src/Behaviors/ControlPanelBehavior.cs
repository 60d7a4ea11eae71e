/*
 * When its Grid loads, this behaviour gives each child its own row and a 5-unit top and bottom
 * margin. Rows size to their content, except that the last row takes the remaining height when the
 * nearest ControlPanel has StretchLastGroup set.
 */
using System.Windows;
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.Controls;
using Microsoft.Xaml.Behaviors;

namespace Talneto.BaselineZ.Client.UI.Behaviors;

internal sealed class ControlPanelBehavior
    : Behavior<Grid>
{
    protected override void OnAttached()
    {
        AssociatedObject.Loaded += OnLoaded;
    }

    protected override void OnDetaching()
    {
        AssociatedObject.Loaded -= OnLoaded;
    }

    private void OnLoaded(
        object sender,
        RoutedEventArgs? e)
    {
        AssociatedObject.RowDefinitions.Clear();

        // First throws if neither the Grid nor any of its ancestors is a ControlPanel, whereas
        // ControlGroupBehavior falls back to a default.
        var cp
            = AssociatedObject.GetSelfAndAncestors()
                .OfType<ControlPanel>()
                .First();

        var count
            = AssociatedObject.Children.Count;

        for (var i = 0; i < count; i++)
        {
            var child
                = AssociatedObject.Children[i];

            // Only the row of the last child, index count - 1, can get star height; with 3
            // children that is row 2.
            var height
                = cp.StretchLastGroup
                  && i == count - 1
                    ? new GridLength(1d, GridUnitType.Star)
                    : GridLength.Auto;

            var definition
                = new RowDefinition
                {
                    Height = height
                };

            AssociatedObject.RowDefinitions.Add(definition);
            Grid.SetRow(child, i);

            if (child is FrameworkElement fe)
            {
                // Replaces any margin the child set itself, so spacing between groups is uniform.
                fe.Margin
                    = Padding;
            }
        }
    }

    /// <summary>
    /// Vertical spacing applied to every child, giving 10 units between adjacent rows.
    /// </summary>
    private static readonly Thickness Padding
        = new(
            0d,
            5d,
            0d,
            5d);
}
