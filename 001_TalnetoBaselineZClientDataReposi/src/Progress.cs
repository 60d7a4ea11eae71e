namespace Talneto.BaselineZ.Client.Data.Repository
{
    /// <summary>
    /// How many of the objects of a pull or push are done.
    /// </summary>
    public readonly struct Progress
    {
        public Progress(long current, long total)
        {
            Current = current;
            Total = total;
        }

        public long Current { get; }

        public long Total { get; }
    }
}
