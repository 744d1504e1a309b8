using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Magicodes.ExporterAndImporter.Excel;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DORVOLIO.Models.Restaurant
{
    /// <summary>产品</summary>
    /// <summary>
    /// Opt-in serialization: only members marked [JsonProperty] reach JSON, so a new property added
    /// without the attribute is left out. The same rule holds for every class in this file.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Index("uk_BarCode", nameof(BarCode), true)]
    [Index("uk_UserCode", nameof(UserCode), true)]
    [Table(Name = "Products")]
    public class ResProducts: Dto.DataTableBase
    {
        /// <summary>产品ID</summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ProductID { get; set; }

        /// <summary>条码</summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string BarCode { get; set; }

        /// <summary>类别</summary>
        /// <summary>
        /// Nullable value types let a null column stay null instead of being read as zero or false.
        /// </summary>
        [JsonProperty]
        public int? CategoryID { get; set; }

        /// <summary>颜色</summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string Color { get; set; }

        /// <summary>停产</summary>
        [JsonProperty]
        public bool? Discontinued { get; set; }

        /// <summary>折扣</summary>
        [JsonProperty]
        public float? Discount { get; set; }

        /// <summary>图片</summary>
        [JsonProperty]
        public byte[] Image { get; set; }

        /// <summary>限制</summary>
        [JsonProperty]
        public int? limit { get; set; }

        /// <summary>限制数量</summary>
        [JsonProperty]
        public int? limitQty { get; set; }

        /// <summary>促销号</summary>
        [JsonProperty]
        public int? MarketingNO { get; set; }

        /// <summary>父</summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string Parent { get; set; }

        /// <summary>图片路径</summary>
        /// <summary>
        /// StringLength -1 makes FreeSql use the provider's unbounded text type rather than a sized
        /// column.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Picture { get; set; }

        /// <summary>配置价格</summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? PricePurchase { get; set; }

        /// <summary>产品名称</summary>
        [JsonProperty]
        public string ProductName { get; set; }

        /// <summary>产品名称2</summary>
        [JsonProperty]
        public string ProductName2 { get; set; }

        /// <summary>产品名称3</summary>
        [JsonProperty]
        public string ProductName3 { get; set; }

        /// <summary>产品名称4</summary>
        [JsonProperty]
        public string ProductName4 { get; set; }

        /// <summary>产品名称5</summary>
        [JsonProperty]
        public string ProductName5 { get; set; }

        /// <summary>每单元数量</summary>
        [JsonProperty]
        [Column(StringLength = 20)]
        public string QuantityPerUnit { get; set; }

        /// <summary>总数量</summary>
        [JsonProperty]
        public int? QuantityTotal { get; set; }

        /// <summary>备注</summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get; set; }

        /// <summary>订单水平</summary>
        /// <summary>
        /// numeric(18,2) holds only two decimal places, so a level of 3.456 cannot be kept exactly.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "numeric(18,2)")]
        public double? ReorderLevel { get; set; }

        /// <summary>折扣级数1</summary>
        [JsonProperty]
        public float? Step { get; set; }

        /// <summary>供应商</summary>
        [JsonProperty]
        public int? SupplierID { get; set; }

        /// <summary>税收</summary>
        [JsonProperty]
        public float? Tax { get; set; }

        /// <summary>单价</summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? UnitPrice { get; set; }

        /// <summary>折扣价格值(第2个"0")</summary>
        /// <summary>
        /// Float, unlike UnitPrice, so an amount such as 0.1 is held only approximately.
        /// </summary>
        [JsonProperty]
        public float? UnitPrice2 { get; set; }
        /// <summary>折扣价格值(第3个"0")</summary>
        [JsonProperty]
        public float? UnitPrice3 { get; set; }
        /// <summary>折扣价格值(第4个"0")</summary>
        [JsonProperty]
        public float? UnitPrice4 { get; set; }

        /// <summary>库×最近入库数</summary>
        /// <summary>
        /// Two decimal places, like ReorderLevel, so the two can be compared at the same scale.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "numeric(18,2)")]
        public decimal? UnitsInStock { get; set; }

        /// <summary>在订单
        ///  最近一次采购订单总数</summary>
        [JsonProperty]
        public short? UnitsOnOrder { get; set; }

        /// <summary>用户编码</summary>
        [JsonProperty]
        [Column(StringLength = 128)]
        public string UserCode { get; set; }

        /// <summary>一对多，订单详情</summary>
        /// <summary>
        /// This list has no [JsonProperty], so it never appears in JSON. FreeSql loads it by
        /// matching ResOrderDetails.ProductID to this ProductID.
        /// </summary>
        [Navigate(nameof(ResOrderDetails.ProductID))]
        public virtual List<ResOrderDetails> Order_Detailss { get; set; }

    }
}
