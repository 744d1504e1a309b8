/*
 * Maps a checkout row for FreeSql that holds a date, per-category amounts, an adjustment, the
 * previous figure, the amount turned in, the remainder, who recorded it and a review flag. Every
 * amount is a nullable decimal(19,5), and JSON includes only the [JsonProperty] members.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class DailyCheckoutRecord
    {
        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? Adjustment { get; set; }

        [JsonProperty]
        public DateTime? CheckoutDate { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? CheckoutYesterday { get; set; }

        [JsonProperty]
        public int? EmployeeID { get; set; }

        [JsonProperty, Column(StringLength = 300)]
        public string EmployeeName { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? Food { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? Gas { get; set; }

        [JsonProperty]
        public DateTime? ModifyDate { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? Orders { get; set; }

        [JsonProperty, Column(StringLength = 300)]
        public string OrderType { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? Others { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? Purchase { get; set; }

        [JsonProperty, Column(IsIdentity = true)]
        public int RecordID { get; set; }

        /// <summary>
        /// Remaining is its own stored column, and nothing in this class derives it from the other
        /// amounts, so callers must keep it consistent with them.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? Remaining { get; set; }

        [JsonProperty, Column(StringLength = 900)]
        public string Remark { get; set; }

        /// <summary>
        /// Because the flag is nullable, null is a third state besides true and false, and queries
        /// must handle it explicitly.
        /// </summary>
        [JsonProperty]
        public bool? Review { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? Tools { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,5)")]
        public decimal? TurnIn { get; set; }

    }
}
