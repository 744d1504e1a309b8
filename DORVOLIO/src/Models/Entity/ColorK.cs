/*
 * Maps rows of the table named Color. Each row holds a ColorName with nullable R, G and B
 * components, and the class declares no identity or primary key column.
 */
using FreeSql.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Common.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Color")]
    public class ColorK
    {
        [JsonProperty]
        public int? B { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string ColorName { get; set; }

        [JsonProperty]
        public int? G { get; set; }

        [JsonProperty]
        public int? R { get; set; }
    }
}
