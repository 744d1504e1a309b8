/*
 * Holds one row of a summary report for FreeSql reads and Newtonsoft output; FreeSql's structure
 * sync never creates or alters a table for it.
 */
using DORVOLIO.Models.Report;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Report
{
    [Table(DisableSyncStructure = true)]
    public class MiniReports
    {
        [JsonProperty]
        public string OrderDate { get; set; }
        [JsonProperty]
        public int Tickets { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal SubTotal { get; set; }

        /// <summary>
        /// Computed on each read and has no setter, so SubTotal 250.00 gives 2.50.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal MiSubTotal => SubTotal * 0.01m;
    }
}
