/*
 * Holds one free-text info entry per row for a seller, keyed by SellerID, which may be null.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace MiniProgramApi.Model
{
    [JsonObject(MemberSerialization.OptIn)]
    public class SellerInfos


    {
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public int? SellerID { get; set; }
        [JsonProperty]
        public string Info { get; set; }

    }
}
