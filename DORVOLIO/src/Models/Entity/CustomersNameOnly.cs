/*
 * Partial mapping of the Customers table that holds only the ID and company name; structure sync
 * is disabled so FreeSql does not alter the table.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 只是为了获取客户名称，因为表中列耦合 , 属性必须全部映射 ，但是映射不全就要 禁止同步 = true
    /// </summary>
    [Table(Name = "Customers", DisableSyncStructure = true)]
    public class CustomersNameOnly
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int CustomerID { get; set; }
        [JsonProperty]
        [System.ComponentModel.DataAnnotations.Required(ErrorMessage = "CompanyName 不能为空！")]
        public string CompanyName { get; set; }
    }
}
