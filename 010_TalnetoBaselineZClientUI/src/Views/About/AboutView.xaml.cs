/*
 * Binds AboutViewModel through DataContext; the getter uses "as", returning null when DataContext
 * holds another type.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.About;

namespace Talneto.BaselineZ.Client.UI.Views.About;

public partial class AboutView : UserControl, IView<AboutViewModel>
{
    public AboutView()
    {
        InitializeComponent();
    }

    public AboutViewModel ViewModel
    {
        get => DataContext as AboutViewModel;
        set => DataContext = value;
    }
}
