/*
 * Defines an opt-in JSON record of stock and quantity fields, with FreeSql structure sync
 * disabled.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models
{
    [JsonObject(MemberSerialization.OptIn), TableAttribute(DisableSyncStructure = true)]
    public class OrderDetailsfJson
    {

        private int? _StockID;

        /// <summary>
        /// Reads null as 0, so assigning null round-trips as 0 in JSON. SQL_QtyOrg has no such
        /// fallback.
        /// </summary>
        [JsonProperty]
        public int? StockID { get => _StockID ?? 0; set => _StockID = value; }

        [JsonProperty]
        public string StockName { get; set; }
        [JsonProperty]
        public int OrgQtq { get; set; }
        [JsonProperty]
        public int? SQL_QtyOrg { get; set; }
        [JsonProperty]
        public int BatchQty { get; set; }
        [JsonProperty]
        public bool check { get; set; }
    }
}
