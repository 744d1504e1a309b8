using System;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Log row. Employye keeps its spelling because it is the column name. SubTotal is
    /// decimal(19,5).
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Sys_log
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
        
    }
}
