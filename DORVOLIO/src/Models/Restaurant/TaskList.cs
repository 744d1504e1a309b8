using DORVOLIO.Models.Restaurant;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DORVOLIO.Models.Restaurant
{
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class TaskList
    {
        [JsonProperty]
        [Column(StringLength = -1)]
        public int ID { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string Code { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string Task { get; set; }
    }
}
