/*
 * Serializes an object to JSON, public fields included, and writes it to a file, optionally
 * encrypted with AES-CBC. Load must get the same crypto flag as Save, because an encrypted file
 * starts with the IV, not with JSON.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace org.ElvoMex.Tools.Internal
{
    /// <summary>
    /// Keeps an object in a file as JSON, AES-encrypted when asked.
    /// </summary>
    public static class DataSaver
    {
        /// <summary>
        /// A SHA-256 hash is 32 bytes, so the cipher runs as AES-256 with the same key on every
        /// run.
        /// </summary>
        private static readonly byte[] Key = SHA256.HashData(Encoding.UTF8.GetBytes("org.ElvoMex.DataSaver"));
        private static readonly JsonSerializerOptions Options = new JsonSerializerOptions { IncludeFields = true };

        public static string CombineEndPoint(string folder, string file) => Path.Combine(folder, file);

        public static bool IsExists(string path) => File.Exists(path);

        public static void Remove(string path)
        {
            if (File.Exists(path))
                File.Delete(path);
        }

        public static void Save<T>(T data, string path, bool crypto)
        {
            var bytes = JsonSerializer.SerializeToUtf8Bytes(data, Options);
            var folder = Path.GetDirectoryName(path);
            // A bare file name has no folder, so no directory is created.
            if (!string.IsNullOrEmpty(folder))
                Directory.CreateDirectory(folder);
            File.WriteAllBytes(path, crypto ? Encrypt(bytes) : bytes);
        }

        public static T Load<T>(string path, bool crypto)
        {
            var bytes = File.ReadAllBytes(path);
            return JsonSerializer.Deserialize<T>(crypto ? Decrypt(bytes) : bytes, Options);
        }

        private static byte[] Encrypt(byte[] data)
        {
            using var aes = Aes.Create();
            aes.Key = Key;
            // Each save gets a fresh random IV, stored as the file's first 16 bytes. CBC pads to
            // whole 16-byte blocks, so 20 bytes of JSON make a 48-byte file.
            aes.GenerateIV();
            var encrypted = aes.EncryptCbc(data, aes.IV);
            var result = new byte[aes.IV.Length + encrypted.Length];
            aes.IV.CopyTo(result, 0);
            encrypted.CopyTo(result, aes.IV.Length);
            return result;
        }

        private static byte[] Decrypt(byte[] data)
        {
            using var aes = Aes.Create();
            aes.Key = Key;
            // The first 16 bytes are the IV and the rest is the ciphertext.
            return aes.DecryptCbc(data.AsSpan(16), data.AsSpan(0, 16));
        }
    }
}
