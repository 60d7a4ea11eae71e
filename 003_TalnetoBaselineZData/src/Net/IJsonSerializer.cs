using System;

namespace Talneto.BaselineZ.Data.Net
{
    /// <summary>
    /// Turns objects into UTF-8 JSON bytes and back.
    /// </summary>
    public interface IJsonSerializer
    {
        byte[] Serialize(object value);

        object Deserialize(Type type, byte[] content);
    }
}
