/*
 * Tracks the running minimum and maximum of added values, and skips any value equal to the
 * Undefined sentinel.
 */
using System.Collections.Generic;

namespace Talneto.BaselineZ.Data.Geometry;

public sealed class Range<T>
{
    private static readonly T Undefined = OutOfRange<T>.Undefined;

    private static readonly Comparer<T> Comparer = Comparer<T>.Default;

    public T Minimum { get; private set; } = OutOfRange<T>.MaxValue;

    public T Maximum { get; private set; } = OutOfRange<T>.MinValue;

    public void Add(T value)
    {
        if (Comparer.Compare(value, Undefined) == 0) return;

        // The bounds start at opposite extremes, so a first value such as 5 sets both Minimum and
        // Maximum.
        if (Comparer.Compare(value, Minimum) < 0) Minimum = value;

        if (Comparer.Compare(value, Maximum) > 0) Maximum = value;
    }
}
