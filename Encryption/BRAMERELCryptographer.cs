using System;
using System.Security.Cryptography;
using System.Text;

namespace Encryption
{
    /// <summary>
    /// Encrypts the lines of the settings file (ConfigTools.SaveConfiguration) and decrypts them
    /// (LoadingConfig.GetGonfig, which calls it SCITCryptographer). AES, key and IV derived from Key.
    /// </summary>
    public static class BRAMERELCryptographer
    {
        public static string Key = "";

        public static string Encrypt(string text)
        {
            return Encrypt(text, Key);
        }

        public static string Decrypt(string text)
        {
            using (Aes aes = Create(Key))
            using (ICryptoTransform dec = aes.CreateDecryptor())
            {
                byte[] data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>Encrypts every line of the array in place.</summary>
        public static void EncryptArray(string[] lines, string key)
        {
            for (int i = 0; i < lines.Length; i++)
                lines[i] = Encrypt(lines[i] ?? "", key);
        }

        /// <summary>Returns the plain lines of an array encrypted with Key.</summary>
        public static string[] DecryptArray(string[] lines)
        {
            string[] plain = new string[lines.Length];
            for (int i = 0; i < lines.Length; i++)
                plain[i] = Decrypt(lines[i]);
            return plain;
        }

        private static string Encrypt(string text, string key)
        {
            using (Aes aes = Create(key))
            using (ICryptoTransform enc = aes.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        private static Aes Create(string key)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
                Aes aes = Aes.Create();
                aes.Key = hash;
                byte[] iv = new byte[16];
                Array.Copy(sha.ComputeHash(hash), iv, iv.Length);
                aes.IV = iv;
                return aes;
            }
        }
    }
}
