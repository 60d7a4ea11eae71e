namespace Talneto.BaselineZ.Formats.Application.Resqml.Services.v201.Readers;

public interface IResqmlReaderV201
{
    /// <summary>
    /// Reads the package and makes it the repository's open store.
    /// </summary>
    IResqmlStoreV201 Open(string file);
}
