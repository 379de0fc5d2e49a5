// Replacement for the maker's absent EncryptionLib library: string encryption for stored secrets
// (file passwords, stored keys). AES-256 with a fixed application key, a random IV per text, Base64 out.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace EncryptionLib
{
    public static class CryptoString
    {
        private static readonly byte[] Salt = Encoding.ASCII.GetBytes("PeldeNex.Contrats.CryptoString");

        private static Aes NewAes()
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes("PeldeNex-Contrats-2.0-AppKey", Salt, 1000))
                aes.Key = kdf.GetBytes(32);
            return aes;
        }

        /// <summary>Encrypts a text; "" stays "".</summary>
        public static string EnCrypt(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            using (Aes aes = NewAes())
            {
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] data = Encoding.UTF8.GetBytes(text);
                        cs.Write(data, 0, data.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>Decrypts a text made by EnCrypt; "" stays "". Throws on a text EnCrypt did not make.</summary>
        public static string UnCrypt(string text)
        {
            if (string.IsNullOrEmpty(text)) return "";
            byte[] all = Convert.FromBase64String(text);
            using (Aes aes = NewAes())
            {
                byte[] iv = new byte[16];
                Array.Copy(all, iv, 16);
                using (ICryptoTransform dec = aes.CreateDecryptor(aes.Key, iv))
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(all, 16, all.Length - 16));
            }
        }
    }
}
