using Talneto.BaselineZ.Client.Application.Formats;
using Talneto.BaselineZ.Client.UI.Modules;

namespace Talneto.BaselineZ.Client.UI.Commands;

/// <summary>
/// A data reader command that opens the files of a format reader.
/// </summary>
public interface IOpenFormatCommand : IDataReaderCommand, IModuleScoped
{
    IFormatReader Format { get; }
}
