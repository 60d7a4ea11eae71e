/*
 * Code-behind for the relations view. ViewModel stores its model as the DataContext, and reading
 * it yields null for any other context type.
 */
using Talneto.BaselineZ.Client.UI.Views;
using System.Windows;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

/// <summary>
/// Interaction logic for RelationsUserControl.xaml
/// </summary>
public partial class RelationsUserControl : UserControl, IView<RelationsUserControlModel>
{
	public RelationsUserControl()
	{
		InitializeComponent();
	}

	public RelationsUserControlModel ViewModel
	{
		get { return DataContext as RelationsUserControlModel; }
		set { DataContext = value; }
	}
}
