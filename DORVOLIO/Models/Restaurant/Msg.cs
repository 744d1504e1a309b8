/*
 * Maps a message row to the lowercase msg table, with every text column capped at 128 characters.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "msg")]
	public class Msg
	{
		[JsonProperty]
		[Column(IsIdentity = true)]
		public int ID { get; set; }

		/// <summary>
		/// AddTime is stored as text rather than a date type, so any ordering or filtering on it
		/// compares strings.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 128)]
		public string AddTime { get; set; }

		[JsonProperty]
		[Column(StringLength = 128)]
		public string ctl { get; set; }

		[JsonProperty]
		[Column(StringLength = 128)]
		public string LastStatus { get; set; }

		[JsonProperty]
		[Column(StringLength = 128)]
		public string msg_txt { get; set; }

		[JsonProperty]
		[Column(StringLength = 128)]
		public string MsgType { get; set; }

		[JsonProperty]
		[Column(StringLength = 128)]
		public string username { get; set; }
	}
}
