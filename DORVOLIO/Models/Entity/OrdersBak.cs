/*
 * Holds one order record as a FreeSql-mapped table row that can also be serialized with
 * Newtonsoft.Json; the class has no behavior, only properties. Column attributes fix database
 * types and widths, and every property carries JsonProperty, so each one takes part in
 * serialization. Apart from the identity key, every property is nullable, so missing values map to
 * NULL columns and stay null after deserialization.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
	/// <summary>
	/// With opt-in serialization only members marked JsonProperty are written or read, so a
	/// property added without that attribute is silently left out of the JSON.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	public class OrdersBak
	{
		/// <summary>
		/// FreeSql treats this as a database-generated identity column, so the value is assigned by
		/// the database on insert rather than taken from the object.
		/// </summary>
		[JsonProperty]
		[Column(IsIdentity = true)]
		public int OrderID { get; set; }

		/// <summary>
		/// decimal(19,4) keeps four fractional digits and at most fifteen integer digits, so a
		/// value such as 12.34567 is stored with only four decimals rather than exactly.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? AccountReceivable { get; set; }
		[JsonProperty]
		public int? AlbaranID { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? Amount { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? AttachTax { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? Bank { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? Cash { get; set; }

		/// <summary>
		/// The closing date and closing time are kept in two separate nullable columns, as are
		/// OrderDate and OrderTime.
		/// </summary>
		[JsonProperty]
		public DateTime? CloseDate { get; set; }

		[JsonProperty]
		public DateTime? CloseTime { get; set; }

		[JsonProperty]
		public int? CustomerID { get; set; }

		[JsonProperty]
		[Column(StringLength = 50)]
		public string Del { get; set; }

		[JsonProperty]
		public int? DG { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? DGProfits { get; set; }

		/// <summary>
		/// Discount is a binary float rather than a decimal like the money columns, so fractional
		/// values such as 0.1 are approximated instead of stored exactly.
		/// </summary>
		[JsonProperty]
		public float? Discount { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? ECTotal { get; set; }

		[JsonProperty]
		public int? ED { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? EDGProfits { get; set; }

		[JsonProperty]
		public bool? EDInc { get; set; }

		[JsonProperty]
		[Column(StringLength = 50)]
		public string Employe { get; set; }

		[JsonProperty]
		public int? EmployeeID { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? ETotal { get; set; }

		[JsonProperty]
		public int? FacturaID { get; set; }

		[JsonProperty]
		public int? FacturaID2 { get; set; }

		[JsonProperty]
		public int? FacturaID3 { get; set; }

		[JsonProperty]
		[Column(StringLength =50)]
		public string Final { get; set; }

		/// <summary>
		/// A negative StringLength is FreeSql's marker for an unbounded text column instead of a
		/// fixed character width; this one uses -2 while Remark uses -1.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = -2)]
		public string fjson { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? Freight { get; set; }

		[JsonProperty]
		public DateTime? LimitDate { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? MakeVoucher { get; set; }

		[JsonProperty]
		public DateTime? OrderDate { get; set; }

		[JsonProperty]
		public DateTime? OrderTime { get; set; }

		[JsonProperty]
		public int? OrderType { get; set; }

		[JsonProperty]
		[Column(StringLength = 50)]
		public string PayMode { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? PayOthers { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? PriceBase { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? PriceIncTax { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? Profits { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? Receivd { get; set; }

		[JsonProperty]
		[Column(StringLength = -1)]
		public string Remark { get; set; }

		[JsonProperty]
		public DateTime? RequiredDate { get; set; }

		[JsonProperty]
		[Column(StringLength = 100)]
		public string SalesMan { get; set; }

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
		[Column(DbType = "decimal(19,4)")]
		public decimal? SubTotal { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? TaxC { get; set; }

		[JsonProperty]
		public bool? TaxInclude { get; set; }

		[JsonProperty]
		public int? TaxType { get; set; }

		[JsonProperty]
		public int? Type19 { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? ValueAddTax { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? VISA { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? Vouchers { get; set; }

		[JsonProperty]
		[Column(StringLength = 50)]
		public string VouchersID { get; set; }

	}
}
