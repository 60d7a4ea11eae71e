/*
 * Code-behind for the time series view. ViewModel stores its model as the DataContext, and reading
 * it yields null for any other context type.
 */
using Talneto.BaselineZ.Client.UI.Views;
using System.Windows;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Resqml.v201.Details;

/// <summary>
/// Interaction logic for TimeSeriesUserControl.xaml
/// </summary>
public partial class TimeSeriesUserControl : UserControl, IView<TimeSeriesUserControlModel>
{
	public TimeSeriesUserControl()
	{
		InitializeComponent();
	}

	public TimeSeriesUserControlModel ViewModel
	{
		get { return DataContext as TimeSeriesUserControlModel; }
		set { DataContext = value; }
	}
}
