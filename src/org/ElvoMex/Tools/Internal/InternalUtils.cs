/*
 * Transaction ids and gzip helpers for protobuf byte strings.
 */
using System;
using System.IO;
using System.IO.Compression;
using Google.Protobuf;

namespace org.ElvoMex.Tools.Internal
{
    public static class InternalUtils
    {
        /// <summary>
        /// A new transaction id: the 16 bytes of a Guid.
        /// </summary>
        public static ByteString CreateTrx() => ByteString.CopyFrom(Guid.NewGuid().ToByteArray());

        /// <summary>
        /// A given id is kept, but a null or empty one is replaced by a fresh one.
        /// </summary>
        public static ByteString CheckAndGetTrx(ByteString trx) => trx == null || trx.IsEmpty ? CreateTrx() : trx;

        public static byte[] Compress(ByteString data)
        {
            using var result = new MemoryStream();
            // The inner using disposes the gzip stream before ToArray, which writes its final
            // block and footer; reading earlier would give incomplete data.
            using (var gz = new GZipStream(result, CompressionLevel.Fastest))
                data.WriteTo(gz);
            return result.ToArray();
        }

        public static byte[] Decompress(ByteString data)
        {
            using var result = new MemoryStream();
            using (var gz = new GZipStream(new MemoryStream(data.ToByteArray()), CompressionMode.Decompress))
                gz.CopyTo(result);
            return result.ToArray();
        }
    }
}
