/*
 * Result carries an HTTP-like status code with an optional message and details, and Failed treats
 * codes of 300 and above as failures. Shared Success, Nothing and Cancelled instances cover the
 * common outcomes. The Errors factories build a fresh Result on each access, which Warning and
 * Error copy before setting text. Equality compares code, message and details through
 * ResultComparer. ObjectResult lets a generic success value travel as a plain Result.
 */
using System.Diagnostics.CodeAnalysis;

namespace Talneto.BaselineZ.Contracts
{
    public class Result : IEquatable<Result>
    {
        public Result(int statusCode) =>
            StatusCode = statusCode;

        /// <summary>
        /// Copies the code, message and details, so an object initializer on the copy leaves the
        /// source unchanged.
        /// </summary>
        protected Result(Result result)
        {
            StatusCode = result.StatusCode;
            Message = result.Message;
            Details = result.Details;
        }

        /// <summary>
        /// These instances are shared, and their init-only properties keep them from being changed
        /// after creation.
        /// </summary>
        public static Result Success { get; } = new Result(200);
        public static Result Nothing { get; } = new Result(0);
        public static Result Cancelled { get; } = new Result(-1);

        public int StatusCode { get; init; }
        public string? Message { get; init; }
        public string? Details { get; init; }

        public bool Failed => StatusCode >= 300;

        public static Result<T> Return<T>(T value) => new Result<T>(value);

        /// <summary>
        /// The warning copies the 304 code, and since 304 is at least 300, Failed reports a warning
        /// as a failure.
        /// </summary>
        public static Result Warning(string message, string? details = null) =>
            new Result(Errors.NoChange) { Message = message, Details = details };

        public static Result Error(string message, string? details = null) =>
            new Result(Errors.BadRequest) { Message = message, Details = details };

        public static class Errors
        {
            public static Result NoChange => new Result(304);
            public static Result BadRequest => new Result(400);
            public static Result Unauthorized => new Result(401);
            public static Result PaymentRequired => new Result(402);
            public static Result Forbidden => new Result(403);
            public static Result NotFound => new Result(404);
            public static Result LicenseExpired => new Result(488);
        }

        /// <summary>
        /// The hash uses only the status code, which is consistent with equality because equal
        /// results always have equal codes.
        /// </summary>
        public override int GetHashCode() => StatusCode;
        public bool Equals(Result? other) => ResultComparer.Default.Equals(this, other);
        /// <summary>
        /// An IConvertToResult is compared through the Result it converts to, so a successful
        /// Result&lt;T&gt; becomes an ObjectResult with status 200 before the comparison.
        /// </summary>
        public override bool Equals(object? obj) => obj switch
            {
                Result result => ResultComparer.Default.Equals(this, result),
                IConvertToResult convertable => ResultComparer.Default.Equals(this, convertable.GetResult()),
                _ => false,
            };

        public static bool operator ==(Result a, Result b) => ReferenceEquals(a, b) || a.Equals(b);
        public static bool operator !=(Result a, Result b) => !ReferenceEquals(a, b) && !a.Equals(b);

        public override string ToString() => $"{StatusCode} - {Message}";
    }

    /// <summary>
    /// ObjectResult copies Success's status 200 and stores an untyped value, which the
    /// Result&lt;T&gt; and Results&lt;T&gt; conversions unpack again.
    /// </summary>
    internal class ObjectResult : Result
    {
        public ObjectResult(object? value) : base(Result.Success)
        {
            Value = value;
        }

        public object? Value { get; init; }
    }
}
