using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 数据库版本
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    [Table(Name = "dbver")]
    public class Dbver 
    {
        /// <summary>
        /// id
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int id { get; set; } 
         
        /// <summary>
        /// 强制更新标记
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int coupon { get; set; } 
         
        /// <summary>
        /// 数据库版本
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int ver { get; set; } = 0;
    }
}
