/*
 * Code-behind for the from-window control. It does not create its view model, so whoever hosts it
 * assigns ViewModel, which is kept as the DataContext.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.ViewModels.Sync;

namespace Talneto.BaselineZ.Client.UI.Views.Sync
{
    /// <summary>
    /// Interaction logic for FromWindowView.xaml
    /// </summary>
    public partial class FromWindowView : UserControl, IView<FromWindowViewModel>
    {
        public FromWindowView()
        {
            InitializeComponent();
        }

        public FromWindowViewModel ViewModel
        {
            get => DataContext as FromWindowViewModel;
            set => DataContext = value;
        }
    }
}
