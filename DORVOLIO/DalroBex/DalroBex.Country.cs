/*
 * Describes one row of the country table for FreeSql and Newtonsoft.Json, in the same pattern as
 * the other row types. Each public property carries JsonProperty and a Column attribute. Its
 * setter skips equal values and otherwise calls OnPropertyChanged with the name from ci.
 * DisableSyncStructure leaves the existing table untouched. With no explicit constructor, the
 * strings start empty and CountryNo starts at zero.
 */
using Newtonsoft.Json;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using DORVOLIO.API;
using DORVOLIO.Extensions; using DORVOLIO.Models.Dto; using DORVOLIO.Enums; using FreeSql;

namespace DalroBex
{
	[JsonObject(MemberSerialization.OptIn), FreeSql.DataAnnotations.Table(Name = "country", DisableSyncStructure = true)]
	public class Country: DORVOLIO.Models.Dto.DataTableBase
	{
		/// <summary>
		/// Names passed to OnPropertyChanged; each must stay equal to its property's name.
		/// </summary>
		public class ci
		{
			public const string Country3L = "Country3L";
			public const string CountryID = "CountryID";
			public const string CountryNo = "CountryNo";
			public const string NameCN = "NameCN";
			public const string NameEN = "NameEN";
			public const string SearchInfo = "SearchInfo";
		}
		#region Fields, Properties
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CountryID="";
		/// <summary>
		/// Primary key: a non-NULL string of at most 2 characters. Rows are identified by this
		/// value, not by CountryNo.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 2, IsPrimary = true, IsNullable = false)] 
		public string CountryID { 
			get => _CountryID;
			set {
				if (_CountryID==value) return;
				_CountryID=value;
				OnPropertyChanged(ci.CountryID);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Country3L="";
		/// <summary>
		/// At most 3 characters and never NULL.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 3, IsNullable = false)] 
		public string Country3L { 
			get => _Country3L;
			set {
				if (_Country3L==value) return;
				_Country3L=value;
				OnPropertyChanged(ci.Country3L);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _CountryNo=0;
		/// <summary>
		/// The 10 in int(10) is a display width only; the range is that of int.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "int(10)")] 
		public int CountryNo { 
			get => _CountryNo;
			set {
				if (_CountryNo==value) return;
				_CountryNo=value;
				OnPropertyChanged(ci.CountryNo);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NameCN="";
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 50, IsNullable = false)] 
		public string NameCN { 
			get => _NameCN;
			set {
				if (_NameCN==value) return;
				_NameCN=value;
				OnPropertyChanged(ci.NameCN);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NameEN="";
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 50, IsNullable = false)] 
		public string NameEN { 
			get => _NameEN;
			set {
				if (_NameEN==value) return;
				_NameEN=value;
				OnPropertyChanged(ci.NameEN);
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _SearchInfo="";
		/// <summary>
		/// Up to 80 characters, longer than either name column, and never NULL.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 80, IsNullable = false)] 
		public string SearchInfo { 
			get => _SearchInfo;
			set {
				if (_SearchInfo==value) return;
				_SearchInfo=value;
				OnPropertyChanged(ci.SearchInfo);
			}
		}

		#endregion
	}
}
