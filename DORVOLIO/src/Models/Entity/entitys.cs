/*
 * Defines FreeSql-mapped entity classes for order, remote order and customer payment-detail
 * tables, each also serialized with Json.NET. Every class uses opt-in member serialization, so
 * only properties marked with JsonProperty appear in JSON, and every property shown carries that
 * mark. Each class has exactly one identity column that the database fills on insert, and many
 * other columns are nullable, so a row still loads when those fields are empty. Money amounts are
 * stored as decimal(19,5), and string lengths are fixed by Column attributes.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// OrdersBak实体类
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class OrdersBak
    {
        /// <summary>
        /// Because the class is opt-in, a new property without JsonProperty is still mapped to a
        /// column by FreeSql but is dropped from JSON output and ignored when JSON is read.
        /// decimal(19,5) keeps 14 digits before the point and 5 after, so 12.345678 cannot be held
        /// exactly and magnitudes stay below 10^14.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? AccountReceivable { get; set; }

        [JsonProperty]
        public int? AlbaranID { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? Amount { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? AttachTax { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? Bank { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? Cash { get; set; }

        [JsonProperty]
        public DateTime? CloseDate { get; set; }

        [JsonProperty]
        public DateTime? CloseTime { get; set; }

        [JsonProperty]
        public int? CustomerID { get; set; }

        /// <summary>
        /// Limited to 50 characters, so a longer value does not fit the column when the row is
        /// saved.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string Del { get; set; }

        [JsonProperty]
        public int? DG { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? DGProfits { get; set; }

        /// <summary>
        /// Unlike the money columns, Discount is a float with no DbType, so it takes FreeSql's
        /// default floating-point mapping and is not held at a fixed five-decimal scale.
        /// </summary>
        [JsonProperty]
        public float? Discount { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? ECTotal { get; set; }

        [JsonProperty]
        public int? ED { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? EDGProfits { get; set; }

        [JsonProperty]
        public bool? EDInc { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string Employe { get; set; }

        [JsonProperty]
        public int? EmployeeID { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? ETotal { get; set; }

        [JsonProperty]
        public int? FacturaID { get; set; }

        /// <summary>
        /// FacturaID, FacturaID2 and FacturaID3 are three independent nullable integers, and
        /// nothing here ties them together or orders them.
        /// </summary>
        [JsonProperty]
        public int? FacturaID2 { get; set; }

        [JsonProperty]
        public int? FacturaID3 { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string Final { get; set; }

        /// <summary>
        /// fjson is a plain string of up to 3000 characters; the entity does not parse it, so any
        /// JSON inside is left to whoever reads the property.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 3000)]
        public string fjson { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? Freight { get; set; }

        [JsonProperty]
        public DateTime? LimitDate { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? MakeVoucher { get; set; }

        /// <summary>
        /// The order's date and time sit in two separate DateTime columns, OrderDate and OrderTime,
        /// as do CloseDate and CloseTime, and the class neither combines them nor checks one
        /// against the other.
        /// </summary>
        [JsonProperty]
        public DateTime? OrderDate { get; set; }

        /// <summary>
        /// OrderID is the only non-nullable property here and is an identity column: FreeSql leaves
        /// it out of inserts and the database assigns it, so a value set before insert is not
        /// stored.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int OrderID { get; set; }

        [JsonProperty]
        public DateTime? OrderTime { get; set; }

        [JsonProperty]
        public int? OrderType { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string PayMode { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? PayOthers { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? PriceBase { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? PriceIncTax { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? Profits { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? Receivd { get; set; }

        /// <summary>
        /// StringLength -1 makes FreeSql map Remark to the database's unlimited-length text type
        /// instead of a sized column.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string Remark { get; set; }

        [JsonProperty]
        public DateTime? RequiredDate { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 100)]
        public string SalesMan { get; set; }

        /// <summary>
        /// The shipping strings have different caps: 60 for the address, 40 for the name, 15 for
        /// city, region and country, and 10 for the postal code.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 60)]
        public string ShipAddress { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 15)]
        public string ShipCity { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 15)]
        public string ShipCountry { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 40)]
        public string ShipName { get; set; }

        [JsonProperty]
        public DateTime? ShippedDate { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 10)]
        public string ShipPostalCode { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 15)]
        public string ShipRegion { get; set; }

        [JsonProperty]
        public int? ShipVia { get; set; }

        /// <summary>
        /// size is a double without a Column attribute, so it also uses FreeSql's default
        /// floating-point mapping.
        /// </summary>
        [JsonProperty]
        public double? size { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string Status { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? SubTotal { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? TaxC { get; set; }

        [JsonProperty]
        public bool? TaxInclude { get; set; }

        [JsonProperty]
        public int? TaxType { get; set; }

        [JsonProperty]
        public int? Type19 { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? ValueAddTax { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? VISA { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? Vouchers { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string VouchersID { get; set; }

    }

    /// <summary>
    /// OrdersRemote实体类
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class OrdersRemote
    {
        /// <summary>
        /// ID is the identity key and is assigned by the database on insert.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public DateTime? OrderDate { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal? PeofitsTotal { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 128)]
        public string RemoteShopNumber { get; set; }

        /// <summary>
        /// Subtotal is a non-nullable decimal, unlike the nullable money fields of OrdersBak, so an
        /// unset value is 0 and a JSON null for it makes Json.NET throw during deserialization.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal Subtotal { get; set; }

    }

    /// <summary>
    /// OrdersRemoteVIP实体类
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class OrdersRemoteVIP
    {
        /// <summary>
        /// Here CustomerID and EmployeeID are strings of up to 128 characters, while OrdersBak and
        /// PayDetails_Customers hold IDs of the same names as nullable integers, so values need
        /// conversion to move between them.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 128)]
        public string CustomerID { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 128)]
        public string EmployeeID { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        public DateTime? OrderDate { get; set; }

        /// <summary>
        /// Like OrdersBak.Remark, this Remark has unlimited length.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string Remark { get; set; }

        [JsonProperty]
        public DateTime? RequiredDate { get; set; }

        /// <summary>
        /// ShipAddress allows 128 characters here, against 60 in OrdersBak, so an address saved
        /// here may not fit that column.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 128)]
        public string ShipAddress { get; set; }

        /// <summary>
        /// Follows the same non-nullable rule as OrdersRemote.Subtotal: it defaults to 0 and a JSON
        /// null is rejected.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,5)")]
        public decimal Subtotal { get; set; }

    }

    /// <summary>
    /// PayDetailsText_Customers实体类
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class PayDetailsText_Customers
    {
        /// <summary>
        /// In this class ExpenseIncomeID is itself the identity key, so the database numbers each
        /// row.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int ExpenseIncomeID { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string Model { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string Project { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string Remark { get; set; }

    }

    /// <summary>
    /// PayDetails_Customers实体类
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class PayDetails_Customers
    {
        [JsonProperty]
        public DateTime? Date { get; set; }

        [JsonProperty]
        public int? EmployeeID { get; set; }

        /// <summary>
        /// ExpenseIncomeID here is a plain nullable int that shares its name with the identity key
        /// of PayDetailsText_Customers, but this code declares no navigation property or constraint
        /// between the two.
        /// </summary>
        [JsonProperty]
        public int? ExpenseIncomeID { get; set; }

        /// <summary>
        /// ID is this table's own identity key, separate from ExpenseIncomeID.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int ID { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string Model { get; set; }

        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string Remark { get; set; }

        /// <summary>
        /// Value is stored as text of up to 50 characters rather than as a decimal, so any text is
        /// accepted on save and numeric use requires parsing.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string Value { get; set; }

    }

}
