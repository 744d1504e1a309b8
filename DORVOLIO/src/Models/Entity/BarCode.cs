/*
 * Maps a barcode record, with its product name, price, stock and picture reference, to a FreeSql
 * table and to opt-in JSON.
 */
using FreeSql.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Common.Json;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class BarCode
    {
        /// <summary>
        /// C# forbids a member named like its enclosing type, so the property is called BarCodeK
        /// while the column stays BarCode; JSON still uses the key BarCodeK.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 128, Name = "BarCode")]
        public string BarCodeK { get; set; }

        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public string Name { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        public string PcName { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        public string pic { get; set; }

        /// <summary>
        /// decimal(19,5) keeps 14 digits before the point and 5 after it, for example 12345.67891.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? Price { get; set; }

        [JsonProperty]
        public double? Stock { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        public string UserCode { get; set; }
    }
}
