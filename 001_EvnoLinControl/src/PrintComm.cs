/*
 * Splits the eight-character amount from ExcelHelper.PrintComm into one string per position,
 * spaces included, so 1234.5 gives two blanks and then 1, 2, 3, 4, 5, 0.
 */
using System;

namespace EvnoLin.Control
{
    /// <summary>
    /// PrintComm 类
    ///
    /// 类说明 套打金额：每一位一个元素（十万、万、千、百、十、元、角、分）
    /// </summary>
    public class PrintComm
    {
        public static string[] FormatAmount(decimal amount)
        {
            string s = ExcelHelper.PrintComm.FormatAmount(amount);
            string[] result = new string[s.Length];
            for (int i = 0; i < s.Length; i++) result[i] = s[i].ToString();
            return result;
        }
    }
}
