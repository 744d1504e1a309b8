using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Enums;

namespace DORVOLIO.Models.Entity
{   
    /// <summary>
    /// 打印队列
    /// </summary>
    /// <summary>
    /// Opt-in JSON entity for a task. ID is the identity key, while Code is a separate string of up
    /// to 128 characters. Nothing shown makes Code unique.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class TaskList : DataTableBase
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        [DisplayName("序号")]
        public int ID { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        [DisplayName("状态")]
        public string Code { get; set; }

        /// <summary>
        /// StringLength -2 maps to the largest text type the database offers, so task text is not
        /// truncated.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -2)]
        [DisplayName("任务")]
        public string Task { get; set; }

        [JsonProperty]
        [Column(StringLength = -2)]
        [DisplayName("内容")]
        public string Contents { get; set; }


        /// <summary>
        /// Stored as an int column; new instances start with 无 rather than null.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        [Column(IsNullable = true, MapType = typeof(int))]
        [DisplayName("格式")]
        public 打印队列格式? Format { get; set; } = 打印队列格式.无;
    }

    /// <summary>
    /// Same columns and JSON shape as TaskList under a second type name.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class TaskList2 : TaskList
    {
    }
}
