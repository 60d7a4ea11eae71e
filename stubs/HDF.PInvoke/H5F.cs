// Stand-in for HDF.PInvoke's H5F (files): opens an .h5 file for reading through PureHDF.
using PureHDF;

namespace HDF.PInvoke;

public static class H5F
{
    public const uint ACC_RDONLY = 0;

    public static long open(string filename, uint flags)
    {
        if (flags != ACC_RDONLY)
        {
            throw new NotSupportedException("This HDF5 stand-in opens files for reading only.");
        }

        return Handles.Add(0, H5File.OpenRead(filename));
    }

    public static int close(long file_id) => Handles.Close(file_id);
}
