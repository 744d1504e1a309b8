/*
 * Row model for an order product grid. Only QuantityPerUnit2 carries a display name and an Excel
 * column mapping, and Ignore = true makes MiniExcel skip that column. The other properties are
 * plain values mapped by their own names.
 */
using MiniExcelLibs.Attributes;
using System.ComponentModel;

namespace DORVOLIO.win
{
    public class OrderProductDGV
    {
        /// <summary>
        /// 顺序，务必第10行
        /// </summary>
        [DisplayName("件/箱")]
        [ExcelColumn(Name = "QuantityPerUnit2nd", Ignore = true, Index = 3)]
        public int QuantityPerUnit2 { get; set; }

        /// <summary>
        /// 用于计算NET：10*0.1*1.1=1.1
        /// </summary>
        public decimal ColumnPurchaseTotal { get; set; }

        /// <summary>
        /// 用于EXCEL导出
        /// </summary>
        public decimal ColumnLastPurchasePrice { get; set; }

        public float Tax888 { get; set; }

        public int ColumnCurAlmacen { get; set; }
    }
}
