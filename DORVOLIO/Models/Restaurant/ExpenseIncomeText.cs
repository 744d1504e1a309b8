/*
 * Maps a row keyed by a database-generated ExpenseIncomeID, with 50-character Model and Project
 * columns and an unbounded Remark.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
	[JsonObject(MemberSerialization.OptIn)]
	public class ExpenseIncomeText
	{
		[JsonProperty]
		[Column(IsIdentity = true)]
		public int ExpenseIncomeID { get; set; }

		[JsonProperty]
		[Column(StringLength = 50)]
		public string Model { get; set; }

		[JsonProperty]
		[Column(StringLength = 50)]
		public string Project { get; set; }

		[JsonProperty]
		[Column(StringLength = -1)]
		public string Remark { get; set; }
	}
}
