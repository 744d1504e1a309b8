using System;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.BaseModel.Attributes;
using DORVOLIO.Helper.DB;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Opt-in JSON entity for one shipment. ShippingRecordID is the identity key. OrderID is a
    /// string of up to 100 characters here, unlike the int OrderID in Stock and the log tables.
    /// ShipperName stores the carrier's name as text rather than a ShipperID, so renaming a carrier
    /// does not update old records. ShippingPrice and valShippingPrice are decimal(19,5); Volume
    /// and Weight are doubles and may not compare exactly. Review is nullable, so null must be
    /// handled separately from false.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ShippingRecord
    {
        /// <summary>
        /// 地址
        /// </summary>
        [JsonProperty][Column(StringLength = 500)]
        public string Address { get; set; }
        
        /// <summary>
        /// 区域
        /// </summary>
        [JsonProperty]
        public int? AlbID { get; set; }
        
        /// <summary>
        /// 城市
        /// </summary>
        [JsonProperty]
        public string City { get; set; }
        
        /// <summary>
        /// 客户编号
        /// </summary>
        [JsonProperty]
        public int? CustomerID { get; set; }
        
        /// <summary>
        /// 客户姓名
        /// </summary>
        [JsonProperty]
        public string CustomerName { get; set; }
        
        /// <summary>
        /// 送达日期
        /// </summary>
        [JsonProperty]
        public DateTime? DeliveredDate { get; set; }
        
        /// <summary>
        /// 工厂
        /// </summary>
        [JsonProperty]
        public int? facID { get; set; }
        
        /// <summary>
        /// 修改日期
        /// </summary>
        [JsonProperty]
        public DateTime? ModifyDate { get; set; }
        
        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty][Column(StringLength = 100)]
        public string OrderID { get; set; }
        
        /// <summary>
        /// 付款日
        /// </summary>
        [JsonProperty]
        public DateTime? PaymentDate { get; set; }
        
        /// <summary>
        /// 联系电话
        /// </summary>
        [JsonProperty]
        public string Phone { get; set; }
        
        /// <summary>
        /// 邮编
        /// </summary>
        [JsonProperty]
        public string PostalCode { get; set; }
        
        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty]
        public int? Quantity { get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty][Column(StringLength = 900)]
        public string Remark { get; set; }
        
        /// <summary>
        /// 是否已对账
        /// </summary>
        [JsonProperty]
        public bool? Review { get; set; }
        
        /// <summary>
        /// 发货日期
        /// </summary>
        [JsonProperty]
        public DateTime? ShipDate { get; set; }
        
        /// <summary>
        /// 快递单号
        /// </summary>
        [JsonProperty]
        public string ShipID { get; set; }
        
        /// <summary>
        /// 物流公司
        /// </summary>
        [JsonProperty]
        public string ShipperName { get; set; }
        
        /// <summary>
        /// 价格
        /// </summary>
        [JsonProperty][Column(DbType = "decimal(19,5)")]
        public decimal? ShippingPrice { get; set; }
        
        /// <summary>
        /// ID
        /// </summary>
        [JsonProperty][Column(IsIdentity = true)]
        public int ShippingRecordID { get; set; }
        
        /// <summary>
        /// 运费来源价格
        /// </summary>
        [JsonProperty][Column(DbType = "decimal(19,5)")]
        public decimal? valShippingPrice { get; set; }
        
        /// <summary>
        /// 体积
        /// </summary>
        [JsonProperty]
        public double? Volume { get; set; }
        
        /// <summary>
        /// 重量
        /// </summary>
        [JsonProperty]
        public double? Weight { get; set; }
        
    }
}
