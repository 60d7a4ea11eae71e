/*
 * Result<T> pairs a value with an Inner status Result, and Failed comes from Inner. Implicit
 * conversions let methods return a T or a plain Result where a Result<T> is expected. GetResult
 * maps success to an ObjectResult and failure to Inner, so a success can cross a plain Result and
 * be converted back.
 */
using System.Diagnostics.CodeAnalysis;

namespace Talneto.BaselineZ.Contracts
{
    public record Result<T> : IConvertToResult
    {
        public Result(T value) =>
            Value = value;
        public Result(Result result) =>
            Inner = result;

        public T Value { get; init; }
        /// <summary>
        /// A result built from a value keeps the Success default, while one built from a Result
        /// leaves Value at its default.
        /// </summary>
        public Result Inner { get; init; } = Result.Success;

        public bool Failed => Inner.Failed;

        public static implicit operator Result<T>(T value) => new Result<T>(value);

        /// <summary>
        /// For an ObjectResult, a value of the wrong type goes through Convert.ChangeType to T or
        /// its underlying nullable type, so a boxed int 5 becomes 5L for Result&lt;long?&gt;. Any
        /// other Result becomes Inner.
        /// </summary>
        public static implicit operator Result<T>(Result result) => result switch
        {
            ObjectResult ok => ok.Value is T typed
                ? new Result<T>(typed)
                : new Result<T>((T)Convert.ChangeType(ok.Value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T))),
            _ => new Result<T>(result)
        };

        Result IConvertToResult.GetResult() => Failed switch
        {
            false => new ObjectResult(Value),
            true => Inner
        };

        public void Deconstruct(out Result result, out T value)
        {
            result = Inner;
            value = Value!;
        }

        public bool TryGetValue([NotNullWhen(true)] out T? value)
        {
            value = Value;
            // This is value equality with Success, so it is true only for status 200 with null
            // message and details; a 200 that carries a message returns false.
            return Inner == Result.Success;
        }
    }
}
