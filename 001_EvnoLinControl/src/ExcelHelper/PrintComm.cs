/*
 * Formats an amount as fen with the sign dropped, keeping only the lowest eight digits and padding
 * on the left with spaces, so 1234.5 gives "  123450".
 */
using System;

namespace EvnoLin.ExcelHelper
{
    /// <summary>
    /// PrintComm 类
    ///
    /// 类说明 套打金额：按 十万、万、千、百、十、元、角、分 八位排列，高位无数字时为空格
    /// </summary>
    public class PrintComm
    {
        public static string FormatAmount(decimal amount)
        {
            long fen = (long)Math.Round(Math.Abs(amount) * 100, 0, MidpointRounding.AwayFromZero);
            string digits = fen.ToString();
            if (digits.Length > 8) digits = digits.Substring(digits.Length - 8);
            return digits.PadLeft(8, ' ');
        }
    }
}
