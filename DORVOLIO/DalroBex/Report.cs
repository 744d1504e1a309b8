/*
 * Maps one row of the report table, using the same FreeSql mapping, opt-in JSON and
 * compare-then-notify setters as Reglacupon. ReportID is an identity key, so the database
 * generates it. ReportFile has a negative StringLength, which FreeSql maps to an unbounded text
 * type instead of a sized varchar. The other strings are capped at 40 to 1024 characters. Family
 * has no Column attribute and is mapped by its name and type alone.
 */
using DORVOLIO.Models.Dto;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
namespace DalroBex;
[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "report", DisableSyncStructure = true)]
public class Report : DataTableBase
{
    /// <summary>
    /// IsIdentity lets the database generate this key; _reportID has no initializer and starts at
    /// 0.
    /// </summary>
    [JsonProperty]
	[Column(IsPrimary = true, IsIdentity = true)]
	public uint ReportID 
	{
		get => _reportID;
		set 
		{
			if (_reportID==value) return;
			_reportID = value;
			OnPropertyChanged(nameof(ReportID));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private uint _reportID;
    [JsonProperty]
	[Column(StringLength = 1024)]
	public string Comments 
	{
		get => _comments;
		set 
		{
			if (_comments==value) return;
			_comments = value;
			OnPropertyChanged(nameof(Comments));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _comments = null;
    [JsonProperty]
	[Column(DbType = "smallint(5)")]
	public short Country 
	{
		get => _country;
		set 
		{
			if (_country==value) return;
			_country = value;
			OnPropertyChanged(nameof(Country));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private short _country = 0;
    /// <summary>
    /// decimal(8,2) holds up to six integer digits and two decimals, for example 123456.78.
    /// </summary>
    [JsonProperty]
	[Column(DbType = "decimal(8,2)")]
	public decimal DBVersion 
	{
		get => _dbVersion;
		set 
		{
			// 1.5M and 1.50M compare equal here, so only a change in numeric value raises a
			// notification.
			if (_dbVersion==value) return;
			_dbVersion = value;
			OnPropertyChanged(nameof(DBVersion));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal _dbVersion = 0.00M;
    /// <summary>
    /// Without a Column attribute, FreeSql maps Family by name with its default column type for
    /// ushort.
    /// </summary>
    [JsonProperty]
	public ushort Family 
	{
		get => _family;
		set 
		{
			if (_family==value) return;
			_family = value;
			OnPropertyChanged(nameof(Family));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private ushort _family = 0;
    [JsonProperty]
	[Column(StringLength = 512, IsNullable = false)]
	public string Parameter 
	{
		get => _parameter;
		set 
		{
			if (_parameter==value) return;
			_parameter = value;
			OnPropertyChanged(nameof(Parameter));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _parameter = @"";
    /// <summary>
    /// ReportFile starts as null and is not marked non-nullable, unlike the bounded required
    /// strings that start empty.
    /// </summary>
    [JsonProperty]
	[Column(StringLength = -2)]
	public string ReportFile 
	{
		get => _reportFile;
		set 
		{
			if (_reportFile==value) return;
			_reportFile = value;
			OnPropertyChanged(nameof(ReportFile));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _reportFile = null;
    /// <summary>
    /// ReportMD5 is required and holds at most 40 characters. It starts empty, so an unset value is
    /// stored as empty text.
    /// </summary>
    [JsonProperty]
	[Column(StringLength = 40, IsNullable = false)]
	public string ReportMD5 
	{
		get => _reportMD5;
		set 
		{
			if (_reportMD5==value) return;
			_reportMD5 = value;
			OnPropertyChanged(nameof(ReportMD5));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _reportMD5 = @"";
    [JsonProperty]
	[Column(StringLength = 80, IsNullable = false)]
	public string Title 
	{
		get => _title;
		set 
		{
			if (_title==value) return;
			_title = value;
			OnPropertyChanged(nameof(Title));
		}
	}
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string _title = @"";
}
