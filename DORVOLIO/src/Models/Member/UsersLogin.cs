/*
 * Maps one login record for FreeSql and Json.NET: an identity key, client IP, session and
 * user-agent strings capped at 1000 characters, status text, and the logged-in user's id and name.
 */
using System.ComponentModel.DataAnnotations;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Member
{
	[JsonObjectAttribute(MemberSerialization.OptIn)]
	public class UsersLogin
	{
		
		[ColumnAttribute(IsIdentity = true, IsPrimary = true)]
		[JsonProperty]
		public int ID { get; set; }
		
		[JsonProperty]
		public string IP { get; set; }
		
		[JsonProperty]
		public DateTime? LastOnline { get; set; }
		
		[JsonProperty]
		public string LoginStatus { get; set; }
		
		[JsonProperty]
		public string LoginUser { get; set; }
		
		[JsonProperty]
		public string LoginUserID { get; set; }
		
		[JsonProperty]
		[ColumnAttribute(StringLength=1000)]
		public string SessionID { get; set; }
		
		[JsonProperty]
		public string Tablename { get; set; }
		
		[JsonProperty]
		[ColumnAttribute(StringLength=1000)]
		public string UserAgent { get; set; }
		
		/// <summary>
		/// Non-nullable, so a new object starts at 0 until assigned; LoginUserID above is a
		/// separate string field.
		/// </summary>
		[JsonProperty]
		public int UserID { get; set; }
		
		[JsonProperty]
		public string UserName { get; set; }
		
	}
}
