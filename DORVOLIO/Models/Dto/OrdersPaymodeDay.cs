/*
 * Carries one row of payment-mode totals mapped onto the Orders table, with FreeSql schema sync
 * turned off so the class never alters that table. FreeSql is told to ignore ShopName, DateString,
 * OrderRecord and AvgOrderValue, so they do not map to columns. The decimal columns are shown to
 * two decimals and right-aligned in generated table columns. ExporterHeader supplies the header
 * text used on export.
 */
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DORVOLIO.Models.Dto
{
    [Table(Name = "Orders", DisableSyncStructure = true)]
    public class OrdersPaymodeDay
    {
        [JsonProperty]
        [Column(IsIgnore =true)]
        [DisplayName("店名")]
        public string ShopName { get; set; }
        [ExporterHeader(DisplayName = "日期/类别")]
        [DisplayName("日期/类别")]
        [Column(IsIgnore = true)]
        public string DateString { get; set; }
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [ExporterHeader(DisplayName = "合计")]
        [DisplayName("合计")]
        public decimal SubTotal { get; set; }
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [ExporterHeader(DisplayName = "已付款")]
        [DisplayName("已付款")]
        public decimal Receivd { get; set; }

        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [ExporterHeader(DisplayName = "利润")]
        [DisplayName("利润")]
        public decimal Profits { get; set; }
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [ExporterHeader(DisplayName = "现金")]
        [DisplayName("现金")]
        public decimal Cash { get; set; }

        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [ExporterHeader(DisplayName = "刷卡")]
        [DisplayName("刷卡")]
        public decimal VISA { get; set; }

        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [ExporterHeader(DisplayName = "其他")]
        [DisplayName("其他")]
        public decimal PayOthers { get; set; }

        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [ExporterHeader(DisplayName = "银行转账")]
        [DisplayName("银行转账")]
        public decimal Bank { get; set; }

        /// <summary>
        /// Because IsIgnore is set, FreeSql does not map this as a column, so the count has to be
        /// assigned by whatever code builds the row.
        /// </summary>
        [AutoGenerateColumn(Align = Alignment.Center)]
        [Column(IsIgnore = true, Name = "Order Record")]
        [ExporterHeader(DisplayName = "单据数")]
        [DisplayName("单据数")]
        public long OrderRecord { get; set; }
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [Column(IsIgnore = true)]
        [ExporterHeader(DisplayName = "平均金额")]
        [DisplayName("平均金额")]
        public decimal AvgOrderValue { 
            // The zero guard returns 0 rather than throwing DivideByZeroException. For example,
            // SubTotal 150 with OrderRecord 4 gives 37.5, and OrderRecord 0 gives 0.
            get => OrderRecord == 0 ? 0 : this.SubTotal / OrderRecord;
            // The empty setter throws away any value assigned by binding or deserialization, so
            // the average is always computed from SubTotal and OrderRecord.
            set { } }
    }
}
