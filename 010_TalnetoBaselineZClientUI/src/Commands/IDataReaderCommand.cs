namespace Talneto.BaselineZ.Client.UI.Commands;

/// <summary>
/// A select command that reads a kind of data from files.
/// </summary>
public interface IDataReaderCommand : ISelectCommand
{
    /// <summary>The name of the data read, as the toolbar shows it.</summary>
    string DataType { get; }
}
