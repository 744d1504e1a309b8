/*
 * Holds one barcode record that FreeSql maps to a database table and Newtonsoft.Json serializes.
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Opt-in serialization writes only members marked JsonProperty, and every property here is
    /// marked.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class BarCode
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        /// <summary>
        /// C# forbids a member named after its class, so the column name restores BarCode.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128, Name = "BarCode")]
        public string BarCodeK { get; set; }

        [JsonProperty]
        public string Name { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string PcName { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string pic { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? Price { get; set; }
        [JsonProperty]
        public double? Stock { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string UserCode { get; set; }
    }

}
