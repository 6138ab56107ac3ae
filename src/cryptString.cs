/*
 * Turns text into Base64 AES ciphertext and back, with the key and IV both drawn from one PBKDF2
 * stream over the key string and a fixed salt. The same key string therefore yields the same key
 * and IV on every call, which is what lets DecryptString undo EncryptString.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Screen_Capture
{
    /// <summary>
    /// 文字列の暗号化と復号化 (AES、鍵は鍵文字列から生成、結果は Base64 文字列)
    /// </summary>
    public static class cryptString
    {
        private static readonly byte[] salt = Encoding.UTF8.GetBytes("Screen_Capture");

        //鍵文字列から AES の鍵と IV を作る
        private static Aes createAes(string key)
        {
            Aes aes = Aes.Create();
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(key, salt, 1000);
            // The key takes the first KeySize/8 derived bytes and the IV the next BlockSize/8, for
            // example 32 and then 16 bytes with a 256-bit key; both methods go through here, so
            // they stay in step.
            aes.Key = deriveBytes.GetBytes(aes.KeySize / 8);
            aes.IV = deriveBytes.GetBytes(aes.BlockSize / 8);
            return aes;
        }

        public static string EncryptString(string str, string key)
        {
            byte[] bytesIn = Encoding.UTF8.GetBytes(str);
            using (Aes aes = createAes(key))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytesIn, 0, bytesIn.Length));
            }
        }

        public static string DecryptString(string str, string key)
        {
            byte[] bytesIn = Convert.FromBase64String(str);
            using (Aes aes = createAes(key))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(bytesIn, 0, bytesIn.Length));
            }
        }
    }
}
