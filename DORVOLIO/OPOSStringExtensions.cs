namespace DORVOLIO
{
    /// <summary>
    /// 针对 string 类型的扩展方法
    /// </summary>
    public static class OPOSStringExtensions
    {
        /// <summary>
        /// 清除OPOS字符串中的控制码
        /// </summary>
        /// <param name="OPOS_string"></param>
        /// <returns></returns>
        public static string CleanOPOS(this string OPOS_string)
        {
            // Each code is removed as a literal substring. Any control code not listed stays in
            // the text. A null input throws.
            return OPOS_string.Replace("|N", "")  //正常样式
                .Replace("|2C", "")
                .Replace("|bC", "")
                .Replace("|2rC", "")
                .Replace("|cA", "")
                .Replace("|1C", "")
                .Replace("|2C", "");
        }
    }
}
