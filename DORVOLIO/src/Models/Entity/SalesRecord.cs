using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using FreeSql.DataAnnotations;
namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// RecordID is the identity here; OrderID is only a nullable reference and may repeat across
    /// records.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SalesRecord
    {
        [JsonProperty]
        public int? AlbID { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string CheckCashingMortgage { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string CheckCashingMortgage2 { get; set; }
        [JsonProperty]
        public DateTime? CheckDepositInbankDate { get; set; }
        [JsonProperty]
        public DateTime? CheckDueDate { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string CheckNumber { get; set; }
        [JsonProperty]
        public DateTime? CheckReceivedDate { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string CheckStatus { get; set; }
        /// <summary>
        /// Commission is stored as decimal(19,5) while CommissionRate is a double, so a computed
        /// commission may need rounding before it is stored.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? Commission { get; set; }
        [JsonProperty]
        public double? CommissionRate { get; set; }
        [JsonProperty]
        public DateTime? CommissionSettlementDate { get; set; }
        [JsonProperty]
        public int? CustomerID { get; set; }
        [JsonProperty]
        public string CustomerName { get; set; }
        [JsonProperty]
        public double? Discount { get; set; }
        [JsonProperty]
        public int? EmployeeID { get; set; }
        [JsonProperty]
        [Column(StringLength = 300)]
        public string EmployeeName { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? ExcludingTax { get; set; }
        [JsonProperty]
        public int? facID { get; set; }
        [JsonProperty]
        public DateTime? ModifyDate { get; set; }
        [JsonProperty]
        public DateTime? OrderDate { get; set; }
        [JsonProperty]
        public int? OrderID { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? OrderTotal { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string OrderType { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string Pallet { get; set; }
        [JsonProperty]
        public DateTime? PaymentDate { get; set; }
        [JsonProperty]
        public int? PaymentDays { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string PaymentStatus { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string PaymentType { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string PickingMen { get; set; }
        /// <summary>
        /// This identity is set by the database on insert and stays 0 on an unsaved record.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int RecordID { get; set; }
        [JsonProperty]
        [Column(StringLength = 900)]
        public string Remark { get; set; }
        [JsonProperty]
        [Column(StringLength = 900)]
        public string Remark2 { get; set; }
        [JsonProperty]
        public bool? Review { get; set; }
        [JsonProperty]
        [Column(StringLength = 300)]
        public string Salesman { get; set; }
        [JsonProperty]
        public int? SalesmanID { get; set; }
        [JsonProperty]
        public int? SettlementID { get; set; }
        [JsonProperty]
        public DateTime? ShipDate { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? Tax { get; set; }
    }
}
