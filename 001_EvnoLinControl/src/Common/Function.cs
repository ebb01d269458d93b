/*
 * String helpers: a hex MD5 digest and a truncation that measures width in bytes for display.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace EvnoLin.Common
{
    /// <summary>
    /// Function 类
    ///
    /// 类说明 常用函数
    /// </summary>
    public class Function
    {
        /// <summary>
        /// 32 位小写 MD5
        /// </summary>
        public static string GetMD5(string s)
        {
            using (MD5 md5 = MD5.Create())
            {
                // A null input hashes like the empty string, and the 16-byte digest becomes 32 hex
                // characters.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(s ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// 按字节长度截取（汉字算 2 个），截断时末尾加 "..."
        /// </summary>
        public static string CutString(string s, int length)
        {
            if (string.IsNullOrEmpty(s)) return "";
            int bytes = 0;
            for (int i = 0; i < s.Length; i++)
            {
                bytes += s[i] > 127 ? 2 : 1;
                // The cut keeps only the characters before the one that overflowed: "ab中文" with
                // length 4 counts 1, 2, 4, 6 and returns "ab中...", so the suffix goes beyond
                // length.
                if (bytes > length) return s.Substring(0, i) + "...";
            }
            return s;
        }
    }
}
