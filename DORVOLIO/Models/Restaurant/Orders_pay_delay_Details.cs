/*
 * Holds one product line with its order id, quantity, unit price, discount and tax. It declares no
 * identity or key column.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
	[JsonObject(MemberSerialization.OptIn)]
	public class Orders_pay_delay_Details
	{
		/// <summary>
		/// Discount and Tax are floats while UnitPrice is decimal, so combining them in C# needs an
		/// explicit cast.
		/// </summary>
		[JsonProperty]
		public float Discount { get; set; }

		[JsonProperty]
		public int? OrderID { get; set; }

		[JsonProperty]
		[Column(StringLength = 128)]
		public string ProductName { get; set; }

		[JsonProperty]
		public int Quantity { get; set; }

		[JsonProperty]
		public float? Tax { get; set; }

		[JsonProperty]
		[Column(DbType = "decimal(19,4)")]
		public decimal UnitPrice { get; set; }

		[JsonProperty]
		[Column(StringLength = 128)]
		public string UserCode { get; set; }
	}
}
