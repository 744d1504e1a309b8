/*
 * Reads a customer's ID and name from the Customers table together with four money amounts, each
 * stored as decimal(19,4), all marked for Newtonsoft JSON serialization. Only the name and the
 * prepaid amount carry display labels, and SubTotal is the only amount that cannot be null.
 */
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// DisableSyncStructure stops FreeSql from creating or altering the Customers table from this
    /// class, so the decimal(19,4) types here are not pushed into the schema; CustomersApp maps the
    /// same table.
    /// </summary>
    [Table(Name = "Customers", DisableSyncStructure = true)]
    public class CustomerFix: DataTableBase
    {
        /// <summary>
        /// 客户ID
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int CustomerID { get; set; }
        /// <summary>
        /// 客户名
        /// </summary>
        [JsonProperty]
        [DisplayName("客户名")]
        public string CompanyName { get; set; }
        /// <summary>
        /// 应付
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,4)")]
        public decimal? ConsumerOnOrder { get; set; }
        /// <summary>
        /// 已付
        /// </summary>
        [JsonProperty,Column(DbType = "decimal(19,4)")]
        [DisplayName("已付款")]
        public decimal? Prepaid { get; set; }
        /// <summary>
        /// 合计
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,4)")]
        public decimal SubTotal { get; set; }
        /// <summary>
        /// 未收
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,4)")]
        public decimal? Receivd { get; set; }
    }
}
