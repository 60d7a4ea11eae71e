/*
 * WPF code-behind for the content types view, whose view model is kept only in the control's
 * DataContext.
 */
using System.Windows.Controls;

using Talneto.BaselineZ.Client.UI.Views;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml;

/// <summary>
/// Interaction logic for ContentTypesUserControl.xaml
/// </summary>
public partial class ContentTypesUserControl : UserControl, IView<ContentTypesUserControlModel>
{
    public ContentTypesUserControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Reading returns null when DataContext holds any other type.
    /// </summary>
    public ContentTypesUserControlModel? ViewModel { get => DataContext as ContentTypesUserControlModel; set => DataContext = value; }
}
