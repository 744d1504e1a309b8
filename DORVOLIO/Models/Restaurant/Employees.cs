/*
 * Describes an employee with contact, personal and job details. Every property is a plain
 * auto-property exposed to JSON and mapped to a column whose string length the attributes cap.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Restaurant
{
	[JsonObject(MemberSerialization.OptIn)]
	public class Employees
	{
		[JsonProperty]
		[Column(StringLength = 60)]
		public string Address { get; set; }

		[JsonProperty]
		public DateTime? BirthDate { get; set; }

		[JsonProperty]
		[Column(StringLength = 15)]
		public string City { get; set; }

		[JsonProperty]
		[Column(StringLength = 15)]
		public string Country { get; set; }

		/// <summary>
		/// This is not an identity column, so the caller must supply EmployeeID when inserting.
		/// </summary>
		[JsonProperty]
		public int EmployeeID { get; set; }

		[JsonProperty]
		[Column(StringLength = 4)]
		public string Extension { get; set; }

		[JsonProperty]
		[Column(StringLength = 10)]
		public string FirstName { get; set; }

		[JsonProperty]
		public DateTime? HireDate { get; set; }

		[JsonProperty]
		[Column(StringLength = 24)]
		public string HomePhone { get; set; }

		[JsonProperty]
		[Column(StringLength = 20)]
		public string LastName { get; set; }

		/// <summary>
		/// StringLength -1 maps Notes to an unbounded text column.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = -1)]
		public string Notes { get; set; }

		/// <summary>
		/// Photo holds raw bytes, which Newtonsoft.Json writes as a Base64 string.
		/// </summary>
		[JsonProperty]
		public byte[] Photo { get; set; }

		[JsonProperty]
		[Column(StringLength = 10)]
		public string PostalCode { get; set; }

		[JsonProperty]
		[Column(StringLength = 15)]
		public string Region { get; set; }

		[JsonProperty]
		public int? ReportsTo { get; set; }

		[JsonProperty]
		[Column(StringLength = 30)]
		public string Title { get; set; }

		[JsonProperty]
		[Column(StringLength = 25)]
		public string TitleOfCourtesy { get; set; }
	}
}
