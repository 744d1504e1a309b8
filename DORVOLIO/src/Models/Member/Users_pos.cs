/*
 * User entity with the same columns as Users, kept as a separate type for FreeSql mapping and
 * Json.NET output; booleans, numbers and dates are nullable so an empty column maps to null rather
 * than false or 0.
 */
using System.ComponentModel.DataAnnotations;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.Data;
using System;

namespace DORVOLIO.Models.Member
{
	/// <summary>
	/// With MemberSerialization.OptIn, Json.NET skips any member lacking JsonProperty, so every
	/// property here carries one.
	/// </summary>
	[JsonObjectAttribute(MemberSerialization.OptIn)]
	public class Users_pos
	{
		
		/// <summary>
		/// Auto-increment primary key filled by the database.
		/// </summary>
		[ColumnAttribute(IsIdentity = true, IsPrimary = true)]
		[JsonProperty]
		public int ID { get; set; }
		
		[JsonProperty]
		public bool? admin { get; set; }
		
		[JsonProperty]
		public string autkey { get; set; }
		
		/// <summary>
		/// money keeps the charge as an exact decimal.
		/// </summary>
		[ColumnAttribute(DbType="money")]
		[JsonProperty]
		public decimal? charge { get; set; }
		
		[JsonProperty]
		public string CompanyName { get; set; }
		
		[JsonProperty]
		public string dbddns { get; set; }
		
		[JsonProperty]
		public string dbname { get; set; }
		
		[JsonProperty]
		public string dbpassword { get; set; }
		
		[JsonProperty]
		public string dbport { get; set; }
		
		[JsonProperty]
		public double? DbSizes { get; set; }
		
		[JsonProperty]
		public string dnservername { get; set; }
		
		[JsonProperty]
		public string EmployeeName { get; set; }
		
		[JsonProperty]
		public DateTime? ExpiredDate { get; set; }
		
		[JsonProperty]
		public double? FileSizes { get; set; }
		
		[JsonProperty]
		public string LastLoginUser { get; set; }
		
		[JsonProperty]
		public DateTime? LastOnline { get; set; }
		
		[JsonProperty]
		public int? Online { get; set; }
		
		/// <summary>
		/// P1 through P5 are independent nullable flags; null is distinct from false.
		/// </summary>
		[JsonProperty]
		public bool? P1inventory { get; set; }
		
		[JsonProperty]
		public bool? P2orders { get; set; }
		
		[JsonProperty]
		public bool? P3report { get; set; }
		
		[JsonProperty]
		public bool? P4purchase { get; set; }
		
		[JsonProperty]
		public bool? P5wms { get; set; }
		
		[JsonProperty]
		public string Password { get; set; }
		
		[JsonProperty]
		public int? PDAs { get; set; }
		
		/// <summary>
		/// varchar(50) holds non-Unicode text only, up to 50 characters.
		/// </summary>
		[ColumnAttribute(DbType="varchar(50)")]
		[JsonProperty]
		public string Phone { get; set; }
		
		/// <summary>
		/// ntext column, so Remark has no length limit from this mapping.
		/// </summary>
		[ColumnAttribute(DbType="ntext")]
		[JsonProperty]
		public string Remark { get; set; }
		
		[JsonProperty]
		public string token { get; set; }
		
		[JsonProperty]
		public int? TotalLogin { get; set; }
		
		[JsonProperty]
		public string UserName { get; set; }
		
		[JsonProperty]
		[ColumnAttribute(StringLength=10)]
		public string usertype { get; set; }
		
		/// <summary>
		/// nchar(10) pads shorter values with trailing spaces.
		/// </summary>
		[ColumnAttribute(DbType="nchar(10)")]
		[JsonProperty]
		public string VIPID { get; set; }
		
	}
}
