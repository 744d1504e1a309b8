/*
 * Maps a FreeSql table row of per-shop order totals, with a database-generated ID and opt-in JSON
 * serialization of every property.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity
{
	[JsonObject(MemberSerialization.OptIn)]
	public class OrdersRemote
	{
		[JsonProperty]
		[Column(IsIdentity = true)]
		public int ID { get; set; }

		[JsonProperty]
		public DateTime? OrderDate { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal? PeofitsTotal { get; set; }

		[JsonProperty]
		[Column(StringLength = 128)]
		public string RemoteShopNumber { get; set; }

		/// <summary>
		/// Subtotal is not nullable, so JSON without it leaves the value 0.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal Subtotal { get; set; }

	}
}
