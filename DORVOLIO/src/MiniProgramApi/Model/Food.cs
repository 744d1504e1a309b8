using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace MiniProgramApi.Model
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Food
    {
        [JsonProperty]
        public string name { get; set; }
        [JsonProperty]
        public decimal price { get; set; }
        [JsonProperty]
        public decimal oldPrice { get; set; }
        [JsonProperty]
        public string description { get; set; }
        [JsonProperty]
        public int sellCount { get; set; }
        [JsonProperty]
        public int rating { get; set; }
        [JsonProperty]
        public string info { get; set; }
        [JsonProperty]
        public string icon { get; set; }
        [JsonProperty]
        public string image { get; set; }
        [JsonProperty, FreeSql.DataAnnotations.Column(IsPrimary = true, IsIdentity = true)]
        public int ProductID { get; set; }
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 128)]
        public string UserCode { get; set; } = string.Empty;
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 128)]
        public string timestamp { get; set; } = string.Empty;

    }
}
