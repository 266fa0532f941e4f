/*
 * Checks that PacketPacker wraps a protobuf message in a PHTTPPacket envelope. The payload is
 * gzipped only when GlobalModel's Compression flag is on and the message is above CompressionSize,
 * and PacketUnPacker restores it either way. A second test checks that SimplePacker writes just
 * the message bytes. GlobalModel settings are shared, so finally puts them back.
 */
using System;
using System.Linq;
using Google.Protobuf;
using org.ElvoMex.Core.Settings;
using org.ElvoMex.Internal.Tools;
using org.ElvoMex.Tools.Internal.Proto.PHttp;
using ZalmeNo.Internal.Proto.Stellar;
using Xunit;

namespace Tests
{
    public class PacketPackerTests
    {
        /// <summary>
        /// Each 12345 is a 2-byte varint, so 200 entries make a payload of about 400 bytes, above
        /// the 100 threshold, while 5 entries stay far below it.
        /// </summary>
        private static PClientResponse Response(int historySize) => new PClientResponse
        {
            Trx = ByteString.CopyFromUtf8("trx"),
            Pilot = new PPilotGameResponse { History = { Enumerable.Repeat(12345L, historySize) } }
        };

        [Fact]
        public void PacketsAreGzippedAboveTheSizeWhenCompressionIsOnAndUnpackBack()
        {
            var packer = new PacketPacker<PClientResponse>();
            var unpacker = new PacketUnPacker<PClientResponse>();
            PHTTPPacket Envelope(ArraySegment<byte> data) => PHTTPPacket.Parser.ParseFrom(data.Array, data.Offset, data.Count);
            try
            {
                GlobalModel.Set("Compression", true);
                GlobalModel.Set("CompressionSize", 100);
                foreach (var (message, compression) in new[] { (Response(200), PHTTPCompressionType.Gzip), (Response(5), PHTTPCompressionType.None) })
                {
                    var packed = packer.Pack(message);
                    Assert.Equal(compression, Envelope(packed).Compression);
                    Assert.Equal(message, unpacker.Unpack(packed));
                }
                // Two hundred equal values compress well, so the gzipped packet is smaller than
                // the raw message.
                Assert.True(packer.Pack(Response(200)).Count < Response(200).CalculateSize());

                GlobalModel.Set("Compression", false);
                // With compression off, even the large message goes into the envelope unchanged.
                Assert.Equal(Response(200).ToByteString(), Envelope(packer.Pack(Response(200))).Payload);
            }
            finally
            {
                // Resets both settings so other tests see compression off with a 1024 threshold.
                GlobalModel.Set("Compression", false);
                GlobalModel.Set("CompressionSize", 1024);
            }
        }

        [Fact]
        public void SimplePackerWritesTheBareMessage()
        {
            var packed = new SimplePacker<PClientResponse>().Pack(Response(3));
            Assert.Equal(Response(3).ToByteArray(), packed.ToArray());
            Assert.Equal(Response(3), new SimpleUnPacker<PClientResponse>().Unpack(packed));
        }
    }
}
