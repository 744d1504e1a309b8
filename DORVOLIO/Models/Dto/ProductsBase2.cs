/*
 * Extends the product record mapped to the Products table with extra columns: a long remark, a
 * storage location, a reorder threshold, two more remarks and an edit date kept as text. Each
 * setter returns early when the value is unchanged under ordinal or Nullable comparison. Otherwise
 * it stores the value and raises OnPropertyChanged with the name from ci. Schema sync is disabled,
 * so these columns must already exist in Products.
 */
using System;
using System.ComponentModel;
using DORVOLIO.API;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto;

[Table(Name = "Products", DisableSyncStructure = true)]
public class ProductsBase2 : ProductsBase
{
    public class ci
    {
        public const string Leng2Remark = "Leng2Remark";
        public const string Leng4Remark = "Leng4Remark";
        public const string Leng5Remark = "Leng5Remark";
        public const string ProductName3 = "ProductName3";
        public const string ReorderLevel = "ReorderLevel";
        public const string StorageLocation = "StorageLocation";
    }
    private string leng5Remark;
    private string storageLocation;
    /// <summary>
    /// reorderLevel starts at 0 rather than null, so a new product carries a zero threshold.
    /// </summary>
    private double? reorderLevel = 0d;
    private string leng2Remark;
    private string leng4Remark;
    /// <summary>
    /// Each instance starts with its construction day as a yyyy-MM-dd string taken from the
    /// server's local clock. A product saved without setting this field therefore records that day.
    /// </summary>
    private string productName3 = DateTime.Now.ToString("yyyy-MM-dd");

    /// <summary>
    /// Visible false hides this column by default in generated tables. The negative Order places it
    /// among the last columns.
    /// </summary>
    [AutoGenerateColumn(TextEllipsis = true, ShowTips = true, Visible = false, Order = -3)]
    [JsonProperty]
    [Column(StringLength = 500)]
    [DisplayName("活动")]
    /// <summary>
    /// 备注5
    /// </summary>
    public string Leng5Remark { get => this.leng5Remark; set { if (string.Equals(this.leng5Remark, value, System.StringComparison.Ordinal)) return; this.leng5Remark = value; this.OnPropertyChanged(ci.Leng5Remark); } }

    [AutoGenerateColumn(TextEllipsis = true, ShowTips = true, Visible = false, Order = -2)]
    [JsonProperty]
    [Column(StringLength = 100)]
    [DisplayName("存放位置")]
    /// <summary>
    /// 库位
    /// </summary>
    public string StorageLocation { get => this.storageLocation; set { if (string.Equals(this.storageLocation, value, System.StringComparison.Ordinal)) return; this.storageLocation = value; this.OnPropertyChanged(ci.StorageLocation); } }
    [AutoGenerateColumn(Visible =false)]
    [JsonProperty]
    [DisplayName("库存警报")]
    public double? ReorderLevel { get => this.reorderLevel; set { if (Nullable.Equals(this.reorderLevel, value)) return; this.reorderLevel = value; this.OnPropertyChanged(ci.ReorderLevel); } }
    [AutoGenerateColumn(TextEllipsis = true, ShowTips = true, Width = 50)]
    [JsonProperty]
    [DisplayName("备注2")]
    [Column(StringLength = 500)]
    /// <summary>
    /// 产品业务备用2
    /// </summary>
    public string Leng2Remark { get => this.leng2Remark; set { if (string.Equals(this.leng2Remark, value, System.StringComparison.Ordinal)) return; this.leng2Remark = value; this.OnPropertyChanged(ci.Leng2Remark); } }

   
    /// <summary>
    /// 备注+
    /// </summary>
    [AutoGenerateColumn(TextEllipsis = true, ShowTips = true, Width = 50)]
    [DisplayName("图片同步状态")]
    public string Leng4Remark { get => this.leng4Remark; set { if (string.Equals(this.leng4Remark, value, System.StringComparison.Ordinal)) return; this.leng4Remark = value; this.OnPropertyChanged(ci.Leng4Remark); } }
    /// <summary>
    /// The edit date is stored as text, not DateTime. The setter compares it ordinally and accepts
    /// any string without parsing, so the FormatString here has no DateTime to format.
    /// </summary>
    [JsonProperty]
    [Column(Position = 22)]
    [DisplayName("编辑日期")]
    [AutoGenerateColumn(Visible = false, FormatString = "yyyy-MM-dd")]
    public string ProductName3 { get => this.productName3; set { if (string.Equals(this.productName3, value, System.StringComparison.Ordinal)) return; this.productName3 = value; this.OnPropertyChanged(ci.ProductName3); } }
}
