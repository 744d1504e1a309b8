/*
 * Describes a purchase-detail row for JSON exchange and FreeSql mapping, where only JsonProperty
 * members are serialized. StockID reports 0 when unset, while SQL_QtyOrg stays null, so the two
 * numeric fields treat a missing value differently.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models
{

    [JsonObject(MemberSerialization.OptIn)]
    [Table(DisableSyncStructure = true)] //禁止修改表结构
    public class PurchaseDetailsfJson
    {
        /// <summary>
        /// The getter coalesces null to 0, so assigning null keeps null in the field but reads back
        /// as 0.
        /// </summary>
        [JsonProperty]
        [System.ComponentModel.DisplayName("库位ID")]
        public int? StockID { get => _StockID ?? 0; set => _StockID = value; }
        private int? _StockID;


        [JsonProperty]
        [System.ComponentModel.DisplayName("库位")]
        public string StockName { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("原始数量")]
        public string OrgQtq { get; set; }

        /// <summary>
        /// No coalescing here, so null survives reads and serialization and marks a value that was
        /// never given.
        /// </summary>
        [JsonProperty]
        [System.ComponentModel.DisplayName("原始数量2")]
        public int? SQL_QtyOrg { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("检查")]
        public string check { get; set; }


        [JsonProperty]
        [System.ComponentModel.DisplayName("盘点")]
        public string strPanDian { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("存放位置")]
        public string StorageLocation { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("附加信息1")]
        public string Moreinfo1 { get; set; }


        [JsonProperty]
        [System.ComponentModel.DisplayName("附加信息2")]
        public string Moreinfo2 { get; set; }
    }
}
