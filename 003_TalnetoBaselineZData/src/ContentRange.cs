namespace Talneto.BaselineZ.Data
{
    /// <summary>
    /// A byte range of stored content, from Start to End.
    /// </summary>
    public readonly struct ContentRange
    {
        public ContentRange(long start, long end)
        {
            Start = start;
            End = end;
        }

        public long Start { get; }

        public long End { get; }
    }
}
