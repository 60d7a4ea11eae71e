namespace Talneto.BaselineZ.Client.Data.Query
{
    using System;

    /// <summary>
    /// A typed model id; two are equal when their ids are
    /// </summary>
    public sealed class ModelId<T> : IIdentifiable<T>, IEquatable<ModelId<T>>
        where T : IIdentifiable
    {
        public ModelId(string id)
        {
            Id = id;
        }

        public string Id { get; }

        public bool Equals(ModelId<T> other) => other != null && Id == other.Id;

        public override bool Equals(object obj) => obj is ModelId<T> other && Equals(other);

        public override int GetHashCode() => Id?.GetHashCode() ?? 0;

        public override string ToString() => Id;
    }
}
