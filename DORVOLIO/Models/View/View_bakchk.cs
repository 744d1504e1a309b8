/*
 * Describes the read-only result rows of a backup check: database name, backup time and path.
 * DisableSyncStructure stops FreeSql from creating or altering a table for it.
 */
using Newtonsoft.Json;

using System;

namespace DORVOLIO.Models.View
{

    /// <summary>
    /// 数据备份的确认
    /// </summary>
    [FreeSql.DataAnnotations.Table(DisableSyncStructure = true), JsonObject(MemberSerialization.OptIn)]
    public class View_bakchk
    {
        [JsonProperty]
        public string 数据库 { get; set; }
        [JsonProperty]
        public DateTime 备份日期 { get; set; }
        [JsonProperty]
        public string 备份路径 { get; set; }
    }
}
