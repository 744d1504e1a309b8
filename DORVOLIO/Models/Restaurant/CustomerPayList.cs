/*
 * Records a single payment as a database-generated id, a date and a decimal(19,4) amount.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
	[JsonObject(MemberSerialization.OptIn)]
	public class CustomerPayList
	{
		[JsonProperty]
		[Column(IsIdentity = true)]
		public int id { get; set; }

		[JsonProperty]
		public DateTime Date { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal Paid { get; set; }
	}
}
