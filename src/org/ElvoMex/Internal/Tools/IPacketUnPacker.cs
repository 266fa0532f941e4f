using System;
using Google.Protobuf;

namespace org.ElvoMex.Internal.Tools
{
    /// <summary>
    /// Turns the bytes a transport received into a message.
    /// </summary>
    public interface IPacketUnPacker<T> where T : IMessage<T>, new()
    {
        T Unpack(ArraySegment<byte> data);
    }
}
