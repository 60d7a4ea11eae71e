// Stand-in for the identifiers (hid_t) of HDF.PInvoke: each open file, dataset, dataspace and type
// gets a number that maps to the PureHDF object it stands for. Closing a file closes what was opened
// from it.
using System.Collections.Concurrent;
using PureHDF.VOL.Native;

namespace HDF.PInvoke;

internal static class Handles
{
    private static readonly ConcurrentDictionary<long, (long File, object Target)> s_open = new();
    private static long s_last;

    public static long Add(long file, object target)
    {
        var id = Interlocked.Increment(ref s_last);
        s_open[id] = (file == 0 ? id : file, target);
        return id;
    }

    public static (long File, T Target) Get<T>(long id)
    {
        if (s_open.TryGetValue(id, out var entry) && entry.Target is T target)
        {
            return (entry.File, target);
        }

        throw new ArgumentException($"{id} is no open {typeof(T).Name} identifier.", nameof(id));
    }

    public static int Close(long id)
    {
        if (!s_open.TryRemove(id, out var entry))
        {
            return -1;
        }

        if (entry.Target is NativeFile file)
        {
            foreach (var child in s_open.Where(x => x.Value.File == id).Select(x => x.Key).ToList())
            {
                s_open.TryRemove(child, out _);
            }

            file.Dispose();
        }

        return 0;
    }
}
