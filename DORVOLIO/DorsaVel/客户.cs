/*
 * Maps the existing table named 客户编辑, not one named after the class, to objects for FreeSql and
 * for opt-in Json.NET serialization. FreeSql will not create or change this table, so every column
 * here must already exist with a compatible type. Most fields are text, including 积分, 个人税 and 增值税,
 * so any arithmetic on them needs parsing first.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using FreeSql.DataAnnotations;

namespace DorsaVel
{
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "客户编辑", DisableSyncStructure = true)]
    public class 客户
    {
        [JsonProperty]
        [Column(DbType = "varchar(150)")]
        public string 备注 { get; set; }

        [JsonProperty]
        [Column(DbType = "varchar(50)")]
        public string 储存时间 { get; set; }

        [JsonProperty]
        [Column(DbType = "varchar(50)")]
        public string 传真 { get; set; }

        [JsonProperty]
        [Column(DbType = "varchar(20)")]
        public string 单号 { get; set; }

        [JsonProperty]
        [Column(DbType = "varchar(300)")]
        public string 地址 { get; set; }

        [JsonProperty]
        [Column(StringLength = 20)]
        public string 个人税 { get; set; }

        [JsonProperty]
        [Column(DbType = "varchar(50)")]
        public string 公司号 { get; set; }

        /// <summary>
        /// Nullable long, so a row without a value reads as null rather than zero.
        /// </summary>
        [JsonProperty]
        public long? 换成后的排列值 { get; set; }

        [JsonProperty]
        [Column(StringLength = 20)]
        public string 积分 { get; set; }

        /// <summary>
        /// The only column here marked IsNullable = false, so FreeSql treats it as NOT NULL and a
        /// customer needs a value here before it is written.
        /// </summary>
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 70)]
        public string 客户编号 { get; set; }

        [JsonProperty]
        public int? 客户等级 { get; set; }

        [JsonProperty]
        [Column(DbType = "varchar(50)")]
        public string 名称 { get; set; }

        /// <summary>
        /// 年份 is text (varchar(10)) here, while 销售记录 stores its 年份 as int?, so moving a value
        /// between them needs a conversion.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "varchar(10)")]
        public string 年份 { get; set; }

        [JsonProperty]
        [Column(DbType = "varchar(50)")]
        public string 网址 { get; set; }

        [JsonProperty]
        [Column(StringLength = 70)]
        public string 维修客户备注 { get; set; }

        [JsonProperty]
        [Column(StringLength = 20)]
        public string 维修客户居留号 { get; set; }

        [JsonProperty]
        [Column(StringLength = 20)]
        public string 维修客户姓名 { get; set; }

        [JsonProperty]
        [Column(DbType = "varchar(50)")]
        public string 邮编 { get; set; }

        [JsonProperty]
        [Column(DbType = "varchar(50)")]
        public string 邮箱或QQ { get; set; }

        [JsonProperty]
        public int? 预设折扣 { get; set; }

        [JsonProperty]
        [Column(StringLength = 20)]
        public string 增值税 { get; set; }

        [JsonProperty]
        [Column(DbType = "varchar(50)")]
        public string TEL1 { get; set; }

        [JsonProperty]
        [Column(DbType = "varchar(50)")]
        public string TEL2 { get; set; }
    }
}
