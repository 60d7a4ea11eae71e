using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Talneto.BaselineZ.Data;
using Talneto.BaselineZ.Data.Repository;

namespace Talneto.BaselineZ.Client.Data.Repository
{
    public static class RepositoryContentExtensions
    {
        public static Task<byte[]> ReadAsByteArrayAsync(this RepositoryContent content)
        {
            return Task.FromResult(content.Data);
        }

        /// <summary>
        /// The bytes of the given ranges one after the other (End inclusive, as in HTTP); all of
        /// them when no range is given.
        /// </summary>
        internal static byte[] Slice(this byte[] data, IReadOnlyCollection<ContentRange> ranges)
        {
            if (ranges == null || ranges.Count == 0)
            {
                return data;
            }
            return ranges.SelectMany(x => data.Skip((int)x.Start).Take((int)(x.End - x.Start + 1))).ToArray();
        }
    }
}
