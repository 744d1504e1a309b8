/*
 * Holds one line of product data as a bindable record: barcode, quantity, unit price, discount,
 * batch, expiry date, product reference and an extra text field. Every setter follows one pattern:
 * it compares the new value with the backing field, returns early when they are equal, and
 * otherwise stores the value and calls OnPropertyChanged with the matching name from ci. FreeSql
 * attributes describe the column mapping. BootstrapBlazor and Magicodes attributes control table
 * display and import/export headers.
 */
using System;
using System.ComponentModel;
using DORVOLIO.API;
using DORVOLIO.Models.Entity;
using BootstrapBlazor.Components;
using FreeSql;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto;

/// <summary>
/// DisableSyncStructure stops FreeSql from creating or altering the table for this class, so the
/// columns must already exist.
/// </summary>
[Table(DisableSyncStructure = true)]
public class DirectDto : DataTableBase
{
    /// <summary>
    /// ci holds the property-name strings passed to OnPropertyChanged, and each value matches a
    /// property name exactly. If a property is renamed without its constant, notifications go out
    /// under the old name.
    /// </summary>
    public class ci
    {
        public const string BarCode = "BarCode";
        public const string BatchCode = "BatchCode";
        public const string Discount = "Discount";
        public const string ExpiryDate = "ExpiryDate";
        public const string fjson = "fjson";
        public const string ID = "ID";
        public const string Leng2Remark = "Leng2Remark";
        public const string ProductID = "ProductID";
        public const string Quantity = "Quantity";
        public const string UnitPrice = "UnitPrice";
    }
    private int id;
    private string barCode;
    private decimal quantity;
    private decimal unitPrice;
    private string fjsonValue;
    /// <summary>
    /// discount starts at 0, not null, so a new instance reports a zero discount until something
    /// assigns null.
    /// </summary>
    private int? discount = 0;
    private string batchCode;
    private DateTime? expiryDate;
    private string leng2Remark;
    private int? productID;

    /// <summary>
    /// ID is an identity column filled by the database and placed first. It is hidden from
    /// generated table columns and ignored on both import and export.
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [DisplayName("ID")]
    [ImporterHeader(Name = "ID",IsIgnore = true)]
    [ExporterHeader(DisplayName = "ID", IsIgnore = true)]
    [JsonProperty]
    [Column(IsIdentity = true, Position = 0)]
    public int ID { get => this.id; set { if (this.id == value) return; this.id = value; this.OnPropertyChanged(ci.ID); } }
    [ExporterHeader(DisplayName = "条码")]
    [DisplayName("条码")]
    [JsonProperty]
    public string BarCode { get => this.barCode; set { if (string.Equals(this.barCode, value, System.StringComparison.Ordinal)) return; this.barCode = value; this.OnPropertyChanged(ci.BarCode); } }
    /// <summary>
    /// decimal.Equals compares by value, not by scale. If 1.0 is stored and 1.00 is assigned, the
    /// setter returns early, raises nothing and keeps the scale of 1.0.
    /// </summary>
    [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right)]
    [ExporterHeader(DisplayName = "数量")]
    [DisplayName("数量")]
    [JsonProperty]
    public decimal Quantity { get => this.quantity; set { if (decimal.Equals(this.quantity, value)) return; this.quantity = value; this.OnPropertyChanged(ci.Quantity); } }
    [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
    [ExporterHeader(DisplayName = "价格")]
    [DisplayName("价格")]
    [JsonProperty]
    public decimal UnitPrice { get => this.unitPrice; set { if (decimal.Equals(this.unitPrice, value)) return; this.unitPrice = value; OnPropertyChanged(ci.UnitPrice); } }
    /// <summary>
    /// The negative StringLength asks FreeSql for an unbounded text column rather than a sized
    /// varchar. The ordinal comparison in the setter treats a change of letter case alone as a
    /// change.
    /// </summary>
    [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
    [ExporterHeader(DisplayName = "附加")]
    [DisplayName("附加")]
    [JsonProperty]
    [Column(StringLength = -2)]
    public string fjson { get => this.fjsonValue; set { if (string.Equals(this.fjsonValue, value, System.StringComparison.Ordinal)) return; this.fjsonValue = value; this.OnPropertyChanged(ci.fjson); } }
    /// <summary>
    /// Nullable.Equals treats two nulls as equal and null as different from 0, so assigning null
    /// over the initial 0 does raise a notification.
    /// </summary>
    [ExporterHeader(DisplayName = "折扣")]
    [DisplayName("折扣")]
    [JsonProperty]
    public int? Discount { get => this.discount; set { if (Nullable.Equals(this.discount, value)) return; this.discount = value; this.OnPropertyChanged(ci.Discount); } }
    [DisplayName("批次")]
    [JsonProperty]
    [Column(StringLength = 128)]
    public string BatchCode { get => this.batchCode; set { if (string.Equals(this.batchCode, value, System.StringComparison.Ordinal)) return; this.batchCode = value; OnPropertyChanged(ci.BatchCode); } }
    [DisplayName("到期日期")]
    [JsonProperty]
    public DateTime? ExpiryDate { get => this.expiryDate; set { if (Nullable.Equals(this.expiryDate, value)) return; this.expiryDate = value; OnPropertyChanged(ci.ExpiryDate); } }
    [DisplayName("备注2")]
    [JsonProperty]
    public string Leng2Remark { get => this.leng2Remark; set { if (string.Equals(this.leng2Remark, value, System.StringComparison.Ordinal)) return; this.leng2Remark = value; OnPropertyChanged(ci.Leng2Remark); } }
    [JsonProperty]
    [DisplayName("商品ID")]
    public int? ProductID { get => this.productID; set { if (Nullable.Equals(this.productID, value)) return; this.productID = value; OnPropertyChanged(ci.ProductID); } }
}
