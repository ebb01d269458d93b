/*
 * Static converters that turn loosely typed values, such as database cells, into string, int,
 * decimal, bool or DateTime, returning a fixed fallback instead of throwing on null, DBNull or
 * text that does not parse.
 */
using System;
using System.Globalization;

namespace EvnoLin.Common
{
    /// <summary>
    /// DataConverter 类
    ///
    /// 类说明 数据类型转换，空值和无法转换的值取默认值
    /// </summary>
    public class DataConverter
    {
        public static string ToString(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            return value.ToString();
        }

        public static int ToInt(object value)
        {
            if (value == null || value == DBNull.Value) return 0;
            if (value is bool) return (bool)value ? 1 : 0;
            int i;
            if (int.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out i)) return i;
            decimal d;
            // Reached for text with a real fraction, which the int parse rejects: "3.7" parses as
            // decimal and the cast truncates toward zero to 3, and "-3.7" gives -3.
            if (decimal.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return (int)d;
            return 0;
        }

        public static decimal ToDecimal(object value)
        {
            if (value == null || value == DBNull.Value) return 0;
            if (value is IConvertible && !(value is string))
            {
                // Non-string primitives convert directly, and any conversion exception, such as
                // from a DateTime, yields 0.
                try { return Convert.ToDecimal(value, CultureInfo.CurrentCulture); } catch (Exception) { return 0; }
            }
            decimal d;
            return decimal.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0;
        }

        public static bool ToBool(object value)
        {
            if (value == null || value == DBNull.Value) return false;
            if (value is bool) return (bool)value;
            string s = value.ToString().Trim();
            bool b;
            if (bool.TryParse(s, out b)) return b;
            // After "true" and "false", only "1" or "是" count as true, so "0", "2" or "否" give
            // false.
            return s == "1" || s == "是";
        }

        /// <summary>
        /// 转为日期，空值或无法转换时为当前日期
        /// </summary>
        public static DateTime ToDateNoNull(object value)
        {
            if (value is DateTime) return (DateTime)value;
            DateTime d;
            // DBNull prints as an empty string, which fails to parse, so DBNull falls back to
            // DateTime.Now just as null does.
            if (value != null && DateTime.TryParse(value.ToString(), out d)) return d;
            return DateTime.Now;
        }
    }
}
