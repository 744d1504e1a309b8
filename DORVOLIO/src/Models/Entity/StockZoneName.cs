/*
 * StockZoneName maps the stock zone table, pairing a generated ID with a zone name.
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.BaseModel.Attributes;
using DORVOLIO.Helper.DB;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    public class StockZoneName
    {
        [JsonProperty][Column(IsIdentity = true)]
        public int StockZoneID { get; set; }
        
        /// <summary>
        /// The property needs the K suffix because C# forbids a member named like its class, and
        /// Name maps it back to the StockZoneName column.
        /// </summary>
        [JsonProperty][Column(DbType = "varchar(200)", Name = "StockZoneName")]
        public string StockZoneNameK { get; set; }
        
    }
}
