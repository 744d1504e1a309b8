/*
 * Maps a lookup table of titles up to 50 characters with descriptions up to 200 under a
 * database-generated ID, for FreeSql and opt-in JSON.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class EmployeeTitle
    {
        [JsonProperty, Column(StringLength = 200)]
        public string Description { get; set; }

        [JsonProperty, Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string Title { get; set; }
         
    }
}
