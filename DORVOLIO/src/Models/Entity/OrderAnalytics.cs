using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class OrderAnalytics
    {
        [JsonProperty]
        [Column(StringLength = 200)]
        public String Description { get; set; }

        [JsonProperty]
        public int? EmployeeID { get; set; }

        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public String Name { get; set; }

        [JsonProperty]
        public int? OrderID { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public String Title { get; set; }
    }
}
