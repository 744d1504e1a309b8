/*
 * Row shown in BootstrapBlazor tables and mapped by FreeSql; new objects start with the
 * description "Caja 1" and the current local time.
 */
using System;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Turns on filtering, sorting and searching for the generated table columns.
    /// </summary>
    [AutoGenerateClass(Filterable = true, Sortable = true, Searchable = true), JsonObject(MemberSerialization.OptOut)]
    public class IdleQueueItem
    {

        /// <summary>
        /// The grid sorts by ID descending by default, so the highest identity appears first.
        /// </summary>
        [AutoGenerateColumn(DefaultSort = true, DefaultSortOrder = SortOrder.Desc), JsonProperty]
        [DisplayName("编号")]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        /// <summary>
        /// 内容
        /// </summary>
        [JsonProperty]
        [DisplayName("内容")]
        public string NoticeDescription { get; set; } = "Caja 1";

        /// <summary>
        /// 时间
        /// </summary>
        [JsonProperty]
        [DisplayName("时间")]
        public DateTime? NoticeDate { get; set; } = DateTime.Now;



    }

}
