using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// A narrow mapping of the Products table: the key and ProductName3.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsDtoName3 : DataTableBase
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ProductID { get; set; }

        [JsonProperty]
        public string ProductName3 { get; set; }
    }
}
