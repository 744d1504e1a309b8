using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// A named style setting of the shop app; the database upgrade inserts "默认配置" into an empty table.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class AppCssConfig
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string SettingName { get; set; }
    }
}
