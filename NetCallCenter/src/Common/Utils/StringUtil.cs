/*
 * Provides reversible DES encryption to Base64 for the parameters sent to MemberService, plus a
 * one-way MD5 hex digest for passwords. EncryptString and DecryptString share one key setup,
 * CreateDes.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace NetCallCenter.Common.Utils
{
    /// <summary>
    /// 字符串加密工具：与 MemberService 交换参数用的 DES 加解密，以及密码的 MD5 摘要
    /// </summary>
    public class StringUtil
    {
        /// <summary>
        /// DES 加密。密钥与向量都取 key 的前 8 个字符（ASCII），结果为 Base64；
        /// null 或空串原样返回空串。
        /// </summary>
        public static string EncryptString(string text, string key)
        {
            // Returning before CreateDes means an empty text never throws, even with a short or
            // null key.
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            using (DESCryptoServiceProvider des = CreateDes(key))
            using (ICryptoTransform encryptor = des.CreateEncryptor())
            {
                // Uses UTF-8 so Chinese text round-trips. The defaults are CBC with PKCS7 padding,
                // so an 11-digit phone number (11 bytes) pads to 16 bytes and then becomes 24
                // Base64 characters.
                byte[] input = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(input, 0, input.Length));
            }
        }

        /// <summary>
        /// DES 解密，EncryptString 的逆运算；密文不是 Base64 或密钥不对时抛出异常。
        /// </summary>
        public static string DecryptString(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            using (DESCryptoServiceProvider des = CreateDes(key))
            using (ICryptoTransform decryptor = des.CreateDecryptor())
            {
                byte[] input = Convert.FromBase64String(text);
                // A wrong key usually fails the padding check with a CryptographicException.
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(input, 0, input.Length));
            }
        }

        /// <summary>
        /// 单向加密（密码用）：UTF-8 字节的 MD5，32 位大写十六进制
        /// </summary>
        public static string Encrypt(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
                // BitConverter gives "AB-CD-…" in uppercase; removing the dashes leaves 32 hex
                // characters for the 16-byte hash. A null text hashes like an empty string.
                return BitConverter.ToString(hash).Replace("-", string.Empty);
            }
        }

        /// <summary>
        /// 以 key 的前 8 个字符作 DES 的密钥和向量
        /// </summary>
        private static DESCryptoServiceProvider CreateDes(string key)
        {
            // Only the first 8 characters count, so keys that differ only after position 8 encrypt
            // identically.
            if (key == null || key.Length < 8)
            {
                throw new ArgumentException("DES key must have at least 8 characters.", "key");
            }
            // ASCII encoding yields one byte per character, giving exactly the 8-byte key that DES
            // requires.
            byte[] keyBytes = Encoding.ASCII.GetBytes(key.Substring(0, 8));
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = keyBytes;
            des.IV = keyBytes;
            return des;
        }
    }
}
