using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 小程序公告: a notice with its title (Name) and text (Details).
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class AppNotice
    {
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int AppNoticeID { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string Name { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string Details { get; set; }
    }
}
