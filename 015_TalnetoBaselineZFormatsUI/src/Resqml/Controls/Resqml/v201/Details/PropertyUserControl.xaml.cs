/*
 * Code-behind for the property detail view. ViewModel stores its model as the DataContext so the
 * markup binds to it, and reading it yields null for any other context type.
 */
using Talneto.BaselineZ.Client.UI.Views;
using System.Windows;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

/// <summary>
/// Interaction logic for PropertyUserControl.xaml
/// </summary>
public partial class PropertyUserControl : UserControl, IView<PropertyUserControlModel>
{
	public PropertyUserControl()
	{
		InitializeComponent();
	}

	public PropertyUserControlModel ViewModel
	{
		get { return DataContext as PropertyUserControlModel; }
		set { DataContext = value; }
	}
}
