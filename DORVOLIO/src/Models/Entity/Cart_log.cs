/*
 * Logs a cart's status for an order, using the fields of Cart_done plus OrgOrderID. CartID and
 * OrderID default to 0 when unset, and the database assigns ID.
 */
using FreeSql.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Common.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Cart_log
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

        /// <summary>
        /// Nullable, unlike OrderID, so a row can carry no value here.
        /// </summary>
        [JsonProperty]
        public int? OrgOrderID { get; set; }
    }
}
