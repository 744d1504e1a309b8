/*
 * Maps rows of the BarCode table to a plain serializable record holding a barcode, product names,
 * image, prices, tax figures, stock and a product code. It has simple auto-properties and no
 * change notification, unlike the DataTableBase entities.
 */
using System.Runtime.CompilerServices;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// The Table attribute binds this class to BarCode, so the class name need not match the table;
    /// opt-in JSON includes only JsonProperty members, which here means every property.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "BarCode")]//公共码表
    public class BarcodePrintDto 
    { 
    
    
        #region 属性
        [JsonProperty]
        [Column(IsIdentity = true)]
        /// <summary> 
        /// id 
        /// </summary> 
        public int ID { get; set; }


        [JsonProperty]
        [Column(StringLength = 128)]
        /// <summary> 
        /// 条码 
        /// </summary> 
        public string BarCode { get; set; }


        [JsonProperty]
        /// <summary> 
        /// 商品名 
        /// </summary> 
        public string Name { get; set; }


        [JsonProperty]
        [Column(StringLength = 128)]
        /// <summary> 
        /// 电商名 
        /// </summary> 
        public string PcName { get; set; }


        [JsonProperty]
        [Column(StringLength = 128)]
        /// <summary> 
        /// 图片 
        /// </summary> 
        public string pic { get; set; }


        /// <summary>
        /// Money fields use decimal(19,4), which holds four digits after the point, and they are
        /// nullable, so a missing amount stays null rather than becoming 0.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        /// <summary> 
        /// 零售价 
        /// </summary> 
        public decimal? Price { get; set; }


        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        /// <summary> 
        /// 会员价 
        /// </summary> 
        public decimal? Price2{ get; set; }


        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        /// <summary> 
        /// 税前 
        /// </summary> 
        public decimal? Req { get; set; }


        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        /// <summary> 
        /// 税费 
        /// </summary> 
        public decimal? Tax { get; set; }


        /// <summary>
        /// Stock is a nullable double rather than a decimal, so fractional quantities fit but are
        /// not held exactly.
        /// </summary>
        [JsonProperty]
        /// <summary> 
        /// 库存 
        /// </summary> 
        public double? Stock { get; set; }


        [JsonProperty]
        [Column(StringLength = 128)]
        /// <summary> 
        /// 商品编号 
        /// </summary> 
        public string UserCode { get; set; }


        #endregion
    }
}
