/*
 * Wraps DataContext as a CreateWellboreViewModel; the "as" conversion makes ViewModel null for any
 * other DataContext type.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.Cores;

namespace Talneto.BaselineZ.Client.UI.Views.Cores;

public partial class CreateWellboreView : UserControl, IView<CreateWellboreViewModel>
{
    public CreateWellboreView()
    {
        InitializeComponent();
    }

    public CreateWellboreViewModel ViewModel
    {
        get => DataContext as CreateWellboreViewModel;
        set => DataContext = value;
    }
}
