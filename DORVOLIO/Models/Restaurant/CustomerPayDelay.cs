/*
 * Holds one row pairing an order and a customer with a required date, the order subtotal, the
 * amount paid, an employee string and a free-text remark. It has no logic.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
	[JsonObject(MemberSerialization.OptIn)]
	public class CustomerPayDelay
	{
		[JsonProperty]
		[Column(IsIdentity = true)]
		public int id { get; set; }

		[JsonProperty]
		public int OrderID { get; set; }

		[JsonProperty]
		public DateTime RequiredDate { get; set; }

		[JsonProperty]
		public int CustomerID { get; set; }

		[JsonProperty]
		[Column(StringLength = 50)]
		public string CompanyName { get; set; }

		/// <summary>
		/// decimal(19,4) keeps four digits after the point and up to fifteen before it.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal SubTotal { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? Paid { get; set; }

		[JsonProperty]
		[Column(DbType = "varchar(50)")]
		public string Employe { get; set; }

		[JsonProperty]
		[Column(StringLength = -1)]
		public string Remark { get; set; }
	}
}
