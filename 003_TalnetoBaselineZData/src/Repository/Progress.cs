namespace Talneto.BaselineZ.Data.Repository
{
    /// <summary>
    /// How far a pull or push has come: Current of Total objects transferred.
    /// </summary>
    public sealed class Progress
    {
        public long Current { get; set; }

        public long Total { get; set; }
    }
}
