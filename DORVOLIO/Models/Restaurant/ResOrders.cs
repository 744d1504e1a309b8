using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using DORVOLIO.Enums;

namespace DORVOLIO.Models.Restaurant
{
    /// <summary>
    /// A restaurant order (table Orders): one open ticket per table/customer. Status is stored as
    /// its name (e.g. 已结账, 注销), which the plain SQL of the table list compares with.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Orders")]
    public class ResOrders
    {
        [JsonProperty]
        [Column(IsPrimary = true)]
        [DisplayName("流水号")]
        public int OrderID { get; set; }

        [JsonProperty]
        [DisplayName("日期")]
        public DateTime? OrderDate { get; set; }

        [JsonProperty]
        [DisplayName("台号/客户")]
        public string CustomerID { get; set; }

        [JsonProperty]
        [Column(MapType = typeof(string), StringLength = 50)]
        [DisplayName("状态")]
        public OrderStatus? Status { get; set; }

        [JsonProperty]
        public DateTime? RequiredDate { get; set; }

        [JsonProperty]
        [Column(StringLength = 128)]
        public string ShipType { get; set; }

        [JsonProperty]
        public string ShipCustomerID { get; set; }

        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("合计")]
        public decimal? SubTotal { get; set; }

        [Navigate(nameof(CustomerID))]
        public virtual ResCustomers Customers { get; set; }
    }
}
