using System;
using System.Linq;
using Google.Protobuf;

namespace org.ElvoMex.Tools
{
    public static class KeyGenUtils
    {
        // Generates a random 16-byte key (GUID)
        public static byte[] GenerateKey()
        {
            // Always 16 bytes.
            return Guid.NewGuid().ToByteArray();
        }

        // Converts a hexadecimal string into a byte array
        public static byte[] StringToByteArray(this string hex)
        {
            // Two hex digits per byte, so "0aFF" gives {0x0A, 0xFF}. An odd-length string makes
            // the final Substring throw.
            return Enumerable.Range(0, hex.Length)
                .Where(x => x % 2 == 0)  // Only take even positions
                .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))  // Convert each pair of hex values into a byte
                .ToArray();
        }

        // Extension method to convert ByteString to a hexadecimal string
        public static string ToKeyString(this ByteString bytes)
        {
            // Uppercase with no separators: {0x0A, 0xFF} gives "0AFF", which StringToByteArray
            // reads back.
            return BitConverter.ToString(bytes.ToByteArray()).Replace("-", "");  // Convert to hex string and remove dashes
        }
    }
}
