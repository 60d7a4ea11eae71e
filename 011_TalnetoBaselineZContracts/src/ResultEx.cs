/*
 * Chains asynchronous steps that return results. Each overload awaits the previous task and, if it
 * Failed, returns that failure unchanged without calling next. Otherwise it calls next, passing
 * the successful value or the two parts of a tuple value where the overload takes them. Only codes
 * of 300 and above stop the chain, so Nothing (0) and Cancelled (-1) let the next step run.
 * Returns of a different result type go through the implicit conversions in Result<T>.
 */
namespace Talneto.BaselineZ.Contracts
{
    public static class ResultEx
    {
        public static async Task<Result> ThenAsync(this Task<Result> task, Func<Task<Result>> next)
        {
            var result = await task;
            if (result.Failed) return result;
            return await next();
        }

        public static async Task<Result<T>> ThenAsync<T>(this Task<Result<T>> task, Func<Task<Result<T>>> next)
        {
            var result = await task;
            if (result.Failed) return result;
            return await next();
        }

        public static async Task<Result<TOut>> ThenAsync<TOut>(this Task<Result> task, Func<Task<Result<TOut>>> next)
        {
            var result = await task;
            // The failed plain Result converts implicitly to Result<TOut> as its Inner. It cannot
            // be an ObjectResult here, because an ObjectResult has status 200.
            if (result.Failed) return result;
            return await next();
        }

        public static async Task<Result> ThenAsync<TDontCare>(this Task<Result<TDontCare>> task, Func<Task<Result>> next)
        {
            var result = await task;
            // Inner is the plain failure, so the value type is dropped from the returned result.
            if (result.Failed) return result.Inner;
            return await next();
        }

        public static async Task<Result<TOut>> ThenAsync<TDontCare, TOut>(this Task<Result<TDontCare>> task, Func<Task<Result<TOut>>> next)
        {
            var result = await task;
            if (result.Failed) return result.Inner;
            return await next();
        }

        /// <summary>
        /// The deconstruction yields the Inner result and the value, so Failed here checks the
        /// Inner code.
        /// </summary>
        public static async Task<Result> ThenAsync<TIn>(this Task<Result<TIn>> task, Func<TIn, Task<Result>> next)
        {
            (var result, var value) = await task;
            if (result.Failed) return result;
            return await next(value);
        }

        public static async Task<Result<TOut>> ThenAsync<TIn, TOut>(this Task<Result<TIn>> task, Func<TIn, Task<Result<TOut>>> next)
        {
            (var result, var value) = await task;
            // Here result is the Inner Result, which the implicit operator wraps as a Result<TOut>
            // carrying that failure.
            if (result.Failed) return result;
            return await next(value);
        }

        public static async Task<Result<TOut>> ThenAsync<TIn, TOut>(this Task<Result<TIn>> task, Func<TIn, Task<TOut>> next)
        {
            (var result, var value) = await task;
            if (result.Failed) return result;
            // next produces a bare TOut, which the implicit operator wraps with Inner set to
            // Success.
            return await next(value);
        }

        /// <summary>
        /// The tuple value is split into its two parts and passed to next as separate arguments.
        /// </summary>
        public static async Task<Result<TOut>> ThenAsync<T1, T2, TOut>(this Task<Result<(T1, T2)>> task, Func<T1, T2, Task<Result<TOut>>> next)
        {
            (var result, (var t1, var t2)) = await task;
            if (result.Failed) return result;
            return await next(t1, t2);
        }

        public static async Task<Result> ThenAsync<T1, T2>(this Task<Result<(T1, T2)>> task, Func<T1, T2, Task<Result>> next)
        {
            (var result, (var t1, var t2)) = await task;
            if (result.Failed) return result;
            return await next(t1, t2);
        }
    }
}
