/*
 * StockofBarcode is a FreeSql-mapped table that links a barcode string to a product by ProductID.
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.BaseModel.Attributes;
using DORVOLIO.Helper.DB;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Nothing here makes BarCode unique, so the same code can map to several products. A lookup by
    /// code may therefore return more than one row.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class StockofBarcode
    {
        /// <summary>
        /// 二维码
        /// </summary>
        [JsonProperty][Column(StringLength = 50)]
        public string BarCode { get; set; }
        
        /// <summary>
        /// 产品编号
        /// </summary>
        [JsonProperty]
        public int? ProductID { get; set; }
        
        /// <summary>
        /// stockofbarcode
        /// </summary>
        [JsonProperty][Column(IsIdentity = true)]
        public int StockofBarcodeID { get; set; }
        
    }
}
