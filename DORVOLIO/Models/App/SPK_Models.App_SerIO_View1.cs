/*
 * Maps rows of the abouttxt table through FreeSql and serializes them to JSON with Newtonsoft.
 * Serialization is opt-in, and all four properties carry JsonProperty.
 */
using Newtonsoft.Json;

namespace DORVOLIO.Models.App
{
    [JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(Name = "abouttxt")]
    public class Abouttxt
    {

        /// <summary>
        /// Identity column, so the database assigns this value on insert.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "TEXT")]
        public string Name { get; set; } = string.Empty;
        /// <summary>
        /// 详细
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "")]
        public string details { get; set; } = string.Empty;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "")]
        public string details2 { get; set; } = string.Empty;
    }
}
