/*
 * Maps each row that links a customer and product to a FreeSql table with a collect time, and
 * serializes only members marked JsonProperty to JSON.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace MiniProgramApi.Model
{
    [JsonObject(MemberSerialization.OptIn)]
    public class Collects
    {
        /// <summary>
        /// The database assigns this identity key, so leave it at zero when inserting.
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true, IsIdentity = true)]
        public int CollectId { get; set; }

        [JsonProperty]
        public int CustomerId { get; set; }//用户ID

        [JsonProperty]
        [Column(DbType ="nvarchar(100)")]
        public string openId { get; set; }

        [JsonProperty]
        public int ProductId { get; set; }//产品ID

        [JsonProperty]
        public DateTime CollectTime { get; set; }//收藏时间
    }
}
