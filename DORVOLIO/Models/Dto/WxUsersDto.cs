/*
 * WxUsersDto maps WxUsers rows, keyed by the text Open_id, to monthly and annual consumption
 * totals. Its setters go through DataTableBase's OnPropertyChanged, so bound views see updates.
 * TurnoverTaskTemp has no table or JSON attributes. It is a plain in-memory holder for per-month
 * order counts, turnover and share, and callers fill it themselves.
 */
using DORVOLIO.Extensions;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// OptIn serializes only the JsonProperty members. Sync is off, so WxUsers is never altered.
    /// Both total getters return 0 for null, so a missing total reads 0 rather than null.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Table(Name = "WxUsers", DisableSyncStructure = true)]
    public class WxUsersDto: DataTableBase
    {
        /// <summary>
        /// 微信OpenID,唯一ID
        /// </summary> 
        [Newtonsoft.Json.JsonProperty]
        [Column(IsPrimary = true)]
        public string Open_id { get; set => OnPropertyChanged(ref field, value); }


        /// <summary>
        /// 月消费金额总计
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("月消费总额")]
        public decimal? MonthlyConsumption { get { return field ?? 0; } set => OnPropertyChanged(ref field, value); }


        /// <summary>
        /// 年消费金额总计
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("年消费总额")]
        public decimal? AnnualConsumption { get { return field ?? 0; } set => OnPropertyChanged(ref field, value); }

    }

    /// <summary>
    /// 营业额临时统计
    /// </summary>
    public class TurnoverTaskTemp
    {
        /// <summary>
        /// 月份
        /// </summary>
        public int Month { get; set; }

        /// <summary>
        /// 完成状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 单数
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 营业额
        /// </summary>
        public decimal Turnover { get; set; }

        /// <summary>
        /// 营业额占比
        /// </summary>
        public decimal TurnoverRate { get; set; }

        /// <summary>
        /// Nothing here ties Total to Turnover or TurnoverRate. Whoever fills the object sets each
        /// value independently.
        /// </summary>
        public decimal Total { get; set; }

    }
}
