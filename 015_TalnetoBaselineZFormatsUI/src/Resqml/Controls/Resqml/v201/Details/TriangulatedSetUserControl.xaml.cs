/*
 * Code-behind for the triangulated set view. ViewModel stores its model as the DataContext, and
 * reading it yields null for any other context type.
 */
using Talneto.BaselineZ.Client.UI.Views;
using System.Windows;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

/// <summary>
/// Interaction logic for TriangulatedSetUserControl.xaml
/// </summary>
public partial class TriangulatedSetUserControl : UserControl, IView<TriangulatedSetUserControlModel>
{
	public TriangulatedSetUserControl()
	{
		InitializeComponent();
	}

	public TriangulatedSetUserControlModel ViewModel
	{
		get { return DataContext as TriangulatedSetUserControlModel; }
		set { DataContext = value; }
	}
}
