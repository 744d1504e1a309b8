using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace DORVOLIO
{
    /// <summary>
    /// Conversions and text helpers the services call as extension methods. They live in the
    /// DORVOLIO namespace so every DORVOLIO.* file sees them without a using.
    /// </summary>
    public static class CommonExtensions
    {
        /// <summary>
        /// null, DBNull and text that is no number give 0; text with decimals is cut to its whole part.
        /// </summary>
        public static int ToInt(this object value)
        {
            if (value == null || value is DBNull) return 0;
            if (value is string s)
            {
                s = s.Trim();
                if (int.TryParse(s, out var i)) return i;
                return decimal.TryParse(s, out var d) ? (int)d : 0;
            }
            try { return Convert.ToInt32(value); } catch { return 0; }
        }

        public static long ToInt64(this Enum value) => Convert.ToInt64(value);

        public static decimal ToDecimal(this string value) =>
            decimal.TryParse(value?.Trim(), out var d) ? d : 0m;

        public static double ToDbl(this object value)
        {
            if (value == null || value is DBNull) return 0d;
            try { return Convert.ToDouble(value); } catch { return 0d; }
        }

        /// <summary>
        /// "true"/"false" or a number (non-zero is true); anything else gives null.
        /// </summary>
        public static bool? ToBool(this object value)
        {
            if (value == null || value is DBNull) return null;
            if (value is bool b) return b;
            var s = value.ToString().Trim();
            if (bool.TryParse(s, out var r)) return r;
            if (decimal.TryParse(s, out var d)) return d != 0;
            return null;
        }

        /// <summary>
        /// Like ToBool, with defaultValue where the value says neither true nor false.
        /// </summary>
        public static bool ToBooldefaultFalse(this object value, bool defaultValue = false) =>
            value.ToBool() ?? defaultValue;

        public static bool IsNumeric(this string value) => Tools.IsNumeric(value);

        public static bool IsNum(this object value) =>
            value != null && decimal.TryParse(value.ToString().Trim(), out _);

        public static bool IsNullPlus(this string value) => string.IsNullOrWhiteSpace(value);

        public static string ToStringDate(this DateTime value) => value.ToString("yyyy-MM-dd");

        public static DateTime FirstSecond(this DateTime value) => value.Date;

        public static DateTime LastSecond(this DateTime value) => value.Date.AddDays(1).AddSeconds(-1);

        /// <summary>
        /// The Chinese text under a Chinese UI culture, the other text under any other culture.
        /// </summary>
        public static string ToI18n(this string chinese, string other) =>
            CultureInfo.CurrentUICulture.Name.StartsWith("zh", StringComparison.OrdinalIgnoreCase) ? chinese : other;

        /// <summary>
        /// Right-aligned number with the given decimals in a column of the given width (ticket lines).
        /// </summary>
        public static string Format2Num(this object value, int width, int decimals) =>
            (value == null || value is DBNull ? 0m : Convert.ToDecimal(value)).ToString("F" + decimals).PadLeft(width);

        public static decimal ToMyNumberFormat(this decimal? value) => value.GetValueOrDefault();

        public static decimal ToMyNumberFormat(this decimal value) => value;

        public static decimal ToMyNumberFormat4(this decimal value) => Math.Round(value, 4, MidpointRounding.AwayFromZero);

        /// <summary>
        /// Text whose GB2312 bytes were read as Latin-1 (old databases) back to Chinese.
        /// </summary>
        public static string Latin1ToGB2312(this string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            return Encoding.GetEncoding("GB2312").GetString(Encoding.Latin1.GetBytes(value));
        }

        /// <summary>
        /// The [Description] text of the member, or its name.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var name = value.ToString();
            var field = value.GetType().GetField(name);
            return field?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? name;
        }

        public static string GetEnumName(this Enum value) => Enum.GetName(value.GetType(), value) ?? value.ToString();
    }
}
