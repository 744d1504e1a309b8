using System;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.BaseModel.Attributes;
using DORVOLIO.Helper.DB;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Opt-in JSON entity for one stock detail row, keyed by the identity column id. Employee is
    /// nchar(50), which is fixed length, so values read back padded with trailing spaces and may
    /// need trimming before comparison. Remark uses StringLength -1, an unlimited-length text
    /// column. StockId refers to a stock location by number, and every reference is nullable.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Stock
    {
        /// <summary>
        /// 库存做货日期
        /// </summary>
        [JsonProperty]
        public DateTime? Date { get; set; }
        
        /// <summary>
        /// 做货人
        /// </summary>
        [JsonProperty][Column(DbType = "nchar(50)")]
        public string Employee { get; set; }
        
        /// <summary>
        /// 主键库存明细id
        /// </summary>
        [JsonProperty][Column(IsIdentity = true)]
        public int id { get; set; }
        
        /// <summary>
        /// 订单日期
        /// </summary>
        [JsonProperty]
        public DateTime? OrderDate { get; set; }
        
        /// <summary>
        /// 订单编号(销售编号)
        /// </summary>
        [JsonProperty]
        public int? OrderID { get; set; }
        
        /// <summary>
        /// 产品
        /// </summary>
        [JsonProperty]
        public int? ProductID { get; set; }
        
        /// <summary>
        /// 采购时间
        /// </summary>
        [JsonProperty]
        public DateTime? PurchaseDate { get; set; }
        
        /// <summary>
        /// 采购编号
        /// </summary>
        [JsonProperty]
        public int? PurchaseID { get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty][Column(StringLength = -1)]
        public string Remark { get; set; }
        
        /// <summary>
        /// 存货编号
        /// </summary>
        [JsonProperty]
        public int? SaveId { get; set; }
        
        /// <summary>
        /// 库位
        /// </summary>
        [JsonProperty]
        public int? StockId { get; set; }
        
        /// <summary>
        /// 数量
        /// </summary>
        [JsonProperty]
        public int? Units { get; set; }
        
    }
}
