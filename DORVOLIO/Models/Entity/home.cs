using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// The home page sections of the shop (table home, as the database upgrade creates it:
    /// ID, Name, Description, Picture, ProductID); backed up and restored with the other setting tables.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class home
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string Name { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string Description { get; set; }

        [JsonProperty]
        public byte[] Picture { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string ProductID { get; set; }
    }
}
