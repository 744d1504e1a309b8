using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace MiniProgramApi.Model
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Rootobject
    {
        [JsonProperty]
        public Good[] goods { get; set; }
    }
}
