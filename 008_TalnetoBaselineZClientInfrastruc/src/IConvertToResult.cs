/*
 * Lets an object produce a Result from the shared contracts.
 */
using Talneto.BaselineZ.Contracts;

namespace Talneto.BaselineZ.Client.Infrastructure
{
    public interface IConvertToResult
    {
        Result GetResult();
    }
}
