using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Product comparison list table, created by the database upgrade (versions 59/60 and 66).
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductsComparisonList
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
    }
}
