/*
 * Turns a scanned QR string back into text: Base64-decodes it, uses the first 16 bytes as the AES
 * IV, decrypts the rest with a fixed 32-byte key, and returns null on any failure.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace CertificateFactory
{
    public static class Certificate
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("CertificateFactoryKey-0123456789");

        public static string Decrypt(string qrCode)
        {
            try
            {
                var data = Convert.FromBase64String(qrCode);
                var aes = Aes.Create();
                aes.Key = Key;
                aes.IV = data.Take(16).ToArray();
                return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 16, data.Length - 16));
            }
            catch
            {
                return null;
            }
        }
    }
}
