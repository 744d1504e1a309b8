using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace MiniProgramApi.Model
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Good
    {
        [JsonProperty]
        public string name { get; set; }
        [JsonProperty]
        public int type { get; set; }
        [JsonProperty]
        public Food[] foods { get; set; }
    }
}
