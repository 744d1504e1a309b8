/*
 * Holds an order row with its dates, subtotal and separate Cash, VISA and PayOthers amounts. All
 * fields except the key are nullable, so a missing amount reads as null rather than zero.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
	[JsonObject(MemberSerialization.OptIn)]
	public class Orders_pay_delay
	{
		/// <summary>
		/// OrderID is the identity key here, so the database assigns it on insert.
		/// </summary>
		[JsonProperty]
		[Column(IsIdentity = true)]
		public int OrderID { get; set; }

		[JsonProperty]
		public int? Body { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? Cash { get; set; }

		[JsonProperty]
		public string CustomerID { get; set; }

		[JsonProperty]
		public int? FacturaID { get; set; }

		[JsonProperty]
		public DateTime? OrderDate { get; set; }

		[JsonProperty]
		public DateTime? OrderTime { get; set; }

		[JsonProperty]
		[Column(StringLength = 50)]
		public string PayMode { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? PayOthers { get; set; }

		/// <summary>
		/// StringLength -1 maps Remark to an unbounded text column.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = -1)]
		public string Remark { get; set; }

		[JsonProperty]
		public DateTime? RequiredDate { get; set; }

		[JsonProperty]
		public DateTime? ShippedDate { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? SubTotal { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? VISA { get; set; }
	}
}
