/*
 * Lets an object report its own outcome as a Result.
 */
namespace Talneto.BaselineZ.Contracts
{
    public interface IConvertToResult
    {
        Result GetResult();
    }
}
