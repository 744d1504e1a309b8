/*
 * Maps a SysInfo row that holds an unbounded DBver string and a nullable int INVOICE_PERCENTN. The
 * table name comes from the class.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
    [JsonObject(MemberSerialization.OptIn)]
    public class SysInfo
    {
        /// <summary>
        /// 数据库版本:DBver 
        /// </summary>
        [JsonProperty, Column(StringLength = -1)]
        public string DBver { get; set; }

        /// <summary>
        /// 发票后4位计数据:INVOICE_PERCENTN 
        /// </summary>
        [JsonProperty]
        public int? INVOICE_PERCENTN { get; set; }
    }
}
