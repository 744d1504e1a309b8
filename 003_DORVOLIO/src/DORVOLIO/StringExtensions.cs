using System;

namespace DORVOLIO
{
    public static class StringExtensions
    {
        public static string CleanOPOS(this string OPOS_string) =>
            OPOS_string.Replace("|N", "").Replace("|2C", "").Replace("|bC", "").Replace("|2rC", "")
                       .Replace("|cA", "").Replace("|1C", "").Replace("|2C", "");
    };
};
