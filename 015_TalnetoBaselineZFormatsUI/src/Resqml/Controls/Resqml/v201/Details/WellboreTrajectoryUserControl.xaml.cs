/*
 * Code-behind for the wellbore trajectory view. ViewModel stores its model as the DataContext, and
 * reading it yields null for any other context type.
 */
using Talneto.BaselineZ.Client.UI.Views;
using System.Windows;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

/// <summary>
/// Interaction logic for WellboreTrajectoryUserControl.xaml
/// </summary>
public partial class WellboreTrajectoryUserControl : UserControl, IView<WellboreTrajectoryUserControlModel>
{
	public WellboreTrajectoryUserControl()
	{
		InitializeComponent();
	}

	public WellboreTrajectoryUserControlModel ViewModel
	{
		get { return DataContext as WellboreTrajectoryUserControlModel; }
		set { DataContext = value; }
	}
}
