/*
 * Stores one stock-age snapshot row per product batch, giving the product, barcode, batch and
 * stock location it covers, its StocksCount and its StockAge. SN and SnapDate tag each row with
 * its snapshot, as in AutoSnapshot. Every field except ID is nullable.
 */
using System;
using FreeSql.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Common.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class AutoSnapshotStockAge
    {
        [JsonProperty]
        [Column(StringLength = 128)]
        public string BarCode { get; set; }

        [JsonProperty]
        [Column(StringLength = 300)]
        public string CompanyName { get; set; }

        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        /// <summary>
        /// Kept as spelled: FreeSql takes the column name from the property and Newtonsoft takes
        /// the JSON key from it, so renaming the property changes both.
        /// </summary>
        [JsonProperty]
        public int? lable { get; set; }

        [JsonProperty]
        public int? ProductID { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        public string ProductsBatch { get; set; }

        [JsonProperty]
        [Column(StringLength = 200)]
        public string SN { get; set; }

        [JsonProperty]
        public DateTime? SnapDate { get; set; }

        [JsonProperty]
        public int? StockAge { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        public string StockName { get; set; }

        [JsonProperty]
        public long? StocksCount { get; set; }

        [JsonProperty]
        public int? supCostType { get; set; }

        [JsonProperty]
        public int? SupplierID { get; set; }
    }
}
