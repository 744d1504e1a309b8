using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DORVOLIO.Models.Restaurant
{
    /// <summary>
    /// A restaurant category (table Categories); PrintGroup orders the menu and the kitchen tickets.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Categories", DisableSyncStructure = true)]
    public class ResCategories
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int CategoryID { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        [DisplayName("类名")]
        public string CategoryName { get; set; }

        [JsonProperty]
        [DisplayName("打印组")]
        public int? PrintGroup { get; set; }
    }

    /// <summary>
    /// The categories listed on the order screen.
    /// </summary>
    [Table(Name = "Categories", DisableSyncStructure = true)]
    public class ResCategoriesOrders : ResCategories
    {
    }
}
