/*
 * Holds one summary row of order totals. FreeSql maps it onto the Orders entity's table, and
 * DisableSyncStructure stops FreeSql from changing that table's structure. BootstrapBlazor shows
 * each amount as a right-aligned column with two decimals.
 */
using System.ComponentModel;
using FreeSql.DataAnnotations;
using BootstrapBlazor.Components;

namespace DORVOLIO.Models.Dto
{
    [Table(Name = nameof(DORVOLIO.Models.Entity.Orders), DisableSyncStructure = true)]
    public class OrdersSuma
    {
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [DisplayName("总销售额")]
        public decimal SaleTotal { get; set; }
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [DisplayName("总进货额")]
        public decimal PurchaseTotal { get; set; }
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [DisplayName("调拨到其他店总金额")]
        public decimal TransferTotal { get; set; }

        /// <summary>
        /// This value is worked out on each read, and IsIgnore keeps it out of FreeSql mapping. For
        /// example, sales of 1000, purchases of 600 and transfers of 150 give 250, and the result
        /// can be negative.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [Column(IsIgnore = true)]
        [DisplayName("毛利(销售-进货-调拨)")]
        public decimal GrossProfit => SaleTotal - PurchaseTotal - TransferTotal;
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [DisplayName("未使用代金券总金额")]
        public decimal VoucherTotal { get; set; }
    }
}
