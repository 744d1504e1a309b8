/*
 * Defines the result shapes for sales rankings and purchase-detail lookups. FreeSql maps them onto
 * the Orders or Products table with structure sync turned off. Most properties carry Column
 * IsIgnore, so FreeSql does not bind them to columns of the mapped table. JsonProperty marks
 * properties for Newtonsoft serialization, while the BootstrapBlazor and Magicodes attributes set
 * the UI formatting and the export headers.
 */
using System;
using System.ComponentModel;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto
{
    [Table(Name = nameof(DORVOLIO.Models.Entity.Orders), DisableSyncStructure = true)]
    public class TopSale
    {
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("店名")]
        public string ShopName { get; set; }
        /// <summary>
        /// ID is the only TopSale property that FreeSql maps as a column.
        /// </summary>
        [JsonProperty]
        public int ID { get; set; }
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("名称")]
        public string Name { get; set; }
        [JsonProperty]
        [Column(IsIgnore= true)]
        [DisplayName("数量")]
        public long Quantity { get; set; }
        [JsonProperty]
        [Column(IsIgnore = true)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [ExporterHeader(DisplayName = "合计")]
        [DisplayName("合计")]
        public decimal SubTotal { get; set; }
    }
    [Table(Name = nameof(DORVOLIO.Models.Entity.Orders), DisableSyncStructure = true)]
    public class TopSaleDate : TopSale
    {
        [AutoGenerateColumn(Ignore = true)]
        [ExporterHeader(DisplayName = "日期/类别")]
        [DisplayName("日期/类别")]
        [Column(IsIgnore = true)]
        public string DateString { get; set; }
    }
    [Table(Name = nameof(DORVOLIO.Models.Entity.Orders), DisableSyncStructure = true)]
    public class TopSale2
    {
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("店名")]
        public string ShopName { get; set; }
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("区间")]
        public string 区间 { get; set; }
        /// <summary>
        /// Count is a long, like Quantity in TopSale.
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("单据")]
        public long Count { get; set; }
        [JsonProperty]
        [Column(IsIgnore = true)]
        [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
        [ExporterHeader(DisplayName = "合计")]
        [DisplayName("合计")]
        public decimal SubTotal { get; set; }
    }

    /// <summary>
    /// Reads from Products the prices, per-unit quantities and tax rate of a product. PricePurchase
    /// is nullable, so a product may have no purchase price.
    /// </summary>
    [Table(Name = nameof(DORVOLIO.Models.Entity.Products), DisableSyncStructure = true)]
    public class DirectDtoPurchaseDetails
    {
        public int ProductID { get; set; }
        public string BarCode { get; set; }
        public string UserCode { get; set; }
        public string ProductName { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal? PricePurchase { get; set; }
        public int QuantityPerUnit2nd { get; set; }
        public int QuantityPerUnit { get; set; }
        public float Tax { get; set; }
        [AutoGenerateColumn(Ignore = true)]
        [Navigate(nameof(BarCode))]
        public virtual DirectDtoBarcode ProductsImports { get; set; }
    }

    /// <summary>
    /// A barcode row built on DataTableBase, and it raises that base class's OnPropertyChanged when
    /// BarCode changes.
    /// </summary>
    public class DirectDtoBarcode : DataTableBase
    {
        private string _BarCode;
        /// <summary>
        /// 条码
        /// </summary>
        [JsonProperty]
        [ExporterHeader(DisplayName = "条码")]
        [DisplayName("条码")]
        public string BarCode
        {
            get => _BarCode;
            set
            {
                // The ordinal comparison skips setting an identical value, so listeners are told
                // only of real changes. Setting null when the value is already null also returns
                // early.
                if (string.Equals(_BarCode, value, StringComparison.Ordinal))
                    return;
                _BarCode = value;
                OnPropertyChanged(nameof(BarCode));
            }
        }
    }
}
