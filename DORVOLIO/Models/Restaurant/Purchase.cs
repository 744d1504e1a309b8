/*
 * Maps a purchase-order row for FreeSql and Newtonsoft.Json. The class has no methods, and its
 * shape sets both the table columns and the JSON fields. With no Table attribute, the table takes
 * the class name. Because the JSON object is opt-in, only members marked JsonProperty are read or
 * written, and here that is every property. Most fields are nullable, so an absent JSON value or a
 * NULL column stays null rather than turning into zero.
 */
using System;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
    /// <summary>
    /// Under opt-in serialization, a property added later without JsonProperty is left out of JSON
    /// even though it is still a public property of the class.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Purchase
    {
        [JsonProperty]
        public int? AccountPayable { get; set; }

        [JsonProperty]
        public int? AlbaranID { get; set; }

        /// <summary>
        /// 总进货量:Amount 
        /// </summary>
        [JsonProperty]
        public int? Amount { get; set; }

        /// <summary>
        /// Cash, Freight and Vouchers use decimal(19,4), which allows up to 19 digits with 4 after
        /// the point, so an amount such as 12.3456 is kept exactly. AccountPayable, SubTotal,
        /// ValueAddTax, Paid and Amount are whole-number int? columns.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,4)")]
        public decimal? Cash { get; set; }

        /// <summary>
        /// 结束日期:CloseDate 
        /// </summary>
        [JsonProperty]
        public DateTime? CloseDate { get; set; }

        /// <summary>
        /// 结束时间:CloseTime 
        /// </summary>
        [JsonProperty]
        public DateTime? CloseTime { get; set; }

        [JsonProperty]
        public string CustomerID { get; set; }

        /// <summary>
        /// 状态:Del 
        /// </summary>
        [JsonProperty, Column(StringLength = 50)]
        public string Del { get; set; }

        /// <summary>
        /// 优惠卷抵扣:Discount 
        /// </summary>
        [JsonProperty]
        public float? Discount { get; set; }

        /// <summary>
        /// 操作人:Employe 
        /// </summary>
        [JsonProperty, Column(StringLength = 50)]
        public string Employe { get; set; }

        [JsonProperty]
        public int? EmployeeID { get; set; }

        [JsonProperty]
        public int? FacturaID { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string Final { get; set; }

        /// <summary>
        /// 运费:Freight 
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(19,4)")]
        public decimal? Freight { get; set; }

        /// <summary>
        /// 订单时间限制:LimitDate 
        /// </summary>
        [JsonProperty]
        public DateTime? LimitDate { get; set; }

        [JsonProperty]
        public DateTime? OrderDate { get; set; }

        /// <summary>
        /// OrderID is the only non-nullable int here, so a JSON object that lacks it deserializes
        /// with OrderID 0.
        /// </summary>
        [JsonProperty]
        public int OrderID { get; set; }

        [JsonProperty]
        public DateTime? OrderTime { get; set; }

        /// <summary>
        /// 已付款:Paid 
        /// </summary>
        [JsonProperty]
        public int? Paid { get; set; }

        /// <summary>
        /// 支付方式:PayMode 
        /// </summary>
        [JsonProperty, Column(StringLength = 50)]
        public string PayMode { get; set; }

        /// <summary>
        /// A StringLength of -1 asks FreeSql for the provider's unbounded text type, so Remark has
        /// no length cap, unlike the 50-character Del, Employe, Final, PayMode and Status.
        /// </summary>
        [JsonProperty, Column(StringLength = -1)]
        public string Remark { get; set; }

        [JsonProperty]
        public DateTime? RequiredDate { get; set; }

        /// <summary>
        /// 送货地址:ShipAddress 
        /// </summary>
        [JsonProperty, Column(StringLength = 60)]
        public string ShipAddress { get; set; }

        /// <summary>
        /// 送货城市:ShipCity 
        /// </summary>
        /// <summary>
        /// ShipCity, ShipCountry and ShipRegion hold at most 15 characters, so longer values do not
        /// fit the column.
        /// </summary>
        [JsonProperty, Column(StringLength = 15)]
        public string ShipCity { get; set; }

        /// <summary>
        /// 送货国家:ShipCountry 
        /// </summary>
        [JsonProperty, Column(StringLength = 15)]
        public string ShipCountry { get; set; }

        /// <summary>
        /// 送货联系人:ShipName 
        /// </summary>
        [JsonProperty, Column(StringLength = 40)]
        public string ShipName { get; set; }

        [JsonProperty]
        public DateTime? ShippedDate { get; set; }

        [JsonProperty, Column(StringLength = 10)]
        public string ShipPostalCode { get; set; }

        [JsonProperty, Column(StringLength = 15)]
        public string ShipRegion { get; set; }

        /// <summary>
        /// 运输商:ShipVia 
        /// </summary>
        [JsonProperty]
        public int? ShipVia { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string Status { get; set; }

        [JsonProperty]
        public int? SubTotal { get; set; }

        /// <summary>
        /// TaxInclude is a plain bool, so a missing JSON value reads as false rather than null.
        /// </summary>
        [JsonProperty]
        public bool TaxInclude { get; set; }

        [JsonProperty]
        public int? ValueAddTax { get; set; }

        [JsonProperty, Column(DbType = "decimal(19,4)")]
        public decimal? Vouchers { get; set; }

        /// <summary>
        /// Here VouchersID is a string of up to 50 characters, while the Vouchers class declares
        /// its own VouchersID as an int.
        /// </summary>
        [JsonProperty, Column(StringLength = 50)]
        public string VouchersID { get; set; }
    }
}
