/*
 * Maps a slim view of the Products table holding an ID, a code, a barcode and the picture text.
 * BarCode falls back to the code when its own field is blank, so UserCode changes also raise a
 * BarCode notification to keep bound views in step.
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
public class ProductsCheckPhoto : DataTableBase
{
    public class ci
    {
        public const string BarCode = "BarCode";
        public const string Picture = "Picture";
        public const string ProductID = "ProductID";
        public const string UserCode = "UserCode";
    }
    private int productID;
    private string userCode;
    private string barCode;
    private string picture;

    /// <summary>
    /// 产品ID
    /// </summary>
    [AutoGenerateColumn(Ignore = true)]
    [DisplayName("ID")]
    [ExporterHeader(DisplayName = "ID")]
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(IsIdentity = true, Position = 0)]
    public int ProductID
    {
        get => productID;
        set
        {
            if (productID == value) return;
            productID = value;
            OnPropertyChanged(ci.ProductID);
        }
    }
    [Newtonsoft.Json.JsonProperty]
    [Column(StringLength = 128, Position = 1)]
    [DisplayName("编号")]
    public string UserCode { get => userCode; set { if (string.Equals(userCode, value, StringComparison.Ordinal)) return;  SetProperty(ref userCode, value); OnPropertyChanged(ci.BarCode); OnPropertyChanged(ci.UserCode); } }


    /// <summary>
    /// The getter returns userCode when barCode is null, empty or whitespace. For example, barCode
    /// "  " with userCode "A01" reads as "A01". The setter compares against the raw field, so
    /// assigning "A01" in that case still stores the value and notifies. Anything reading the
    /// property, such as the JSON serializer, sees the fallback value.
    /// </summary>
    [Newtonsoft.Json.JsonProperty]
    [Column(StringLength = 128, Position = 2)]
    [DisplayName("条码")]
    public string BarCode { get => string.IsNullOrWhiteSpace(barCode) ? userCode : barCode; set { if (string.Equals(barCode, value, StringComparison.Ordinal)) return; SetProperty(ref barCode, value); OnPropertyChanged(ci.BarCode); } }


        /// <summary>
        /// 产品照片
        /// </summary>
    [JsonProperty]
    [Column(StringLength = -1)]
    public string Picture { get => picture; set { if (string.Equals(picture, value, StringComparison.Ordinal)) return; picture = value; OnPropertyChanged(ci.Picture); } }

}
