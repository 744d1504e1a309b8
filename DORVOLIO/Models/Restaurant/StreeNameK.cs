/*
 * Maps the StreeName table to StreeNameK, since the Table attribute overrides the class name. Each
 * row pairs a 50-character StreeName with an int 编号.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
    [JsonObject(MemberSerialization.OptIn), Table(Name = @"StreeName")]
    public class StreeNameK
    {
        [JsonProperty, Column(StringLength = 50)]
        public string StreeName { get; set; }

        /// <summary>
        /// 编号:编号 
        /// </summary>
        [JsonProperty]
        public int 编号 { get; set; }
    }
}
