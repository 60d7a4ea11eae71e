/*
 * Code-behind for generic point import. The first time its visibility changes, it empties the
 * points and, after 50 ms, adds one row through the view model's AddNew command.
 */
using Talneto.BaselineZ.Client.UI.ViewModels.InformationPoints.Generic;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Threading.Tasks;

namespace Talneto.BaselineZ.Client.UI.Views.InformationPoints
{
    public partial class GenericPointsView : UserControl, IView<GenericInformationPointImportViewModel>
    {
        public GenericPointsView()
        {
            InitializeComponent();
            IsVisibleChanged += DataGridStylingHack;

        }

        private void DataGridStylingHack(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Unsubscribing first makes this handler run only once, on the first visibility
            // change.
            IsVisibleChanged -= DataGridStylingHack;

            ViewModel.Points.Clear();
            // The delay runs on the thread pool, and Dispatcher.Invoke returns to the UI thread to
            // execute the command.
            Task.Run(async () => {
                await Task.Delay(50);
                Dispatcher.Invoke(() => ViewModel.AddNew.Execute().Subscribe());
            });
        }

        public GenericInformationPointImportViewModel? ViewModel
        {
            get => DataContext as GenericInformationPointImportViewModel;
            set => DataContext = value;
        }

        private void OnTargetChanged(object sender, SelectionChangedEventArgs e)
        {
            Generic.CommitEdit();
        }
    }
}
