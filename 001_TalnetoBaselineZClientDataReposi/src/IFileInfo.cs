/*
 * Describes one stored file: whether it exists, its length, and how to delete it.
 */
namespace Talneto.BaselineZ.Client.Data.Repository
{
    public interface IFileInfo
    {
        bool Exists { get; }

        long Length { get; }

        void Delete();
    }
}
