/*
 * Settlements is a FreeSql-mapped table of settlements of amounts owed, serialized to JSON with
 * Newtonsoft. Each settlement records the order total, the amount received, the amount still owed
 * and the commission. It also keeps the salesperson, the employee who settled, a free-text list of
 * settled sales records, and three timestamps: modified, expected and settled. The class only
 * holds values: nothing in it computes or checks how Arrears, Received and OrderTotal relate, so
 * callers must keep them consistent.
 */
using System;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.BaseModel.Attributes;
using DORVOLIO.Helper.DB;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Serialization is opt-in, so only members marked JsonProperty reach JSON. Every column except
    /// the identity key is nullable, and all money columns use decimal(19,5): five decimal places
    /// and up to fourteen integer digits. SalesRecordIDs packs the settled orders into one string
    /// of at most 3000 characters, so a settlement that covers many orders can exceed that limit.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Settlements
    {
        /// <summary>
        /// 欠款
        /// </summary>
        [JsonProperty][Column(DbType = "decimal(19,5)")]
        public decimal? Arrears { get; set; }
        
        /// <summary>
        /// 提成
        /// </summary>
        [JsonProperty][Column(DbType = "decimal(19,5)")]
        public decimal? Commission { get; set; }
        
        /// <summary>
        /// 销售人ID
        /// </summary>
        [JsonProperty]
        public int? EmployeeID { get; set; }
        
        /// <summary>
        /// 销售人姓名
        /// </summary>
        [JsonProperty][Column(StringLength = 300)]
        public string EmployeeName { get; set; }
        
        /// <summary>
        /// 加载时间
        /// </summary>
        [JsonProperty]
        public DateTime? ModifyDate { get; set; }
        
        /// <summary>
        /// 合计
        /// </summary>
        [JsonProperty][Column(DbType = "decimal(19,5)")]
        public decimal? OrderTotal { get; set; }
        
        /// <summary>
        /// 付款类别
        /// </summary>
        [JsonProperty][Column(StringLength = 100)]
        public string OrderType { get; set; }
        
        /// <summary>
        /// 实收
        /// </summary>
        [JsonProperty][Column(DbType = "decimal(19,5)")]
        public decimal? Received { get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty][Column(StringLength = 300)]
        public string Remark { get; set; }
        
        /// <summary>
        /// 预期时间
        /// </summary>
        [JsonProperty]
        public DateTime? RemindDate { get; set; }
        
        /// <summary>
        /// 结算的订单
        /// </summary>
        [JsonProperty][Column(StringLength = 3000)]
        public string SalesRecordIDs { get; set; }
        
        /// <summary>
        /// 结算时间
        /// </summary>
        [JsonProperty]
        public DateTime? SettlementDate { get; set; }
        
        /// <summary>
        /// 结算人ID
        /// </summary>
        [JsonProperty]
        public int? SettlementEmployeeID { get; set; }
        
        /// <summary>
        /// 结算人姓名
        /// </summary>
        [JsonProperty][Column(StringLength = 300)]
        public string SettlementEmployeeName { get; set; }
        
        /// <summary>
        /// 应收结算ID主键
        /// </summary>
        [JsonProperty][Column(IsIdentity = true)]
        public int SettlementID { get; set; }
        
    }
}
