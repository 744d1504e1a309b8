/*
 * A plain data holder with a string, an optional date and an int, and no behavior.
 */
using System;

namespace DORVOLIO
{
    public class 高级功能
    {
        public string 功能 { get; set; }
        public DateTime? 过期日 { get; set; }
        public int 剩余天数 { get; set; }
    }
}
