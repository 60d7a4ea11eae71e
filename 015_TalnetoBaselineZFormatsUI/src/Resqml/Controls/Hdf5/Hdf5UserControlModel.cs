using Talneto.BaselineZ.Client.Infrastructure.Dynamic;
using Talneto.BaselineZ.Client.Infrastructure.UI;
using Talneto.BaselineZ.Formats.Application.Resqml.Services.HDF5;
using System.Reactive;

namespace Talneto.BaselineZ.Formats.UI.Resqml.Controls.Hdf5;

/// <summary>
/// Model handling user requests for managing HDF5 files.
/// </summary>
public class Hdf5UserControlModel : DynamicBase
{
    /// <summary>
    /// Parameter less constructor to instantiate <see cref="Hdf5UserControlModel"/>.
    /// </summary>
    public Hdf5UserControlModel()
    {
        // The file path is fixed, so the command only ever reads this one local sample file.
        Read = Command.Create(() => ReadH5File(@"C:\Datasets\resqml\RESQML-example-file\RESQML\Set_04_V01.resqml.h5"));

    }

    /// <summary>
    /// Gets or sets <see cref="ICommand{TParam, TReturn}"/> which reads HDF5 and dumps some small part of it on debug console.
    /// </summary>
    public ICommand<Unit, Unit> Read { get; set; }

    /// <summary>
    /// Reads given HDF5 file
    /// </summary>
    private static void ReadH5File(string file)
    {
        // The dataset path inside the file is fixed; a file lacking this group and dataset cannot
        // be read by this command.
        Hdf5Reader.TestReadFloat3D(file, "/RESQML/0708f347-1ee5-41f6-8dcd-1521f9a133a0/ContinuousPropValues");
    }
}
