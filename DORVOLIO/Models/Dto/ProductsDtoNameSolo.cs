using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// 数据库表映射ProductsDtoNameSolo  
    /// </summary>
    [Table(Name = "Products", DisableSyncStructure = true)]
    public class ProductsDtoNameSolo
    {
        #region Model
        /// <summary>
        /// 条码
        /// 数据类型:varchar(128) ,可空
        ///</summary>
        [JsonProperty]
        [ColumnAttribute(StringLength = 128)]
        public string BarCode { get; set; }
        /// <summary>
        /// 型号
        /// 数据类型:varchar(128) ,可空
        ///</summary>
        [JsonProperty]
        [ColumnAttribute(StringLength = 128)]
        public string UserCode { get; set; }
        /// <summary>
        /// 商品名称
        /// 数据类型:nvarchar(128) ,可空
        ///</summary>
        [JsonProperty]
        public string ProductName { get; set; }
        /// <summary>
        /// 参考进价
        /// 数据类型:decimal ,可空
        ///</summary>
        [JsonProperty]
        [ColumnAttribute(DbType = "decimal(19,4)")]
        public decimal? PricePurchase { get; set; }
        /// <summary>
        /// 销售单价
        /// 数据类型:decimal ,不可空
        ///</summary>
        [JsonProperty]
        [ColumnAttribute(DbType = "decimal(19,4)")]
        public decimal UnitPrice { get; set; }
        ///<summary>
        /// 商品ID是主键 
        ///数据类型:int ,不可空
        ///</summary>
        [JsonProperty]
        [ColumnAttribute(IsIdentity = true)]
        public int ProductID { get; set; }
        #endregion
    }
}
