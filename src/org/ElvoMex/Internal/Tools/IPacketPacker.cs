using System;
using Google.Protobuf;

namespace org.ElvoMex.Internal.Tools
{
    /// <summary>
    /// Turns a message into the bytes a transport sends.
    /// </summary>
    public interface IPacketPacker<T> where T : IMessage<T>
    {
        ArraySegment<byte> Pack(T request);
    }
}
