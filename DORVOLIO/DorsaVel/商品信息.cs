/*
 * Describes one row of the existing 商品信息 table for FreeSql and one JSON object for Json.NET,
 * adding the columns declared here to those of 商品信息Lite. Because of MemberSerialization.OptIn, a
 * property reaches JSON only when it carries JsonProperty, so a new property needs that attribute
 * to be serialized. DisableSyncStructure stops FreeSql from creating or altering the table, so a
 * new property also needs a matching column added to the database by hand.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using FreeSql.DataAnnotations;

namespace DorsaVel
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "商品信息", DisableSyncStructure = true)]
    public class 商品信息 : 商品信息Lite
    {
        [JsonProperty]
        [Column(StringLength = 50)]
        public string 操作员 { get; set; }

        /// <summary>
        /// An explicit DbType fixes this column as non-Unicode varchar(50), while the StringLength
        /// columns leave the string type to FreeSql's default mapping and only set the length.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "varchar(50)")]
        public string 产地 { get; set; }

        [JsonProperty]
        public bool? 大森林商品信息 { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string 各库存数量 { get; set; }

        [JsonProperty]
        [Column(DbType = "varchar(50)")]
        public string 供应商 { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string 供应商编号 { get; set; }

        [JsonProperty]
        [Column(StringLength = 100)]
        public string 类别描述 { get; set; }

        [JsonProperty]
        public long? 排列值 { get; set; }

        [JsonProperty]
        public int? 商家推荐 { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string 商品计量 { get; set; }

        /// <summary>
        /// Raw bytes kept in an image-typed column; Json.NET writes a byte array as a Base64
        /// string, so the JSON form is about a third larger than the stored data.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "image")]
        public byte[] 商品图片 { get; set; }

        [JsonProperty]
        [Column(StringLength = 20)]
        public string 时间ID { get; set; }

        [JsonProperty]
        [Column(DbType = "varchar(50)")]
        public string 同步 { get; set; }

        [JsonProperty]
        [Column(StringLength = 150)]
        public string 维修供应商备注 { get; set; }

        [JsonProperty]
        [Column(DbType = "varchar(50)")]
        public string 已售 { get; set; }

        [JsonProperty]
        [Column(DbType = "varchar(50)")]
        public string 折后价 { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string 自定义二 { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string 自定义三 { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string 自定义四 { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string 自定义五 { get; set; }

        [JsonProperty]
        [Column(StringLength = 50)]
        public string 自定义一 { get; set; }
    }
}
