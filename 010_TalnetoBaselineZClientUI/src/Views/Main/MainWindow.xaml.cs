/*
 * Main application window. On construction it resolves its MainWindowModel from the service root
 * and sets it as DataContext; the ViewModel getter reads null for any other context.
 */
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.ViewModels.Main;
using System.Windows;

namespace Talneto.BaselineZ.Client.UI.Views.Main
{
    public partial class MainWindow : Window, IView<MainWindowModel>
    {
        public MainWindow()
        {
            InitializeComponent();
            ViewModel = ServiceRoot.Resolve<MainWindowModel>();
        }

        public MainWindowModel? ViewModel
        {
            get => DataContext as MainWindowModel;
            set => DataContext = value;
        }
    }
}
