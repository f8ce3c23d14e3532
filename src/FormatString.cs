/*
 * Converts between byte arrays and hex or Base64 text. The hex pair uses two uppercase digits per
 * byte, and the Base64 pair maps empty input to empty output in both directions.
 */
using System;
using System.Text;

namespace G_codeTool
{
    /// <summary>
    /// 字符串格式转换
    /// </summary>
    public class FormatString
    {
        /// <summary>
        /// 16进制 to 2进制
        /// </summary>
        public static byte[] Hex_16To2(string hexString)
        {
            if (hexString.Length % 2 != 0)
            {
                // An odd-length string is padded on the right, so "ABC" becomes bytes 0xAB and
                // 0xC0.
                hexString += "0";
            }
            byte[] bytes = new byte[hexString.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                // Any non-hex character makes Convert.ToByte throw a FormatException.
                bytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        /// <summary>
        /// 二进制 to 16进制
        /// </summary>
        public static string Hex_2To16(byte[] bytes)
        {
            string returnStr = string.Empty;
            // Output stops after 65535 bytes (130070 characters), so longer arrays are cut short
            // without error. A null array gives an empty string.
            int MaxLength = 65535;
            if (bytes != null)
            {
                StringBuilder sb = new StringBuilder();
                if (bytes.Length < MaxLength)
                    MaxLength = bytes.Length;
                for (int i = 0; i < MaxLength; i++)
                {
                    sb.AppendFormat("{0:X2}", bytes[i]);
                }
                returnStr = sb.ToString();
            }
            return returnStr;
        }


        public static string ToBase64String(byte[] bytes)
        {
            if(bytes.Length == 0)
                return string.Empty;
            return System.Convert.ToBase64String(bytes);
        }

        public static byte[] FromBase64String(string base64String)
        {
            // Null, empty or whitespace-only text gives an empty array instead of throwing.
            if(string.IsNullOrWhiteSpace(base64String))
                return new byte[0];
            return System.Convert.FromBase64String(base64String);
        }

    }
}
