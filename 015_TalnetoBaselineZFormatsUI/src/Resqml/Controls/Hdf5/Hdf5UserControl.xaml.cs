using Talneto.BaselineZ.Client.UI.Views;
using System.Windows.Controls;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Hdf5;

/// <summary>
/// HDF5 file reader.
/// </summary>
public partial class Hdf5UserControl : UserControl, IView<Hdf5UserControlModel>
{
    /// <summary>
    /// Parameter less constructor to instantiate <see cref="Hdf5UserControlModel"/>.
    /// </summary>
    public Hdf5UserControl()
    {
        // The view model is set after InitializeComponent, so bindings in the XAML resolve against
        // the new model once it is assigned.
        InitializeComponent();
        ViewModel = new();
    }

    /// <summary>
    /// Allows access to data context.
    /// </summary>
    public Hdf5UserControlModel? ViewModel
    {
        // Returns null when the data context holds anything other than an Hdf5UserControlModel.
        get => DataContext as Hdf5UserControlModel;
        set => DataContext = value;
    }
}
