/*
 * Records a cart's status against an order. CartID and OrderID are plain non-nullable ints that
 * callers must set, since both default to 0. ID is the identity that the database assigns.
 */
using FreeSql.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Common.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Cart_done
    {
        [JsonProperty]
        public int CartID { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        public string Cartname { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        public string CartStatus { get; set; }

        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public int OrderID { get; set; }
    }
}
