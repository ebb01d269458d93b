/*
 * Converts amounts to Chinese uppercase currency text. ChangeChinese splits the rounded absolute
 * value into yuan and fen, and IntegerPart spells the yuan in four-digit groups with group
 * suffixes and inserted zeros. The jiao and fen digits are then appended from the same Digits
 * table.
 */
using System;

namespace EvnoLin.Common
{
    /// <summary>
    /// NumToChinese 类
    ///
    /// 类说明 金额转中文大写
    /// </summary>
    public class NumToChinese
    {
        private const string Digits = "零壹贰叁肆伍陆柒捌玖";
        private static readonly string[] Units = { "", "拾", "佰", "仟" };
        private static readonly string[] Groups = { "", "万", "亿", "万亿" };

        /// <summary>
        /// 一位数字转大写，非数字为空
        /// </summary>
        public static string ChangeChineseSingle(string digit)
        {
            if (string.IsNullOrEmpty(digit) || digit.Length != 1 || !char.IsDigit(digit[0])) return "";
            return Digits[digit[0] - '0'].ToString();
        }

        /// <summary>
        /// 金额转大写，如 1203.5 为 "壹仟贰佰零叁元伍角"；空或无法转换时为空
        /// </summary>
        public static string ChangeChinese(string amount)
        {
            decimal value;
            if (!decimal.TryParse(amount, out value)) return "";
            string sign = value < 0 ? "负" : "";
            // Math.Round on a decimal rounds half to even, so 1.005 becomes 1.00 and yields no
            // fen.
            value = Math.Round(Math.Abs(value), 2);
            long yuan = (long)Math.Floor(value);
            int fen = (int)Math.Round((value - yuan) * 100);
            string result = IntegerPart(yuan);
            if (result != "") result += "元";
            int jiao = fen / 10;
            fen %= 10;
            // A whole amount ends with 整, and zero gives 零元整.
            if (jiao == 0 && fen == 0) return sign + (result == "" ? "零元" : result) + "整";
            if (jiao > 0) result += Digits[jiao] + "角";
            else if (result != "") result += "零";
            if (fen > 0) result += Digits[fen] + "分";
            return sign + result;
        }

        private static string IntegerPart(long n)
        {
            if (n == 0) return "";
            string result = "";
            int group = 0;
            bool zero = false;
            while (n > 0)
            {
                int part = (int)(n % 10000);
                n /= 10000;
                string text = "";
                bool partZero = false;
                for (int i = 0; i < 4; i++)
                {
                    int d = (int)(part / Math.Pow(10, 3 - i)) % 10;
                    // A zero digit only marks a pending 零 once a higher digit was written, so 0012
                    // gets no leading zero and 1200 gets no trailing one.
                    if (d == 0) { partZero = text != ""; continue; }
                    if (partZero) { text += "零"; partZero = false; }
                    text += Digits[d] + Units[3 - i];
                }
                if (part > 0)
                {
                    if (zero && result != "") result = "零" + result;
                    result = text + Groups[group] + result;
                    // A group below 1000 lacks its thousands digit, so the next higher group needs
                    // a 零 after it: 10001 gives 壹万零壹.
                    zero = part < 1000;
                }
                else if (result != "")
                {
                    // A group that is all zeros between written groups also forces the 零:
                    // 100000001 gives 壹亿零壹.
                    zero = true;
                }
                group++;
            }
            return result;
        }
    }
}
