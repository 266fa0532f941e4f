/*
 * Checks that generated keys are 16 bytes long and that hex text of either case converts to bytes.
 * Bytes convert back as upper-case hex, so a generated key survives the round trip.
 */
using Google.Protobuf;
using org.ElvoMex.Tools;
using Xunit;

namespace Tests
{
    public class KeyGenUtilsTests
    {
        [Fact]
        public void GeneratedKeyIsSixteenBytesAndHexRoundTrips()
        {
            Assert.Equal(16, KeyGenUtils.GenerateKey().Length);
            var bytes = "0aFF".StringToByteArray();
            Assert.Equal(new byte[] { 0x0A, 0xFF }, bytes);
            Assert.Equal("0AFF", ByteString.CopyFrom(bytes).ToKeyString());
            var key = ByteString.CopyFrom(KeyGenUtils.GenerateKey());
            Assert.Equal(key, ByteString.CopyFrom(key.ToKeyString().StringToByteArray()));
        }
    }
}
