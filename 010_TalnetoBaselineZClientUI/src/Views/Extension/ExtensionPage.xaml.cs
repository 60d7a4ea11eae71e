/*
 * Hosts an optional extension page. When an IExtensionPageChildService is registered, the
 * constructor shows that service's control as content; otherwise the page stays empty. Its model
 * reports a fixed page name and always allows opening.
 */
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.Registration;
using Talneto.BaselineZ.Client.UI.ViewModels.Reconcile;
using Talneto.BaselineZ.Contracts;
using System.Threading.Tasks;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Client.UI.Views.Extension
{
    public partial class ExtensionPage : ContentControl, IView<ExtensionPageModel>
    {
        /// <summary>
        /// No view model is assigned here, so ViewModel reads null until a caller sets DataContext.
        /// </summary>
        public ExtensionPage()
        {
            InitializeComponent();

            if (!ServiceRoot.CanResolve<IExtensionPageChildService>())
                return;

            object child = ServiceRoot.Resolve<IExtensionPageChildService>().GetControl();
            Content = child;
        }

        public ExtensionPageModel ViewModel
        {
            get => DataContext as ExtensionPageModel;
            set => DataContext = value;
        }
    }

    public class ExtensionPageModel : DynamicBase, IAppPage
    {
        public string Name => "ExtensionPage";

        public Task<Result> CanOpen() => Task.FromResult(Result.Success);
    }
}
