/*
 * Holds twelve nullable integer settings (DG1 to DG8 and EDG1 to EDG4) that read back as 0 when
 * unset. It also turns any object into JSON, using an all-zero instance when given null. Opt-in
 * serialization writes only the [JsonProperty] members, so an instance always serializes with all
 * twelve keys.
 */
using System.ComponentModel;
using Magicodes.ExporterAndImporter.Core;
using Magicodes.ExporterAndImporter.Excel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using FreeSql;
using FreeSql.DataAnnotations;
using System.ComponentModel.DataAnnotations;
using OfficeOpenXml.Table;
using Magicodes.ExporterAndImporter.Core.Models;
using System.Linq.Expressions;
using DORVOLIO.Enums;
using DORVOLIO.Models.Entity;

namespace DORVOLIO.Models
{
	/// <summary>
	/// DisableSyncStructure stops FreeSql from creating or altering a table for this type.
	/// CategoriesLite.fjson stores it as a JSON value inside a Categories row.
	/// </summary>
	[Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn), FreeSql.DataAnnotations.Table(DisableSyncStructure = true)]
	public class CategoriesFjson
	{
		/// <summary>
		/// Backing fields stay null until assigned. The getters substitute 0, so a null here and an
		/// explicit 0 serialize identically.
		/// </summary>
		private int? _DG1;
		private int? _DG2;
		private int? _DG3;
		private int? _DG4;
		private int? _DG5;
		private int? _DG6;
		private int? _DG7;
		private int? _DG8;
		private int? _EDG1;
		private int? _EDG2;
		private int? _EDG3;
		private int? _EDG4;

		[JsonProperty(), DisplayName("组1")]
		public int? DG1 { get => _DG1 ?? 0; set => _DG1 = value; }
		[JsonProperty()]
		public int? DG2 { get => _DG2 ?? 0; set => _DG2 = value; }
		[JsonProperty()]
		public int? DG3 { get => _DG3 ?? 0; set => _DG3 = value; }
		[JsonProperty()]
		public int? DG4 { get => _DG4 ?? 0; set => _DG4 = value; }
		[JsonProperty()]
		public int? DG5 { get => _DG5 ?? 0; set => _DG5 = value; }
		[JsonProperty()]
		public int? DG6 { get => _DG6 ?? 0; set => _DG6 = value; }
		[JsonProperty()]
		public int? DG7 { get => _DG7 ?? 0; set => _DG7 = value; }
		[JsonProperty()]
		public int? DG8 { get => _DG8 ?? 0; set => _DG8 = value; }
		[JsonProperty()]
		public int? EDG1 { get => _EDG1 ?? 0; set => _EDG1 = value; }
		[JsonProperty()]
		public int? EDG2 { get => _EDG2 ?? 0; set => _EDG2 = value; }
		[JsonProperty()]
		public int? EDG3 { get => _EDG3 ?? 0; set => _EDG3 = value; }
		[JsonProperty()]
		public int? EDG4 { get => _EDG4 ?? 0; set => _EDG4 = value; }
		/// <summary>
		/// Static helper, not an override of object.ToString. ToString(null) yields all twelve keys
		/// with value 0, while any other object is serialized as given.
		/// </summary>
		public static string ToString(object fJsons)
		{
			return JsonConvert.SerializeObject(fJsons ?? new CategoriesFjson());
		}
	}
}
