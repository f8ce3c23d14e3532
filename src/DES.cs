/*
 * Decrypts DES data in CBC mode with PKCS7 padding, using one fixed IV shared by every call and a
 * key taken from a string's bytes. Ciphertext is written through a CryptoStream into a
 * MemoryStream, which then holds the plaintext.
 */
#define Trace

using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace G_codeTool
{
    /// <summary>
    /// 安全加密算法
    /// </summary>
    public class DES
    {
        //默认密钥向量
        private static byte[] IV = { 0xEF, 0xAB, 0x56, 0x78, 0x90, 0x34, 0xCD, 0x12 };
        /// <summary>
        /// DES64解密
        /// </summary>
        public static byte[] Decrypt(byte[] bytes, string key)
        {
            DESCryptoServiceProvider DES = new DESCryptoServiceProvider();
            // Encoding.Default depends on the platform, and DES needs exactly 8 key bytes, so any
            // other byte count makes the Key setter throw.
            byte[] r = Encoding.Default.GetBytes(key);
            DES.Mode = CipherMode.CBC;
            DES.Padding = PaddingMode.PKCS7;
            DES.IV = IV;
            DES.Key = r;
            using(MemoryStream memoryStream = new MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, DES.CreateDecryptor(DES.Key, DES.IV), CryptoStreamMode.Write))
                {
                    cryptoStream.Write(bytes, 0, bytes.Count());
                    // Decrypts the last block and strips its PKCS7 padding. A wrong key or damaged
                    // data usually throws here.
                    cryptoStream.FlushFinalBlock();
                }
                DES.Dispose();
                // ToArray still returns the contents after the CryptoStream's disposal has closed
                // memoryStream.
                return memoryStream.ToArray();
            }       
        }

    }
}
