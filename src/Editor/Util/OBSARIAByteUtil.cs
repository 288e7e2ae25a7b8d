using System;
using System.Linq;
using System.Text;

namespace WELVIVIK.Editor.Util
{
    public static class OBSARIAByteUtil
    {

        /// <summary>
        /// Converts the bytes to a hex string.
        /// </summary>
        /// <returns>The bytes to hex string.</returns>
        /// <param name="bytes">Bytes.</param>
        public static string BytesToHexString(byte[] bytes)
        {
            // Null and empty input both give "". Other bytes give upper-case pairs, e.g. {0x0A,
            // 0xFF} -> "0AFF".
            if(bytes == null || bytes.Length == 0) return "";
            return BitConverter.ToString(bytes).Replace("-", string.Empty);
        }

        /// <summary>
        /// Converts the hex string to bytes.
        /// </summary>
        /// <returns>The hex string to bytes.</returns>
        /// <param name="hexString">Hex string.</param>
        public static byte[] HexStringToBytes(string hexString)
        {
            // Only spaces are stripped, so "0A FF" -> {0x0A, 0xFF}. An odd length makes the last
            // Substring throw, and null input throws.
            hexString = hexString.Replace(" ", "");
            return Enumerable.Range(0, hexString.Length)
                .Where(x => x % 2 == 0)
                .Select(x => Convert.ToByte(hexString.Substring(x, 2), 16))
                .ToArray();
        }

        /// <summary>
        /// Converts the bytes to a decode string by utf8.
        /// </summary>
        /// <returns>The to string.</returns>
        /// <param name="bytes">Bytes.</param>
        public static string BytesToString(byte[] bytes)
        {
            // Null input throws. Invalid UTF-8 sequences become replacement characters.
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Converts the string to a byte array by utf8.
        /// </summary>
        /// <returns>The bytes.</returns>
        /// <param name="str">String.</param>
        public static byte[] StringToBytes(string str)
        {
            // Null input throws.
            return Encoding.UTF8.GetBytes(str);
        }
    }
}
