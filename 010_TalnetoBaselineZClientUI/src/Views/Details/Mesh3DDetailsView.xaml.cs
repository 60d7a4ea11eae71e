/*
 * Typed view over a Mesh3DDetailsViewModel; the getter casts directly and throws
 * InvalidCastException if DataContext holds another type.
 */
using System.Windows.Controls;
using Talneto.BaselineZ.Client.UI.ViewModels.Details;

namespace Talneto.BaselineZ.Client.UI.Views.Details;

public partial class Mesh3DDetailsView : UserControl, IView<Mesh3DDetailsViewModel>
{
    public Mesh3DDetailsView()
    {
        InitializeComponent();
    }

    public Mesh3DDetailsViewModel ViewModel
    {
        get => (Mesh3DDetailsViewModel)DataContext;
        set => DataContext = value;
    }
}
