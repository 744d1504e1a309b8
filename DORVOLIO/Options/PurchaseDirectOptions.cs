/*
 * Mutable holder of flags, counters and strings for a direct purchase import, with no logic of its
 * own. Every member is an auto-property, so the object only carries state between whichever code
 * sets and reads it. Apart from two strings, everything starts at its type default: false, 0, or
 * null for the remaining strings and the array.
 */
namespace DORVOLIO.Options
{
    /// <summary>
    /// 直接进货选项
    /// </summary>
    public class PurchaseDirectOptions
    {
        /// <summary>
        /// 正在导入状态
        /// </summary>
        public bool IsBusy { get; set; }

        public int Real_Recores { get; set; }

        public int Add_Recores { get; set; }

        public int Update_Recores { get; set; }

        /// <summary>
        /// Starts as "product" rather than null, so reading it before any assignment yields that
        /// value.
        /// </summary>
        public string ImpSQLFormat { get; set; } = "product";

        public bool AllUpdate { get; set; }

        public bool AllStone { get; set; }

        public bool NoAskRepeat { get; set; }

        public bool Editadd { get; set; }
        public bool Stop_update { get; set; }
        public bool Stop1 { get; set; }

        public bool Load_ok { get; set; }

        public bool EditIng { get; set; }

        public bool SetPic { get; set; }

        public bool Temp_DirectImportFormatCheck { get; set; }

        public bool NoCheckProductDatas { get; set; }
        public bool Mouse { get; set; }
        public int Step1 { get; set; }

        public int SplitValue { get; set; }

        public string Save_to_local_Format { get; set; }

        public string Text2 { get; set; }

        public string IsLive { get; set; }

        public string[] Fields2 { get; set; }

        public int AsmP1is14 { get; set; }

        /// <summary>
        /// Starts empty rather than null, so it can be appended to or compared without a null
        /// check.
        /// </summary>
        public string CommandTextOrderFormSearchProductWhere { get; set; } = "";

        public decimal Sales_profit_rate { get; set; }

        public int 最后一个列 { get; set; }
    }
}
