/*
 * Maps the same Customers table as CustomerFix, but carries the contact and address fields instead
 * of the money amounts, so one row can be read or edited in either shape. Required attributes
 * validate name, phone, address, city, region and postal code, and DisplayName labels each of
 * them. Tax number, contact name, VIPID and UUID are optional.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using FreeSql.DataAnnotations;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// As with CustomerFix, DisableSyncStructure leaves the schema untouched, so the StringLength
    /// and varchar(50) settings are not applied to the database. CustomerID is the identity column,
    /// assigned by the database on insert. In each Required message, {0} is filled with the
    /// DisplayName, so an empty City gives 城市不能为空！.
    /// </summary>
    [Table(Name = "Customers", DisableSyncStructure = true)]
    public class CustomersApp:DataTableBase
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int CustomerID { get; set; }
        /// <summary>
        /// 客户名
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Required(ErrorMessage = "{0}不能为空！")]
        [System.ComponentModel.DisplayName("名称")]
        public string CompanyName { get; set; }
        /// <summary>
        /// 税号
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string TaxNumber { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        [Newtonsoft.Json.JsonProperty,FreeSql.DataAnnotations.Column(DbType = "varchar(50)")]
        [Required(ErrorMessage = "{0}不能为空！")]
        [System.ComponentModel.DisplayName("电话")]
        public string Phone { get; set; }
        /// <summary>
        /// 地址
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Required(ErrorMessage = "{0}不能为空！")]
        [System.ComponentModel.DisplayName("地址")]
        public string Address { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        [Required(ErrorMessage = "{0}不能为空！")]
        [System.ComponentModel.DisplayName("城市")]
        public string City { get; set; }
        /// <summary>
        /// 地区
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Required(ErrorMessage = "{0}不能为空！")]
        [Column(StringLength = 50)]
        [System.ComponentModel.DisplayName("地区")]
        public string Region { get; set; }
        /// <summary>
        /// 邮编
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 10)]
        [Required(ErrorMessage = "{0}不能为空！")]
        [System.ComponentModel.DisplayName("邮编")]
        public string PostalCode { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public string ContactName { get; set; }

        /// <summary>
        /// VIPID has no validation attribute or length setting, so validation accepts it when it is
        /// null or empty.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public string VIPID { get; set; }
        /// <summary>
        /// UUID is mapped with a length of 450 and, unlike the address fields, is not required, so
        /// an empty value passes validation.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength = 450)]
        public string UUID { get; set; }
    }
}
