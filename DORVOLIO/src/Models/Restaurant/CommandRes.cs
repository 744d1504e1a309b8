/*
 * Maps restaurant database tables to FreeSql entity classes that Newtonsoft.Json also serializes.
 * Each class uses opt-in serialization, so only properties marked JsonProperty reach JSON; the
 * product's order-detail list has no such mark and stays out. Table attributes bind three classes
 * to table names that differ from the class name, and the rest fall back to FreeSql's class-name
 * mapping. Column attributes fix string lengths and decimal precision, and nullable properties
 * mirror nullable columns, so null means no stored value. Only ResProducts links to another
 * entity, through its order-detail navigation.
 */
using DORVOLIO.Models.Restaurant;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DORVOLIO.Models.Restaurant
{
    /// <summary>
    /// One product row of the Products table, keyed by ProductID, the only property here marked
    /// IsPrimary; the price, stock and name variants are separate nullable columns.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Table(Name = "Products")]
    public class ResProducts
    {

        /// <summary>
        /// FreeSql uses this key for updates and deletes by entity, and to match order-detail rows
        /// for Order_Detailss.
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true)]
        public int ProductID { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string BarCode { get; set; }
        [JsonProperty]
        public int? CategoryID { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string Color { get; set; }
        [JsonProperty]
        public bool? Discontinued { get; set; }
        [JsonProperty]
        public float? Discount { get; set; }
        /// <summary>
        /// Maps to a binary column that is read and written whole with the row; as a JSON property,
        /// Newtonsoft writes it as a base64 string.
        /// </summary>
        [JsonProperty]
        public Byte[] Image { get; set; }
        [JsonProperty]
        public int? limit { get; set; }
        [JsonProperty]
        public int? limitQty { get; set; }
        [JsonProperty]
        public int? MarketingNO { get; set; }
        [JsonProperty]
        [Column(StringLength =128)]
        public string Parent { get; set; }
        /// <summary>
        /// StringLength -1 makes FreeSql use the database's unlimited text type instead of a fixed
        /// length, unlike the 128-character columns around it.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Picture { get; set; }
        /// <summary>
        /// decimal(19,5) keeps five digits after the point and up to fourteen before it, so 12.5 is
        /// stored as 12.50000.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? PricePurchase { get; set; }
        [JsonProperty]
        public string ProductName { get; set; }
        [JsonProperty]
        public string ProductName2 { get; set; }
        [JsonProperty]
        public string ProductName3 { get; set; }
        [JsonProperty]
        public string ProductName4 { get; set; }
        [JsonProperty]
        public string ProductName5 { get; set; }
        [JsonProperty]
        [Column(StringLength = 20)]
        public string QuantityPerUnit { get; set; }
        [JsonProperty]
        public int? QuantityTotal { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get; set; }
        /// <summary>
        /// numeric(18,2) keeps two decimals, so a level such as 3.456 cannot be stored at full
        /// precision; UnitsInStock uses the same type.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "numeric(18,2)")]
        public decimal? ReorderLevel { get; set; }
        [JsonProperty]
        public float? Step { get; set; }
        [JsonProperty]
        public int? SupplierID { get; set; }
        [JsonProperty]
        public float? Tax { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? UnitPrice { get; set; }
        [JsonProperty]
        public float? UnitPrice2 { get; set; }
        [JsonProperty]
        public float? UnitPrice3 { get; set; }
        [JsonProperty]
        public float? UnitPrice4 { get; set; }
        [JsonProperty]
        [Column(DbType = "numeric(18,2)")]
        public decimal? UnitsInStock { get; set; }
        [JsonProperty]
        public short? UnitsOnOrder { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string UserCode { get; set; }
        /// <summary>
        /// One-to-many navigation: FreeSql fills it with the ResOrderDetails rows whose ProductID
        /// equals this product's ProductID, either when the query includes it or, if lazy loading
        /// is on, through the virtual property. It has no JsonProperty, so the opt-in rule keeps it
        /// out of JSON.
        /// </summary>
        [Navigate(nameof(ResOrderDetails.ProductID))]
        public virtual List<ResOrderDetails> Order_Detailss { get; set; }
    }

    /// <summary>
    /// One supplier row of the Suppliers table; unlike ResProducts, no property here is marked
    /// IsPrimary, and lengths such as 15 for City cap what each column accepts.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Table(Name = "Suppliers")]
    public class ResSuppliers
    {

        [JsonProperty]
        [Column(StringLength = 60)]
        public string Address { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string AddressNumber { get; set; }
        [JsonProperty]
        [Column(StringLength = 15)]
        public string City { get; set; }
        [JsonProperty]
        [Column(StringLength = 40)]
        public string CompanyName { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? ConsumerOnPurchase { get; set; }
        [JsonProperty]
        [Column(StringLength = 30)]
        public string ContactName { get; set; }
        [JsonProperty]
        [Column(StringLength = 30)]
        public string ContactTitle { get; set; }
        [JsonProperty]
        [Column(StringLength = 15)]
        public string Country { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Email { get; set; }
        [JsonProperty]
        [Column(StringLength = 24)]
        public string Fax { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string HomePage { get; set; }
        /// <summary>
        /// Kept as text of up to 50 characters, so the database compares and sorts it character by
        /// character, not as a date.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 50)]
        public string LastPurchaseDate { get; set; }
        [JsonProperty]
        public int? PayDays { get; set; }
        [JsonProperty]
        [Column(StringLength = 24)]
        public string Phone { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Picture { get; set; }
        [JsonProperty]
        [Column(StringLength = 10)]
        public string PostalCode { get; set; }
        [JsonProperty]
        public int? Prepaid { get; set; }
        [JsonProperty]
        [Column(StringLength = 15)]
        public string Region { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Remark { get; set; }
        [JsonProperty]
        public int SupplierID { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string TaxNumber { get; set; }
    }
    /// <summary>
    /// Shipper row with no Table attribute, so FreeSql maps it by class name to a table named
    /// Shippers.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class Shippers
    {
        [JsonProperty]
        public int ShipperID { get; set; }
        [JsonProperty]
        [Column(StringLength = 40)]
        public string CompanyName { get; set; }
        [JsonProperty]
        [Column(StringLength = 24)]
        public string Phone { get; set; }
    }

    /// <summary>
    /// The Table attribute maps this class to StreeName, the same name as its string property; the
    /// property 编号 maps to a column of that name.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    [Table(Name = "StreeName")]
    public class StreeNameK
    {
        [JsonProperty]
        [Column(StringLength = 50)]
        public string StreeName { get; set; }
        [JsonProperty]
        public int 编号 { get; set; }
    }

    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class SysInfo
    {
        [JsonProperty]
        [Column(StringLength = -1)]
        public string DBver { get; set; }
        [JsonProperty]
        public int? INVOICE_PERCENTN { get; set; }
    }
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class Sys_log_All
    {
        /// <summary>
        /// IsIdentity lets the database generate ID, so FreeSql leaves it out of inserts, and any
        /// value set here before an insert is not used.
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Employye { get; set; }
        [JsonProperty]
        public DateTime? OrderDate { get; set; }
        [JsonProperty]
        public int? OrderID { get; set; }
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? SubTotal { get; set; }
        [JsonProperty]
        [Column(StringLength = 128)]
        public string type { get; set; }
    }
    /// <summary>
    /// Thirteen text columns of unlimited length, String1 to String13, sit beside an integer ID;
    /// they are declared in string order, so String10 follows String1.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class TransString
    {
        [JsonProperty]
        [Column(StringLength = -1)]
        public int ID { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String1 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String10 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String11 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String12 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String13 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String2 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String3 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String4 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String5 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String6 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String7 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String8 { get; set; }
        [JsonProperty]
        [Column(StringLength = -1)]
        public string String9 { get; set; }
    }
    /// <summary>
    /// Voucher row whose order date and order time are separate nullable columns; every property
    /// except VouchersID may be null.
    /// </summary>
    [JsonObject(MemberSerialization = MemberSerialization.OptIn)]
    public class Vouchers
    {
        [JsonProperty]
        [Column(DbType = "decimal(19,5)")]
        public decimal? Cash { get; set; }
        /// <summary>
        /// Limited to five characters, far shorter than the 50-character Del, Final and Status
        /// columns.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 5)]
        public string CustomerID { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Del { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Final { get; set; }
        [JsonProperty]
        public DateTime? OrderDate { get; set; }
        [JsonProperty]
        public int? OrderID { get; set; }
        [JsonProperty]
        public DateTime? OrderTime { get; set; }
        [JsonProperty]
        public DateTime? RequiredDate { get; set; }
        [JsonProperty]
        [Column(StringLength = 50)]
        public string Status { get; set; }
        [JsonProperty]
        public int VouchersID { get; set; }
    }
}
