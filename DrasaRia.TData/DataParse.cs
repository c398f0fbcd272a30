/*
 * Extension methods that turn database or UI values into int, decimal or DateTime, falling back to
 * 0 or DateTime.MinValue when the value is null, DBNull or unparseable. A value that already has
 * the target type is returned as it is. Anything else is parsed from its trimmed ToString text
 * using the invariant culture.
 */
using System;
using System.Globalization;

namespace DrasaRia.TData
{
    /// <summary>
    /// 数据转换(转换失败返回默认值,不抛异常)
    /// </summary>
    public static class DataParse
    {
        #region 转换为int
        public static int GetInt(this object value)
        {
            if (value == null || value == DBNull.Value) return 0;
            if (value is int) return (int)value;
            decimal d;
            // The text is parsed as a decimal first, so "12.9" gives 12 and "-12.9" gives -12
            // through truncation. NumberStyles.Any also accepts thousands separators and
            // exponents, so "1,234" gives 1234 and "1e3" gives 1000.
            if (decimal.TryParse(value.ToString().Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                return (int)Math.Truncate(d);
            return 0;
        }
        #endregion

        #region 转换为decimal
        public static decimal GetDecimal(this object value)
        {
            if (value == null || value == DBNull.Value) return 0m;
            if (value is decimal) return (decimal)value;
            decimal d;
            if (decimal.TryParse(value.ToString().Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                return d;
            return 0m;
        }

        /// <summary>
        /// 转换为decimal并四舍五入保留digits位小数
        /// </summary>
        public static decimal GetDecimal(this object value, int digits)
        {
            // AwayFromZero rounds midpoints outward, so 2.345 with 2 digits gives 2.35 and -2.345
            // gives -2.35. The default banker's rounding would give 2.34.
            return Math.Round(GetDecimal(value), digits, MidpointRounding.AwayFromZero);
        }
        #endregion

        #region 转换为DateTime
        public static DateTime GetDateTime(this object value)
        {
            if (value == null || value == DBNull.Value) return DateTime.MinValue;
            if (value is DateTime) return (DateTime)value;
            DateTime dt;
            string s = value.ToString().Trim();
            // The invariant culture is tried first and the current culture second, so both
            // ISO-style text and locally formatted dates parse.
            if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)
                || DateTime.TryParse(s, out dt))
                return dt;
            return DateTime.MinValue;
        }
        #endregion
    }
}
