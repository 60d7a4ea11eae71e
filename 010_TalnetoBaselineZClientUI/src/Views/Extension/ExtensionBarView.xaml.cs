/*
 * Hosts an optional extension bar. The constructor takes its model from the service root. Only
 * when an IExtensionBarChildService is registered does it show that service's control and forward
 * the control's Activated stream to the model.
 */
using System.Reactive.Disposables;
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Infrastructure.Registration;

namespace Talneto.BaselineZ.Client.UI.Views.Extension
{
    public partial class ExtensionBar : ContentControl, IView<ExtensionBarModel>
    {
        public ExtensionBar()
        {
            InitializeComponent();

            ViewModel = ServiceRoot.Resolve<ExtensionBarModel>();

            // With no registered child, the bar has no content and the model's Activated stays
            // null.
            if (!ServiceRoot.CanResolve<IExtensionBarChildService>())
                return;

            var child = ServiceRoot.Resolve<IExtensionBarChildService>().GetControl();
            Content = child;
            ViewModel.Activated = child.Activated;
        }

        public ExtensionBarModel ViewModel
        {
            get => DataContext as ExtensionBarModel;
            set => DataContext = value;
        }
    }

    public class ExtensionBarModel
    {
        public System.IObservable<bool>? Activated { get; set; }
    }
}
