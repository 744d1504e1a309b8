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

        /// <summary>
        /// The amount logged in the middle of the sale, stored in SubTotal.
        /// </summary>
        [Column(IsIgnore = true)]
        public decimal? MidSubTotal { get => SubTotal; set => SubTotal = value; }

        /// <summary>
        /// Filled by the report that compares the logged amount with the order: the order's final
        /// SubTotal, the difference, its colour, and the order's customer and employee names.
        /// </summary>
        [Column(IsIgnore = true)]
        public decimal FinalSubTotal { get; set; }
        [Column(IsIgnore = true)]
        public decimal Diff { get; set; }
        [Column(IsIgnore = true)]
        public System.Drawing.Color color { get; set; }
        [Column(IsIgnore = true)]
        public string CompanyName { get; set; }
        [Column(IsIgnore = true)]
        public string EmployeeName { get; set; }

        [Navigate(nameof(OrderID))]
        public virtual OrdersSubtotalDto OrdersSubtotalDtos { get; set; }
    }
}
