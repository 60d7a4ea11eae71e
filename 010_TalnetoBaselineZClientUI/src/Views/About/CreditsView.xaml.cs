/*
 * Exposes its DataContext as a CreditsViewModel; a DataContext of any other type reads back as
 * null.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.About;

namespace Talneto.BaselineZ.Client.UI.Views.About;

public partial class CreditsView : UserControl, IView<CreditsViewModel>
{
    public CreditsView()
    {
        InitializeComponent();
    }

    public CreditsViewModel ViewModel
    {
        get => DataContext as CreditsViewModel;
        set => DataContext = value;
    }
}
