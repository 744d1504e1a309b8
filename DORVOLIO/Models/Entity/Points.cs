using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 积分表: one row per order that changed a customer's points or cash balance (negative on
    /// returns), with the rates used and the customer's totals after it.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Points
    {
        [JsonProperty][Column(IsIdentity = true)] public int ID { get; set; }
        [JsonProperty] public int CustomerId { get; set; }
        [JsonProperty] public DateTime OrderDate { get; set; }
        [JsonProperty] public int OrderId { get; set; }
        [JsonProperty] public int? OrderType { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal OrderTotal { get; set; }
        /// <summary>
        /// Points earned (NumPoints) at PointsWords points per PointsValue spent, and the total after.
        /// </summary>
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal NumPoints { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal PointsWords { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal PointsValue { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal TotalPoints { get; set; }
        /// <summary>
        /// Change of the cash balance (Paid2) by the order, at PointsWords2 per PointsValue2 spent.
        /// </summary>
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal PaidPoints2 { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal PointsWords2 { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal PointsValue2 { get; set; }
        [JsonProperty][Column(StringLength = 100)] public string Name { get; set; }
        [JsonProperty][Column(StringLength = 100)] public string Surnames { get; set; }
        [JsonProperty][Column(StringLength = 100)] public string Company { get; set; }
        [JsonProperty][Column(StringLength = 100)] public string NomFiscal { get; set; }
    }

    /// <summary>
    /// 消费统计: the amount a member paid on an order.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class CustomerConsumeStat
    {
        [JsonProperty][Column(IsIdentity = true)] public int ID { get; set; }
        [JsonProperty] public int OrderId { get; set; }
        [JsonProperty] public DateTime OrderDate { get; set; }
        [JsonProperty] public int CustomerID { get; set; }
        [JsonProperty] public int Number { get; set; }
        [JsonProperty][Column(DbType = "decimal(19,4)")] public decimal Money { get; set; }
    }
}
