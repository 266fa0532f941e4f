/*
 * Converts protobuf messages to and from byte frames. PacketPacker wraps the serialized message in
 * a PHTTPPacket envelope and gzips the payload when the Compression setting is on and the payload
 * exceeds CompressionSize. PacketUnPacker reverses this, using the packet's own compression flag.
 * SimpleUnPacker reads a bare message with no envelope.
 */
using System;
using org.ElvoMex.Core.Settings;
using org.ElvoMex.Internal.Tools;
using org.ElvoMex.Tools.Internal.Proto.PHttp;
using Google.Protobuf;
using org.ElvoMex.Tools.Internal;

namespace org.ElvoMex.Internal.Tools
{
    public class PacketPacker<T> : IPacketPacker<T> where T : IMessage<T>
    {
        /// <summary>
        /// Both settings are read from GlobalModel on every Pack call, so a change applies to the
        /// next message. By default compression is off and the threshold is 1024 bytes.
        /// </summary>
        private bool Compression => GlobalModel.GetBool("Compression", false);
        private int CompressionSize => GlobalModel.GetInt("CompressionSize", 1024);

        public ArraySegment<byte> Pack(T request)
        {
            var pck = new PHTTPPacket
            {
                Payload = request.ToByteString(),
            };
            // The test is strictly greater than: a 1024-byte payload stays plain and a 1025-byte
            // one is compressed. The Compression field tells the receiving side to decompress.
            if (Compression && pck.Payload.Length > CompressionSize)
            {
                pck.Compression = PHTTPCompressionType.Gzip;
                pck.Payload = ByteString.CopyFrom(InternalUtils.Compress(pck.Payload));
            }
            var secured = CryptoEncode(pck);
            var size = secured.CalculateSize();
            // The array is sized exactly to the serialized packet, so the returned segment covers
            // all of it.
            var data = new byte[size];
            secured.WriteTo(data);
            return new ArraySegment<byte>(data, 0, size);
        }

        private PHTTPPacket CryptoEncode(PHTTPPacket pck)
        {
            return pck;
        }
    }

    public class PacketUnPacker<T> : IPacketUnPacker<T> where T : IMessage<T>, new()
    {
        private PHTTPPacket CryptoDecode(PHTTPPacket pck)
        {
            return pck;
        }

        public T Unpack(ArraySegment<byte> data)
        {
            var pck = CryptoDecode(PHTTPPacket.Parser.ParseFrom(data.Array, data.Offset, data.Count));
            var res = new T();
            // Only the Gzip flag triggers decompression; any other value is merged as plain bytes.
            if (pck.Compression == PHTTPCompressionType.Gzip)
            {
                res.MergeFrom(InternalUtils.Decompress(pck.Payload));
            }
            else
            {
                res.MergeFrom(pck.Payload);
            }
            return res;
        }
    }

    public partial class SimplePacker<T> : IPacketPacker<T> where T : IMessage<T>, new()
    {
    }

    public class SimpleUnPacker<T> : IPacketUnPacker<T> where T : IMessage<T>, new()
    {
        /// <summary>
        /// Merges the raw bytes straight into a new message, for peers that send no envelope.
        /// </summary>
        public T Unpack(ArraySegment<byte> data)
        {
            var res = new T();
            res.MergeFrom(data.Array, data.Offset, data.Count);
            return res;
        }
    }
}
