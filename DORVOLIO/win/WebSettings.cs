using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Winforms
{
    /// <summary>
    /// The web settings row of the shop (table WebSettings); SystemInit creates it when missing and
    /// keeps it in GlobalValue.WebSettings.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class WebSettings
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
    }
}
