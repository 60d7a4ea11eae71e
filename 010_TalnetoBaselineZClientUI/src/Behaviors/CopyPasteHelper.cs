/*
 * Attached properties that hold custom clipboard conversions for DataGrid columns. OnPaste is only
 * stored, and DataGridCopyPasteBehavior reads it when pasting into a column. Setting OnCopy on a
 * DataGridColumn hooks that column's CopyingCellClipboardContent event, so the copied text is
 * produced by the callback from the row's data item.
 */
using System.Windows;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Client.UI.Behaviors;

public class CopyPasteHelper
{
    /// <summary>
    /// Has no change callback; the value is only read on demand during a paste.
    /// </summary>
    public static readonly DependencyProperty OnPasteProperty
        = DependencyProperty.RegisterAttached(
            "OnPaste",
            typeof(Action<object, string>),
            typeof(CopyPasteHelper));

    public static readonly DependencyProperty OnCopyProperty
        = DependencyProperty.RegisterAttached(
            "OnCopy",
            typeof(Func<object, string>),
            typeof(CopyPasteHelper),
            new PropertyMetadata(OnCopyChanged));

    public static Action<object, string>? GetOnPaste(
        DependencyObject target)
    {
        return target.GetValue(OnPasteProperty) as Action<object, string>;
    }

    public static void SetOnPaste(
        DependencyObject target,
        Action<object, string>? value)
    {
        target.SetValue(OnPasteProperty, value);
    }

    public static Func<object, string>? GetOnCopy(
        DependencyObject target)
    {
        return target.GetValue(OnCopyProperty) as Func<object, string>;
    }

    public static void SetOnCopy(
        DependencyObject target,
        Func<object, string>? value)
    {
        target.SetValue(OnCopyProperty, value);
    }

    private static void OnCopyChanged(
        DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
        // Values set on anything that is not a DataGridColumn are stored but have no effect on
        // copying.
        if (d is not DataGridColumn target)
        {
            return;
        }

        var newValue
            = e.NewValue;

        // A null or differently typed value subscribes nothing.
        if (newValue is not Func<object, string> copier)
        {
            return;
        }

        // The copier receives the row's data item, and its returned string replaces the cell's
        // clipboard content.
        target.CopyingCellClipboardContent
            += (_, a) =>
            {
                a.Content
                    = copier.Invoke(a.Item);
            };
    }
}
