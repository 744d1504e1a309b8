/*
 * TaskList is a FreeSql-mapped table of tasks, each with a code, a task text and a generated ID.
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.BaseModel.Attributes;
using DORVOLIO.Helper.DB;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Code and Task are each capped at 128 characters, and nothing makes Code unique.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class TaskList
    {
        /// <summary>
        /// 编码
        /// </summary>
        [JsonProperty][Column(StringLength = 128)]
        public string Code { get; set; }
        
        /// <summary>
        /// 编号
        /// </summary>
        [JsonProperty][Column(IsIdentity = true)]
        public int ID { get; set; }
        
        /// <summary>
        /// 任务
        /// </summary>
        [JsonProperty][Column(StringLength = 128)]
        public string Task { get; set; }
        
    }
}
