/*
 * Code-behind for a file picker: on activation it binds the label and path two ways to the view
 * model, and its two click handlers use the current path to choose a file or to open the
 * containing folder. Each handler does nothing while no view model is attached.
 */
using System.Windows;
using ReactiveUI;
using System.Reactive.Disposables;
using System.IO;
using System.Diagnostics;
using System.Reactive.Linq;
using Talneto.BaselineZ.Cores.UI.Helpers;
using Microsoft.Win32;

namespace Talneto.BaselineZ.Cores.UI.Controls.Generic
{
    /// <summary>
    /// Interaction logic for BrowseFileUserControl.xaml
    /// </summary>
    public partial class BrowseFileUserControl
    {
        public BrowseFileUserControl()
        {
            InitializeComponent();

            this.WhenActivated(disposableRegistration =>
            {
                this.Bind(ViewModel,
                    viewModel => viewModel.FilePathLabel,
                    view => view.FilePathLabel.Content)
                    .DisposeWith(disposableRegistration);

                this.Bind(ViewModel,
                viewModel => viewModel.FilePath,
                view => view.FilePath.Text)
                .DisposeWith(disposableRegistration);
            });
        }

        private void OnInputFileClick(object sender, RoutedEventArgs e)
        {
            if (ViewModel == null)
            {
                return;
            }

            // The dialog starts in the folder that FolderHelper derives from the current path.
            var folder = FolderHelper.GetFolderPathOrMyDocuments(ViewModel.FilePath);

            var dlg = new OpenFileDialog
            {
                Title = ViewModel.Title,
                Filter = ViewModel.Filter,
                InitialDirectory = folder
            };

            // Show open file dialog box
            var result = dlg.ShowDialog();

            // Process open file dialog box results
            if (result == true)
            {
                // Only an explicit OK (true) updates the path; cancelling returns false or null
                // and leaves it unchanged.
                this.ViewModel.FilePath = dlg.FileName;
            }
        }

        private void OnOpenFileClick(object sender, RoutedEventArgs e)
        {
            if (ViewModel == null)
            {
                return;
            }

            var folder = FolderHelper.GetFolderPathOrMyDocuments(ViewModel.FilePath);

            // A folder that does not exist is silently ignored.
            if (Directory.Exists(folder))
            {
                // UseShellExecute must be true for a folder path, since the shell opens folders
                // and .NET does not use it by default.
                Process.Start(new ProcessStartInfo { FileName = folder, UseShellExecute = true, Verb = "open" });
            }
        }
    }

    public class BrowseFileUserControlBase : ReactiveUserControl<BrowseFileUserControlModel>
    {
    }
}
