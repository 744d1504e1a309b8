/*
 * A notice record stored through FreeSql. Because serialization is opt-in, only properties marked
 * JsonProperty appear in JSON.
 */
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 通知管理
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class NoticeItem
    {
        /// <summary>
        /// Stored as a 36-character string, the length of a hyphenated Guid.
        /// </summary>
        [JsonProperty, Column(MapType = typeof(string), StringLength = 36)]
        public Guid ID { get; set; }




        /// <summary>
        /// Without JsonProperty, this and the other unmarked properties are left out of JSON.
        /// </summary>
        public string NoticeDescription { get; set; }

        [AutoGenerateColumn(Sortable = true, Filterable = true, ComponentType = typeof(BootstrapBlazor.Components.Switch))]
        public bool IsComplete { get; set; }
        public string ThemeColorParameter { get; set; }


        /// <summary>
        /// 乐观锁
        /// </summary>
        [JsonProperty, Column(IsVersion = true)]
        public long version { get; set; }

        /// <summary>
        /// IsIgnore keeps this flag out of the database, though it still appears in JSON.
        /// </summary>
        [JsonProperty, Column(IsIgnore = true)]
        public bool IsEditing { get; set; }

        /// <summary>
        /// 通知人
        /// </summary>
        public string NoticePrivate { get; set; }
        /// <summary>
        /// Defaults to the local time at construction.
        /// </summary>
        public DateTime? NoticeDate { get; set; } = DateTime.Now;
    }
}
