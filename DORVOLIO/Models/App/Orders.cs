/*
 * Represents an order header for FreeSql and Json.NET: date, total, customer reference, phone,
 * status and several free-text remark and audit fields (username, ip, last_operation, ClientInfo).
 * Total is a decimal, unlike the float prices used on OrderDetails and Products, and every string
 * defaults to empty.
 */
using Newtonsoft.Json;
using System;
using System.Reflection.Emit;
using System.Runtime.ConstrainedExecution;
using FreeSql.DataAnnotations;
namespace DORVOLIO.Models.App
{
    [JsonObject(MemberSerialization.OptIn)]

    public class Orders
    {
        /// <summary>
        /// Identity key generated on insert.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true )]
        public int ID { get; set; }
        /// <summary>
        /// Non-nullable DateTime, so an order built without a date holds DateTime.MinValue.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "" )]
        public DateTime OrderDate { get; set; }
        /// <summary>
        /// Stored as a decimal total; nothing here derives it from detail lines, so it changes only
        /// when a caller sets it.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "" )]
        public decimal Total { get; set; }
        [JsonProperty]
        [Column(DbType = "" )]
        public int CustomersID { get; set; }
        [JsonProperty]
        [Column(DbType = "" )]
        public string Phone { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Remark { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string Remark2 { get; set; } = string.Empty;
        /// <summary>
        /// Status is free text, and no set of allowed values is enforced here.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "" )]
        public string Status { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string username { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string ip { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string last_operation { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string ClientInfo { get; set; } = string.Empty;
        [JsonProperty]
        [Column(DbType = "" )]
        public string RemarkCus { get; set; } = string.Empty;
    }
}
