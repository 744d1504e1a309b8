using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using FreeSql.DataAnnotations;
namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// With opt-in serialization only members marked JsonProperty reach JSON; the constructor and
    /// any unmarked member are skipped.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductUpdateLog
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty]
        public int ProductID { get; set; }
        public ProductUpdateLog()
        {
        }
        /// <summary>
        /// The column is fixed at 18 characters, so a shorter stamp is padded with trailing spaces
        /// when read back and a longer one does not fit.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "nchar(18)")]
        public  String UpdateTimeStamp { get; set; }

    }
    [JsonObject(MemberSerialization.OptIn)]
    public class PuechasePreBarcode
    {
        [JsonProperty]
        [Column(StringLength = 128)]
        public string Barcode { get; set; }
        [JsonProperty]
        public DateTime? Date { get; set; }
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty]
        public int? OrderID { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? PricePurchase { get; set; }
        [JsonProperty]
        public int ProductID { get; set; }
        [JsonProperty]
        public int? PurchaseID { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get; set; }
        [JsonProperty]
        public bool? Sale { get; set; }
        [JsonProperty]
        public DateTime? ShelfLifeDate { get; set; }
    }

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

    /// <summary>
    /// The table name holds a space, so FreeSql has to quote it in generated SQL.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "Purchase Details")]
    public class PurchaseDetails
    {
        [JsonProperty]
        [Column(StringLength = 128)]
        public string BarCode { get; set; }
        [JsonProperty]
        public int? Bultos { get; set; }
        [JsonProperty]
        public int? Bultos2nd { get; set; }
        [JsonProperty]
        public int? Discount { get; set; }
        [JsonProperty]
        [Column(StringLength = 3000)]
        public string fjson { get; set; }
        [JsonProperty]
        public double? height { get; set; }
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty]
        public double? length { get; set; }
        [JsonProperty]
        public int? Option1 { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? PriceFactory { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? PriceSale { get; set; }
        [JsonProperty]
        public string ProductName { get; set; }
        /// <summary>
        /// Quantity is the one non-nullable amount on the line and reads 0 when left unset; it is a
        /// double, so fractional quantities are allowed.
        /// </summary>
        [JsonProperty]
        public double Quantity { get; set; }
        [JsonProperty]
        public int? QuantityPerUnit { get; set; }
        [JsonProperty]
        public int? QuantityPerUnit2nd { get; set; }
        [JsonProperty]
        public float? Tax { get; set; }
        /// <summary>
        /// UnitPrice is non-nullable and defaults to 0 while price fields such as PriceFactory and
        /// PriceSale may be null; decimal(19,5) holds five fractional digits, so 1.234567 is stored
        /// rounded to five.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal UnitPrice { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string UserCode { get; set; }
        [JsonProperty]
        public double? weight { get; set; }
        [JsonProperty]
        public double? width { get; set; }
        [JsonProperty]
        [Column(StringLength = 450)]
        public string OrderUID { get; set; }

        /// <summary>
        /// Purchase and Products are left out of JSON because they have no JsonProperty; only the
        /// key ids are sent.
        /// </summary>
        [Navigate(nameof(OrderID))]
        public virtual Purchase Purchase { get; set; }

        [Navigate(nameof(ProductID))]
        public virtual Products Products { get; set; }

        /// <summary>
        /// Backing fields let the key setters below clear the matching navigation when the id
        /// changes.
        /// </summary>
        private int? _OrderID;

        [JsonProperty]
        public int? OrderID
        {
            get { return _OrderID; }
            set
            {
                // Only a real change of OrderID drops the loaded Purchase; assigning the current
                // value keeps it.
                if (value != _OrderID)
                {
                    _OrderID = value;
                    // Clearing the navigation keeps Purchase from disagreeing with the new OrderID
                    // until it is reloaded.
                    Purchase = null;
                }
            }
        }

        private int _ProductID;

        [JsonProperty]
        public int ProductID
        {
            get { return _ProductID; }
            set
            {
                // ProductID is not nullable, so a new instance starts at 0 and setting 0 first
                // leaves Products untouched.
                if (value != _ProductID)
                {
                    _ProductID = value;
                    // The cached Products entity belongs to the old id, so it is discarded when
                    // the key changes.
                    Products = null;
                }
            }
        }
    }

    /// <summary>
    /// PurchaseMaster has no identity or key column marked here, so FreeSql gets no key from these
    /// attributes.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class PurchaseMaster
    {
        [JsonProperty]
        public string Address { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string AddressNumber { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string City { get; set; }
        [JsonProperty]
        public string CompanyName { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? ConsumerOnOrder { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? ConsumerOnPurchase { get; set; }
        [JsonProperty]
        public string ContactName { get; set; }
        [JsonProperty]
        public string CustomerID { get; set; }
        [JsonProperty]
        public float? Discount { get; set; }
        [JsonProperty]
        [Column(StringLength = 24)]
        public string Fax { get; set; }
        [JsonProperty]
        [Column(StringLength = 24)]
        public string Phone { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Picture { get; set; }
        [JsonProperty]
        [Column(StringLength = 10)]
        public string PostalCode { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Region { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get; set; }

    }
    [JsonObject(MemberSerialization.OptIn)]
    public class PurchaseplanFromOrders
    {
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty]
        public int? OrderID { get; set; }
        [JsonProperty]
        public int? ProductID { get; set; }
        /// <summary>
        /// numeric(18,2) keeps two decimals, so a quantity of 1.005 is stored rounded to two
        /// places.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "numeric(18,2)")]
        public decimal? QuantityOrg { get; set; }
        /// <summary>
        /// QuantityPlan is kept beside QuantityOrg so the planned amount can differ from the
        /// ordered one; both are nullable.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "numeric(18,2)")]
        public decimal? QuantityPlan { get; set; }
    }
    [JsonObject(MemberSerialization.OptIn)]
    public class RemoteStrs
    {
        [JsonProperty]
        public double? DDNS { get; set; }
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        /// <summary>
        /// Name and SQL are unlimited text columns, so whole query bodies fit without truncation.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Name { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string SQL { get; set; }
    }
    /// <summary>
    /// RecordID is the identity here; OrderID is only a nullable reference and may repeat across
    /// records.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SalesRecord
    {
        [JsonProperty]
        public int? AlbID { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string CheckCashingMortgage { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string CheckCashingMortgage2 { get; set; }
        [JsonProperty]
        public DateTime? CheckDepositInbankDate { get; set; }
        [JsonProperty]
        public DateTime? CheckDueDate { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string CheckNumber { get; set; }
        [JsonProperty]
        public DateTime? CheckReceivedDate { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string CheckStatus { get; set; }
        /// <summary>
        /// Commission is stored as decimal(19,5) while CommissionRate is a double, so a computed
        /// commission may need rounding before it is stored.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? Commission { get; set; }
        [JsonProperty]
        public double? CommissionRate { get; set; }
        [JsonProperty]
        public DateTime? CommissionSettlementDate { get; set; }
        [JsonProperty]
        public int? CustomerID { get; set; }
        [JsonProperty]
        public string CustomerName { get; set; }
        [JsonProperty]
        public double? Discount { get; set; }
        [JsonProperty]
        public int? EmployeeID { get; set; }
        [JsonProperty]
        [Column(StringLength = 300)]
        public string EmployeeName { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? ExcludingTax { get; set; }
        [JsonProperty]
        public int? facID { get; set; }
        [JsonProperty]
        public DateTime? ModifyDate { get; set; }
        [JsonProperty]
        public DateTime? OrderDate { get; set; }
        [JsonProperty]
        public int? OrderID { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? OrderTotal { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string OrderType { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string Pallet { get; set; }
        [JsonProperty]
        public DateTime? PaymentDate { get; set; }
        [JsonProperty]
        public int? PaymentDays { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string PaymentStatus { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string PaymentType { get; set; }
        [JsonProperty]
        [Column(StringLength = 100)]
        public string PickingMen { get; set; }
        /// <summary>
        /// This identity is set by the database on insert and stays 0 on an unsaved record.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int RecordID { get; set; }
        [JsonProperty]
        [Column(StringLength = 900)]
        public string Remark { get; set; }
        [JsonProperty]
        [Column(StringLength = 900)]
        public string Remark2 { get; set; }
        [JsonProperty]
        public bool? Review { get; set; }
        [JsonProperty]
        [Column(StringLength = 300)]
        public string Salesman { get; set; }
        [JsonProperty]
        public int? SalesmanID { get; set; }
        [JsonProperty]
        public int? SettlementID { get; set; }
        [JsonProperty]
        public DateTime? ShipDate { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? Tax { get; set; }
    }

}
