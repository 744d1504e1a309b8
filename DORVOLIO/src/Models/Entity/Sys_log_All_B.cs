/*
 * Sys_log_All_B has the same columns and types as Sys_log_All but no navigation to an order DTO.
 */
using System;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Sys_log_All_B
    {
        /// <summary>
        /// The Employye column keeps that spelling and has unbounded length.
        /// </summary>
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
        
    }
}
