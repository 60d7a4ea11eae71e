/*
 * A test panel whose Read command asks the HDF5 reader to load one 3D float dataset from a fixed
 * file and dataset path. The view builds its own model, and the command forwards to a static
 * helper.
 */
using System.Reactive;
using System.Windows.Controls;
using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Client.UI.Views;
using Talneto.BaselineZ.Resqml.Application.Services.HDF5;

namespace Talneto.BaselineZ.Resqml.UI.Controls.Hdf5
{
    public partial class Hdf5UserControl : UserControl, IView<Hdf5UserControlModel>
    {
        public Hdf5UserControl()
        {
            InitializeComponent();
            // Assigning ViewModel sets DataContext, so XAML bindings such as the Read command
            // resolve against this new model.
            ViewModel = new Hdf5UserControlModel();
        }

        public Hdf5UserControlModel ViewModel { get => DataContext as Hdf5UserControlModel; set => DataContext = value; }
    }

    public class Hdf5UserControlModel : DynamicBase
    {
        public Hdf5UserControlModel()
        {
            Read = Command.Create(() => ReadH5File("C:\\Datasets\\resqml\\RESQML-example-file\\RESQML\\Set_04_V01.resqml.h5"));
        }

        private static void ReadH5File(string file)
        {
            Hdf5Reader.TestReadFloat3D(file,
                "/RESQML/0708f347-1ee5-41f6-8dcd-1521f9a133a0/ContinuousPropValues");
        }

        public ICommand<Unit, Unit> Read { get; set; }
    }
}
