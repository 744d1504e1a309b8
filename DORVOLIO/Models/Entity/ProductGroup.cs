using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 商品组合: a product group; its lines are ProductGroupDetails (GroupID = ID).
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductGroup
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
    }

    /// <summary>
    /// A line of a product group.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductGroupDetails
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public int GroupID { get; set; }
    }

    /// <summary>
    /// 商品过期日: the expiry-date group of one product; its lines are ProductsDates (GroupID = ID).
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductsDatesGroup
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public int ProductID { get; set; }
    }

    /// <summary>
    /// A line of an expiry-date group.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductsDates
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public int GroupID { get; set; }
    }
}
