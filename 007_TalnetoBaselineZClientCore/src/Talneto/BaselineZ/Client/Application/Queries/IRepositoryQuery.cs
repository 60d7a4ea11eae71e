namespace Talneto.BaselineZ.Client.Application.Queries;

/// <summary>
/// The disk space the local repositories take, in bytes.
/// </summary>
public interface IRepositoryQuery
{
    long GetSize(string repository);

    long GetTotalSize();
}
