/*
 * Results<T> pairs a sequence with an Inner status Result and enumerates directly over that
 * sequence. Implicit conversions accept a single item, an array, a Result<IEnumerable<T>> or a
 * plain Result. GetResult wraps successful values in an ObjectResult, which the plain-Result
 * conversion turns back into a Results<T>.
 */
using System.Collections;

namespace Talneto.BaselineZ.Contracts
{
    public record Results<T> : IConvertToResult, IEnumerable<T>
    {
        public Results(IEnumerable<T> values) =>
            Values = values;
        public Results(Result result) =>
            Inner = result;

        /// <summary>
        /// A Results&lt;T&gt; built from a failure keeps this empty default, so enumerating it
        /// yields nothing.
        /// </summary>
        public IEnumerable<T> Values { get; init; } = Enumerable.Empty<T>();
        public Result Inner { get; init; } = Result.Success;
        public bool Failed => Inner.Failed;

        /// <summary>
        /// A single item becomes a one-element array.
        /// </summary>
        public static implicit operator Results<T>(T value) => new Results<T>(new[] { value });
        public static implicit operator Results<T>(T[] values) => new Results<T>((IEnumerable<T>)values);
        public static implicit operator Results<T>(Result<IEnumerable<T>> result) => result.Failed switch
        {
            false => new Results<T>(result.Value!),
            true => new Results<T>(result.Inner),
        };

        /// <summary>
        /// The ObjectResult value is cast to IEnumerable&lt;T&gt;, which matches what GetResult
        /// stores for a successful Results&lt;T&gt;.
        /// </summary>
        public static implicit operator Results<T>(Result result) => result switch
        {
            ObjectResult ok => new Results<T>((IEnumerable<T>)ok.Value!),
            _ => new Results<T>(result),
        };

        /// <summary>
        /// Each enumeration walks Values again, so a lazy source is evaluated once per enumeration.
        /// </summary>
        public IEnumerator<T> GetEnumerator()
        {
            foreach (var value in Values)
                yield return value;
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        Result IConvertToResult.GetResult() => Failed switch
        {
            false => new ObjectResult(Values),
            true => Inner
        };

        public void Deconstruct(out Result result, out IEnumerable<T> values)
        {
            result = Inner;
            values = Values!;
        }
    }
}
