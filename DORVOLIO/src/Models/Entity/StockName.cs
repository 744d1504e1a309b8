/*
 * StockName is a FreeSql-mapped table of stock locations, each tied to a zone by StockZoneID and
 * stamped with its last change time.
 */
using System;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.BaseModel.Attributes;
using DORVOLIO.Helper.DB;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// StockZoneID is a plain value with no declared navigation, so loading the zone's name needs a
    /// separate query against StockZoneName.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class StockName
    {
        /// <summary>
        /// 编号
        /// </summary>
        [JsonProperty][Column(IsIdentity = true)]
        public int id { get; set; }
        
        /// <summary>
        /// 最后更改时间
        /// </summary>
        [JsonProperty]
        public DateTime? LastOperationTime { get; set; }
        
        /// <summary>
        /// The location code is stored as non-Unicode varchar(200).
        /// </summary>
        [JsonProperty][Column(DbType = "varchar(200)")]
        public string stock_ID { get; set; }
        
        /// <summary>
        /// 库区编号
        /// </summary>
        [JsonProperty]
        public int? StockZoneID { get; set; }
        
    }
}
