/*
 * Code-behind for the sub-representation view. ViewModel stores its model as the DataContext, and
 * reading it yields null for any other context type.
 */
using Talneto.BaselineZ.Client.UI.Views;
using System.Windows;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

/// <summary>
/// Interaction logic for SubRepresentationUserControl.xaml
/// </summary>
public partial class SubRepresentationUserControl : UserControl, IView<SubRepresentationUserControlModel>
{
	public SubRepresentationUserControl()
	{
		InitializeComponent();
	}

	public SubRepresentationUserControlModel ViewModel
	{
		get { return DataContext as SubRepresentationUserControlModel; }
		set { DataContext = value; }
	}
}
