/*
 * Binds the Export and Go Back buttons while the control is active, and passes the folder and
 * summary child view models to their controls.
 */
using System.Reactive.Disposables;
using System.Windows;
using ReactiveUI;

namespace Talneto.BaselineZ.Cores.UI.Controls.Core370
{
	public partial class ExportCore370UserControl
	{
		public ExportCore370UserControl()
		{
			InitializeComponent();
			this.WhenActivated(disposables =>
			{
				this.BindCommand(ViewModel, x => x.Export, x => x.ExportBackButtons.Export).DisposeWith(disposables);
				this.BindCommand(ViewModel, x => x.GoBack, x => x.ExportBackButtons.GoBackButton).DisposeWith(disposables);
			});
		}

		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			// The children are wired whenever the ViewModel property changes, not only on
			// activation. A null ViewModel leaves them as they were.
			if (e.Property.Name == "ViewModel")
				if (ViewModel != null)
				{
					BrowseFolder.ViewModel = ViewModel.FolderUserControlModel;
					SummaryUserControl.ViewModel = ViewModel.SummaryUserControlModel;
				}
		}
	}
}
