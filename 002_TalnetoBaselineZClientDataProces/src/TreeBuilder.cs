namespace Talneto.BaselineZ.Client.Data.Processing
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using Talneto.BaselineZ.Client.Data.Repository;

    /// <summary>
    /// Tree builder: a named folder of child builders, built into a repository tree. Children that
    /// build to nothing (deleted or empty) are left out.
    /// </summary>
    public class TreeBuilder : IRepositoryTreeBuilder
    {
        #region Implementation

        private readonly List<IRepositoryObjectBuilder> m_children = new List<IRepositoryObjectBuilder>();

        /// <summary>
        /// The last built tree; dropped on every change.
        /// </summary>
        private IRepositoryTree m_tree;

        /// <summary>
        /// Creates new instance of <see cref="TreeBuilder"/>
        /// </summary>
        public TreeBuilder(string name)
        {
            Name = name ?? string.Empty;
        }

        #endregion

        #region IRepositoryObjectBuilder Members

        /// <summary>
        /// Parent object
        /// </summary>
        public IRepositoryTreeBuilder Parent { get; set; }

        /// <summary>
        /// Object hash, known once built
        /// </summary>
        public IHash Hash => m_tree?.Hash;

        /// <summary>
        /// Object name
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Builds repository tree
        /// </summary>
        public async Task<IRepositoryObject> ToObjectAsync()
        {
            if (m_tree == null)
            {
                var children = await Task.WhenAll(m_children.ToList().Select(x => x.ToObjectAsync()));
                m_tree = new RepositoryTree(Name, children.Where(x => x != null));
            }
            return m_tree;
        }

        #endregion

        #region ICollection Members

        public int Count => m_children.Count;

        public bool IsReadOnly => false;

        public void Add(IRepositoryObjectBuilder item)
        {
            item.Parent = this;
            m_children.Add(item);
            Changed();
        }

        public void AddRange(IEnumerable<IRepositoryObjectBuilder> items)
        {
            foreach (var item in items.ToList())
            {
                Add(item);
            }
        }

        public bool Remove(IRepositoryObjectBuilder item)
        {
            var removed = m_children.Remove(item);
            if (removed)
            {
                Changed();
            }
            return removed;
        }

        public void Clear()
        {
            m_children.Clear();
            Changed();
        }

        public bool Contains(IRepositoryObjectBuilder item) => m_children.Contains(item);

        public void CopyTo(IRepositoryObjectBuilder[] array, int arrayIndex) => m_children.CopyTo(array, arrayIndex);

        public IEnumerator<IRepositoryObjectBuilder> GetEnumerator() => m_children.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        #endregion

        #region Helpers

        /// <summary>
        /// A change drops the built tree here and in every parent.
        /// </summary>
        private void Changed()
        {
            m_tree = null;
            (Parent as TreeBuilder)?.Changed();
        }

        #endregion
    }
}
