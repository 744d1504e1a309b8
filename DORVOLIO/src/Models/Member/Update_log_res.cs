/*
 * Same shape as the other Update_log classes: an identity key, a 1000-character note and a
 * nullable date, for FreeSql and Json.NET.
 */
using System.ComponentModel.DataAnnotations;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Member
{
	[JsonObjectAttribute(MemberSerialization.OptIn)]
	public class Update_log_res
	{
		
		/// <summary>
		/// Key assigned by the database.
		/// </summary>
		[ColumnAttribute(IsIdentity = true, IsPrimary = true)]
		[JsonProperty]
		public int ID { get; set; }
		
		[ColumnAttribute(StringLength=1000)]
		[JsonProperty]
		public string Note { get; set; }
		
		[JsonProperty]
		public DateTime? OrderDate { get; set; }
		
	}
}
