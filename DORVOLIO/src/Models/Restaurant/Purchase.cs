/*
 * Describes one row of the Purchase table for FreeSql and the same shape for Newtonsoft JSON.
 * Without a Table attribute, FreeSql takes the table name from the class name. Every property
 * carries JsonProperty, so opt-in serialization writes and reads all of them. Removing that
 * attribute hides a property from JSON while FreeSql still maps it. Cash, Freight and Vouchers use
 * decimal columns, while SubTotal, ValueAddTax, Amount and Paid are nullable ints and so hold
 * whole numbers only.
 */
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Restaurant 
{
    /// <summary>
    /// In opt-in mode Newtonsoft ignores any member that lacks JsonProperty, so a new property
    /// needs the attribute to reach JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Purchase
    {


        [JsonProperty]
        public int? AccountPayable { get; set; }
        [JsonProperty]
        public int? AlbaranID { get; set; }
        [JsonProperty]
        public int? Amount { get; set; }
        /// <summary>
        /// decimal(19,5) keeps five digits after the point and at most fourteen before it, so
        /// 123.456789 cannot be stored with all six decimals.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? Cash { get; set; }
        [JsonProperty]
        public DateTime? CloseDate { get; set; }
        [JsonProperty]
        public DateTime? CloseTime { get; set; }
        [JsonProperty]
        public string CustomerID { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Del { get; set; }
        [JsonProperty]
        public float? Discount { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Employe { get; set; }
        [JsonProperty]
        public int? EmployeeID { get; set; }
        [JsonProperty]
        public int? FacturaID { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Final { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? Freight { get; set; }
        [JsonProperty]
        public DateTime? LimitDate { get; set; }
        [JsonProperty]
        public DateTime? OrderDate { get; set; }
        /// <summary>
        /// OrderID and TaxInclude are the only non-nullable members, so JSON that omits them yields
        /// 0 and false rather than null.
        /// </summary>
        [JsonProperty]
        public int OrderID { get; set; }
        [JsonProperty]
        public DateTime? OrderTime { get; set; }
        [JsonProperty]
        public int? Paid { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string PayMode { get; set; }
        /// <summary>
        /// A StringLength of -1 asks FreeSql for an unbounded text column instead of a sized one.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get; set; }
        [JsonProperty]
        public DateTime? RequiredDate { get; set; }
        /// <summary>
        /// The ship fields use small fixed lengths (60, 15, 40, 10, 15), and FreeSql sizes the
        /// columns to match, so longer values will not fit.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 60)]
        public string ShipAddress { get; set; }
        [JsonProperty]
        [Column(StringLength = 15)]
        public string ShipCity { get; set; }
        [JsonProperty]
        [Column(StringLength = 15)]
        public string ShipCountry { get; set; }
        [JsonProperty]
        [Column(StringLength = 40)]
        public string ShipName { get; set; }
        [JsonProperty]
        public DateTime? ShippedDate { get; set; }
        [JsonProperty]
        [Column(StringLength = 10)]
        public string ShipPostalCode { get; set; }
        [JsonProperty]
        [Column(StringLength = 15)]
        public string ShipRegion { get; set; }
        [JsonProperty]
        public int? ShipVia { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Status { get; set; }
        [JsonProperty]
        public int? SubTotal { get; set; }
        [JsonProperty]
        public bool TaxInclude { get; set; }
        [JsonProperty]
        public int? ValueAddTax { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? Vouchers { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string VouchersID { get; set; }


    }
}
