/*
 * Sys_log_All is a FreeSql-mapped log of order amounts, recording the employee, order ID, order
 * date, subtotal and a type label. It links each entry to an OrdersMissingInvoiceNumberDto through
 * OrderID.
 */
using System;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Sys_log_All
    {
        [JsonProperty][Column(StringLength = -1)]
        public string Employye { get; set; }
        
        [JsonProperty][Column(IsIdentity = true)]
        public int ID { get; set; }
        
        [JsonProperty]
        public DateTime? OrderDate { get; set; }
        
        [JsonProperty]
        public int? OrderID { get; set; }
        
        [JsonProperty][Column(DbType = "decimal(19,5)")]
        public decimal? SubTotal { get; set; }
        
        [JsonProperty][Column(StringLength = 128)]
        public string type { get; set; }

        /// <summary>
        /// The navigation has no JsonProperty, so under opt-in serialization it never appears in
        /// JSON.
        /// </summary>
        [Navigate(nameof(OrderID))]
        public virtual OrdersMissingInvoiceNumberDto OrdersMissingInvoiceNumberDtos { get; set; }
    }
}
