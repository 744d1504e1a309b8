/*
 * Stores one expense or income entry with its date, quantity, value and remark. Every field except
 * the identity ID is nullable, so a row can be saved with only some of them set.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
	[JsonObject(MemberSerialization.OptIn)]
	public class ExpenseIncome
	{
		[JsonProperty]
		[Column(IsIdentity = true)]
		public int ID { get; set; }

		[JsonProperty]
		public DateTime? Date { get; set; }

		[JsonProperty]
		public int? EmployeeID { get; set; }

		[JsonProperty]
		public int? ExpenseIncomeID { get; set; }

		[JsonProperty]
		[Column(StringLength = 50)]
		public string Model { get; set; }

		[JsonProperty]
		public int? Quantity { get; set; }

		[JsonProperty]
		[Column(StringLength = -1)]
		public string Remark { get; set; }

		/// <summary>
		/// decimal(19,4) keeps four decimal places in Value.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? Value { get; set; }
	}
}
