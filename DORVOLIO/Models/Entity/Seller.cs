using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 商家 (mini-program shop). SellerInfos, SellerPics and SellerSupport rows hang on its ID.
    /// confirmKey "0" means no confirmation key has been set.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Seller
    {
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string name { get; set; }

        [JsonProperty]
        [Column(StringLength = -1)]
        public string description { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string confirmKey { get; set; }
    }
}
