/*
 * Suppliers is a FreeSql-mapped, JSON-serializable table of supplier records. Each record holds
 * contact and address fields, running purchase and sale totals, a discount, a payment term, a
 * prepayment, batch and hide flags, and an extra JSON field. Two navigation lists reach the
 * supplier's products and purchases through their SupplierID columns. Because serialization is
 * opt-in and those lists carry no JsonProperty, a serialized supplier contains only its own
 * columns, never its related rows.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// String columns without a StringLength, such as Address, CompanyName and ContactName, take
    /// FreeSql's default length. Columns given StringLength = -1, such as HomePage and Picture, map
    /// to the provider's unbounded text type. Money totals use decimal(19,5), while Discount is a
    /// float and size is a double, so those two can carry binary rounding error.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Suppliers
    {
        /// <summary>
        /// 全称
        /// </summary>
        [JsonProperty]
        public string Address { get; set; }
        
        /// <summary>
        /// 地址编码
        /// </summary>
        [JsonProperty][Column(StringLength = 50)]
        public string AddressNumber { get; set; }
        
        /// <summary>
        /// 城市代码
        /// </summary>
        [JsonProperty][Column(StringLength = 50)]
        public string City { get; set; }
        
        /// <summary>
        /// 采购商名称\n
        /// </summary>
        [JsonProperty]
        public string CompanyName { get; set; }
        
        /// <summary>
        /// 购入累计
        /// </summary>
        [JsonProperty][Column(DbType = "decimal(19,5)")]
        public decimal? ConsumerOnOrder { get; set; }
        
        /// <summary>
        /// 销售累计
        /// </summary>
        [JsonProperty][Column(DbType = "decimal(19,5)")]
        public decimal? ConsumerOnPurchase { get; set; }
        
        /// <summary>
        /// 联系人姓名
        /// </summary>
        [JsonProperty]
        public string ContactName { get; set; }
        
        /// <summary>
        /// 折扣
        /// </summary>
        [JsonProperty]
        public float? Discount { get; set; }
        
        /// <summary>
        /// 开启启用批次功能
        /// </summary>
        [JsonProperty]
        public bool? EnableProductsBatch { get; set; }
        
        /// <summary>
        /// 传真
        /// </summary>
        [JsonProperty][Column(StringLength = 24)]
        public string Fax { get; set; }
        
        /// <summary>
        /// 采购客户附表
        /// </summary>
        [JsonProperty][Column(StringLength = 3000)]
        public string fjson { get; set; }
        
        /// <summary>
        /// 隐藏
        /// </summary>
        [JsonProperty]
        public bool? hide { get; set; }
        
        /// <summary>
        /// 主页
        /// </summary>
        [JsonProperty][Column(StringLength = -1)]
        public string HomePage { get; set; }
        
        /// <summary>
        /// 初始化时Excel中编号
        /// </summary>
        [JsonProperty]
        public int? InitCode { get; set; }
        
        /// <summary>
        /// 最后一次采购时间
        /// </summary>
        [JsonProperty]
        public DateTime? LastPurchaseDate { get; set; }
        
        /// <summary>
        /// 回款周期（天）
        /// </summary>
        [JsonProperty]
        public int? PayDays { get; set; }
        
        /// <summary>
        /// 联系电话
        /// </summary>
        [JsonProperty][Column(StringLength = 24)]
        public string Phone { get; set; }
        
        /// <summary>
        /// 文件图片
        /// </summary>
        [JsonProperty][Column(StringLength = -1)]
        public string Picture { get; set; }
        
        /// <summary>
        /// 邮政编码
        /// </summary>
        [JsonProperty][Column(StringLength = 10)]
        public string PostalCode { get; set; }
        
        /// <summary>
        /// 预付款
        /// </summary>
        [JsonProperty][Column(DbType = "decimal(19,5)")]
        public decimal? Prepaid { get; set; }
        
        /// <summary>
        /// 省\自治区\直辖市代码
        /// </summary>
        [JsonProperty][Column(StringLength = 50)]
        public string Region { get; set; }
        
        /// <summary>
        /// Remark is unbounded, and having no summary it still serializes because it is marked
        /// JsonProperty.
        /// </summary>
        [JsonProperty][Column(StringLength = -1)]
        public string Remark { get; set; }
        
        /// <summary>
        /// 界别\评级
        /// </summary>
        [JsonProperty]
        public double? size { get; set; }
        
        /// <summary>
        /// 采购客户id主键
        /// </summary>
        [JsonProperty][Column(IsIdentity = true)]
        public int SupplierID { get; set; }
        
        /// <summary>
        /// 产品资料导航属性老系统
        /// </summary>
        [Navigate("SupplierID")]
        public virtual List<Products> Productss { get; set; }
        
        /// <summary>
        /// 采购记录老系统
        /// </summary>
        [Navigate("SupplierID")]
        public virtual List<Purchase> Purchases { get; set; }
        
    }
}
