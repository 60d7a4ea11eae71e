/*
 * When its Grid loads, this behaviour lays the Grid's children out in a single row of columns. It
 * builds a label column, a fixed 40-unit spacer, and a content column whose width comes from the
 * nearest ControlPanel. Past the second child, it adds a 10-unit spacer and an auto column for
 * each further child. Shared size groups line up the label, spacer and fixed-width content columns
 * across grids in the same shared-size scope.
 */
using System.Windows;
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.Controls;
using Microsoft.Xaml.Behaviors;

namespace Talneto.BaselineZ.Client.UI.Behaviors;

internal sealed class ControlGroupBehavior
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
        // Falls back to one star when neither the Grid nor any of its ancestors is a ControlPanel.
        var gl
            = AssociatedObject.GetSelfAndAncestors()
                .OfType<ControlPanel>()
                .FirstOrDefault()?
                .ContentColumnWidth ?? new GridLength(1d, GridUnitType.Star);

        // Clearing first means a second Loaded rebuilds the columns instead of appending
        // duplicates.
        AssociatedObject.ColumnDefinitions.Clear();

        AssociatedObject.ColumnDefinitions.Add(
            new ColumnDefinition
            {
                Width = GridLength.Auto,
                SharedSizeGroup = "Label"
            });

        AssociatedObject.ColumnDefinitions.Add(
            new ColumnDefinition
            {
                Width = new GridLength(40d),
                SharedSizeGroup = "Spacer"
            });

        AssociatedObject.ColumnDefinitions.Add(
            new ColumnDefinition
            {
                Width = gl,
                MinWidth = 200d
            });

        // A star width is kept out of the shared group because WPF treats star columns in a shared
        // size group as Auto.
        if (gl.IsStar is false)
        {
            AssociatedObject.ColumnDefinitions[2].SharedSizeGroup
                = "Content";
        }

        var count
            = AssociatedObject.Children.Count;

        for (var i = 0; i < count; i++)
        {
            var child
                = AssociatedObject.Children[i];

            // The first two children use the existing columns 0 and 2; every later child adds a
            // spacer and an auto column before it is placed.
            if (i > 1)
            {
                AssociatedObject.ColumnDefinitions.Add(
                    new ColumnDefinition
                    {
                        Width = new GridLength(10d),
                        SharedSizeGroup = $"Sp_{i}"
                    });

                AssociatedObject.ColumnDefinitions.Add(
                    new ColumnDefinition
                    {
                        Width = GridLength.Auto,
                        SharedSizeGroup = $"Col_{i}"
                    });
            }

            // Child i goes to column 2i. For example, child 2 adds spacer 3 and column 4 and sits
            // in 4, and child 3 adds 5 and 6 and sits in 6.
            var j
                = i * 2;

            Grid.SetColumn(child, j);
        }
    }
}
