/*
 * SyncOrders is a FreeSql-mapped table of per-company settings for pushing orders to and from
 * external systems. Each row holds the endpoint URLs, an API key and a token, a supplier ID, a
 * charging unit, a phone-verification switch and a user type. Every field is a nullable string or
 * int with no validation, so a caller reading a row must handle missing endpoints itself. The
 * switch is text rather than a bool, so code that checks it has to compare strings.
 */
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.BaseModel.Attributes;
using DORVOLIO.Helper.DB;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// API_008, posUnit and posVerifyCustomerPhone are capped at 20 characters. The URL and token
    /// columns take FreeSql's default string length, so long endpoint addresses may need a larger
    /// column.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SyncOrders
    {
        /// <summary>
        /// 推单API密钥
        /// </summary>
        [JsonProperty][Column(StringLength = 20)]
        public string API_008 { get; set; }
        
        /// <summary>
        /// 推送订单地址
        /// </summary>
        [JsonProperty]
        public string API_getOrder { get; set; }
        
        /// <summary>
        /// 审核端URL地址
        /// </summary>
        [JsonProperty]
        public string API_link1 { get; set; }
        
        /// <summary>
        /// i58Token
        /// </summary>
        [JsonProperty]
        public string API_token { get; set; }
        
        /// <summary>
        /// 需求ERP通讯地址
        /// </summary>
        [JsonProperty]
        public string API_URL { get; set; }
        
        /// <summary>
        /// erp 下载订单同步
        /// </summary>
        [JsonProperty]
        public string API_writebackOrder { get; set; }
        
        /// <summary>
        /// 出库状态( 订单已出库)
        /// </summary>
        [JsonProperty]
        public string API_writebackPackageStatus { get; set; }
        
        /// <summary>
        /// 公司名称
        /// </summary>
        [JsonProperty]
        public string CompanyName { get; set; }
        
        /// <summary>
        /// 主键id
        /// </summary>
        [JsonProperty][Column(IsIdentity = true)]
        public int ID { get; set; }
        
        /// <summary>
        /// 指定的供应商ID标识
        /// </summary>
        [JsonProperty]
        public int? posSupplierID { get; set; }
        
        /// <summary>
        /// 收费方式[第三方系统传入单位]
        /// </summary>
        [JsonProperty][Column(StringLength = 20)]
        public string posUnit { get; set; }
        
        /// <summary>
        /// 验证客户电话【0,null关闭 1开启】
        /// </summary>
        [JsonProperty][Column(StringLength = 20)]
        public string posVerifyCustomerPhone { get; set; }
        
        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty]
        public string Remark { get; set; }
        
        /// <summary>
        /// usertype uses the same 10-character limit as SyncConfig.usertype.
        /// </summary>
        [JsonProperty][Column(StringLength = 10)]
        public string usertype { get; set; }
        
    }
}
