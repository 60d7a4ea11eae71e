using System;
using System.Runtime.InteropServices;
using Google.FlatBuffers;

namespace Talneto.BaselineZ.Data
{
    /// <summary>
    /// The Google.FlatBuffers package is built without ENABLE_SPAN_T, so its Table lacks
    /// __vector_as_span; the generated readers call it through this extension.
    /// </summary>
    public static class TableExtensions
    {
        /// <summary>
        /// An absent vector gives an empty span. The span views the table's buffer, so it is valid
        /// only while that buffer is.
        /// </summary>
        public static Span<T> __vector_as_span<T>(this Table table, int offset, int elementSize) where T : struct
        {
            int o = table.__offset(offset);
            if (o == 0)
            {
                return Span<T>.Empty;
            }

            int pos = table.__vector(o);
            int len = table.__vector_len(o);
            ArraySegment<byte> bytes = table.bb.ToArraySegment(pos, len * elementSize);
            return MemoryMarshal.Cast<byte, T>(bytes.AsSpan());
        }
    }
}
