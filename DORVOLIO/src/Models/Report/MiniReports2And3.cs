/*
 * Defines two result shapes for report queries rather than stored tables, since
 * DisableSyncStructure stops FreeSql from creating or altering tables for them during structure
 * sync. Neither class opts into member-only serialization, so every public property goes to JSON.
 */
using DORVOLIO.Common.Json;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Report
{
    #region MiniReports2
    /// <summary>
    /// One row per 日期 with 合计 plus five pairs: 区间1单据 to 区间5单据 as ints and 区间1合计 to 区间5合计 as
    /// decimal(19,5) values. All numeric members are non-nullable and read as 0 when unset.
    /// </summary>
    [Table(DisableSyncStructure = true)]
    public class MiniReports2
    {
        [JsonProperty]
        public string 日期 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal 合计 { get; set; }

        [JsonProperty]
        public int 区间1单据 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal 区间1合计 { get; set; }

        [JsonProperty]
        public int 区间2单据 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal 区间2合计 { get; set; }

        [JsonProperty]
        public int 区间3单据 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal 区间3合计 { get; set; }

        [JsonProperty]
        public int 区间4单据 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal 区间4合计 { get; set; }

        [JsonProperty]
        public int 区间5单据 { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal 区间5合计 { get; set; }
    }
    #endregion MiniReports2

    #region  MiniReports3
    /// <summary>
    /// One row per product, giving its ProductName, UserCode, BarCode and an int Quantity.
    /// </summary>
    [Table(DisableSyncStructure = true)]
    public class MiniReports3
    {
        [JsonProperty]
        public string ProductName { get; set; }

        [JsonProperty]
        public string UserCode { get; set; }
        [JsonProperty]
        public string BarCode { get; set; }

        [JsonProperty]
        public int Quantity { get; set; }

    }
    #endregion MiniReports3
}
