/*
 * Code-behind for the push confirmation control. Its view model is set from outside and stored in
 * the DataContext, and it reads back as null when another type is there.
 */
using System.Windows;
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.ViewModels.Sync;

namespace Talneto.BaselineZ.Client.UI.Views.Sync
{
    /// <summary>
    /// Interaction logic for PushConfirmationView.xaml
    /// </summary>
    public partial class PushConfirmationView : UserControl, IView<PushConfirmationViewModel>
    {
        public PushConfirmationView()
        {
            InitializeComponent();
        }

        public PushConfirmationViewModel ViewModel
        {
            get => DataContext as PushConfirmationViewModel;
            set => DataContext = value;
        }
    }
}
