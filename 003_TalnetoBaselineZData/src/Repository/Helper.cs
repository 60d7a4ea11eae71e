using System.IO;

namespace Talneto.BaselineZ.Data.Repository
{
    public static class Helper
    {
        /// <summary>
        /// Objects are spread over sub-folders named by the first two hash digits, so no folder
        /// holds every object: basePath/AB/CDEF...
        /// </summary>
        public static string GetPathByHash(string basePath, HashUnion hash)
        {
            var name = hash.ToHashString();
            return Path.Combine(basePath, name.Substring(0, 2), name.Substring(2));
        }
    }
}
