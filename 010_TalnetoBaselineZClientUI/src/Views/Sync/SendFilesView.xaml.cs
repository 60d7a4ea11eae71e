/*
 * Code-behind for the send-files control. The view model must be assigned by the host and is kept
 * as the DataContext, read back with an as cast.
 */
using System.Windows;
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.ViewModels.Sync;

namespace Talneto.BaselineZ.Client.UI.Views.Sync
{
    /// <summary>
    /// Interaction logic for SendFilesView.xaml
    /// </summary>
    public partial class SendFilesView : UserControl, IView<SendFilesViewModel>
    {
        public SendFilesView()
        {
            InitializeComponent();
        }
        
        public SendFilesViewModel ViewModel
        {
            get => DataContext as SendFilesViewModel;
            set => DataContext = value;
        }
    }
}
