using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using FreeSql.DataAnnotations;
namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// Purchase is the order header; its lines link back through PurchaseDetails.OrderID to the
    /// identity OrderID.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class Purchase
    {
        /// <summary>
        /// The setter goes through a backing field so that changing the key can invalidate the
        /// Suppliers navigation.
        /// </summary>
        [JsonProperty]
        public int? SupplierID
        {
            get { return _SupplierID; }
            set
            {
                // Assigning the same id is a no-op, so an already loaded Suppliers navigation
                // survives repeated sets of an unchanged value.
                if (value != _SupplierID)
                {
                    _SupplierID = value;
                    // A changed key drops the cached Suppliers object so it cannot point at the
                    // old supplier; it stays null until it is loaded again.
                    Suppliers = null;
                }
            }
        }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? AccountPayable { get; set; }
        [JsonProperty]
        public int? AlbaranID { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? Amount { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? Cash { get; set; }
        [JsonProperty]
        public DateTime? CloseDate { get; set; }
        [JsonProperty]
        public DateTime? CloseTime { get; set; }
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
        [Column(DbType = "decimal(19,5)")]
        public decimal? exchange_rate { get; set; }
        [JsonProperty]
        [Column(StringLength = 300)]
        public string ExOID { get; set; }
        [JsonProperty]
        public int? FacturaID { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Final { get; set; }
        [JsonProperty]
        [Column(StringLength = 3000)]
        public string fjson { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? Freight { get; set; }
        [JsonProperty]
        public DateTime? LimitDate { get; set; }
        [JsonProperty]
        public DateTime? OrderDate { get; set; }
        /// <summary>
        /// The database assigns this identity on insert, so a new Purchase carries 0 until it is
        /// saved.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int OrderID { get; set; }
        [JsonProperty]
        public DateTime? OrderTime { get; set; }
        [JsonProperty]
        public int? OrderType { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? Paid { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string PayMode { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get; set; }
        [JsonProperty]
        public DateTime? RequiredDate { get; set; }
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
        public double? size { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Status { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? SubTotal { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? ValueAddTax { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? Vouchers { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string VouchersID { get; set; }
        [JsonProperty]
        [Column(StringLength = 450)]
        public string UUID { get; set; }
        [JsonProperty]
        [Column(StringLength = 450)]
        public string sn { get; set; }

        /// <summary>
        /// These navigations lack JsonProperty, so loaded suppliers and detail lines are never
        /// written into the JSON of a purchase.
        /// </summary>
        [Navigate(nameof(SupplierID))]
        public virtual Suppliers Suppliers { get; set; }

        /// <summary>
        /// Detail rows are matched on their own OrderID, which is this order's identity.
        /// </summary>
        [Navigate(nameof(OrderID))]
        public virtual List<PurchaseDetails> PurchaseDetailss { get; set; }

        [Navigate(nameof(EmployeeID))]
        public virtual ConfigNameOnly Employes1 { get; set; }

        /// <summary>
        /// Display only: "(EmployeeID)UserID" of the employee and the supplier's name, filled by the purchase history.
        /// </summary>
        [Column(IsIgnore = true)]
        public string UserID { get; set; }
        [Column(IsIgnore = true)]
        public string CompanyName { get; set; }

        private int? _SupplierID;

        /// <summary>
        /// A new Purchase defaults to prices that include tax; a payload without this field keeps
        /// true.
        /// </summary>
        [JsonProperty]
        public bool TaxInclude { get; set; } = true;

        [JsonProperty]
        [Column(StringLength = 50)]
        public string FreePosUserName { get; set; }
        [JsonProperty]
        [Column(StringLength = 500)]
        public string FreePosRemark { get; set; }
    }
}
