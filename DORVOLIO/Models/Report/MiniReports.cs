/*
 * A report row with OrderDate text, a ticket count and a subtotal; DisableSyncStructure stops
 * FreeSql from creating or altering its table.
 */
using FreeSql.DataAnnotations;
using MiniProgramApi.Dtos;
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
        [Column(DbType = "decimal(19,4)")]
        public decimal SubTotal { get; set; }


        /// <summary>
        /// Computed as SubTotal × 0.01, so 2500 becomes 25.00.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal MiSubTotal { get => SubTotal * 0.01M; }
    }
}
