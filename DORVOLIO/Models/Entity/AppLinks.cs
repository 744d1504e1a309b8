/*
 * AppLinks is a link entry that reports its own changes. Each setter compares the new value with
 * its backing field and returns early when they are equal; otherwise it stores the value and calls
 * OnPropertyChanged with the matching ci constant. The id, UserID, Name and Link properties map to
 * columns, while PIC and Synced carry IsIgnore, so FreeSql skips them but JSON still carries them.
 */
using System;
using BootstrapBlazor.Components;
using Newtonsoft.Json;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
namespace DORVOLIO.Models.Entity;

/// <summary>
/// Change notifications go through DataTableBase, keyed by the ci member names.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class AppLinks : DataTableBase
{
	/// <summary>
	/// Setters pass these constants to OnPropertyChanged, so renaming a property without updating
	/// its constant leaves listeners hearing the old name.
	/// </summary>
	public class ci
	{
		public const string id = "id";
		public const string Link = "Link";
		public const string Name = "Name";
		public const string PIC = "PIC";
		public const string Synced = "Synced";
		public const string UserID = "UserID";
	}
	/// <summary>
	/// id
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(IsIdentity = true)]
    public int id
    {
        get => _id;
        set
        {
            if (_id == value) return;
            _id = value;
            // The notification is raised after the field changes, so handlers that read id see the
            // new value.
            OnPropertyChanged(ci.id);
        }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _id = default!;
	/// <summary>
	/// 用户ID
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(DbType = "varchar(450)")]
    public string UserID
    {
        get => _UserID;
        set
        {
            // Ordinal comparison, so values differing only in letter case still count as a change
            // and raise notification.
            if (string.Equals(_UserID, value, StringComparison.Ordinal)) return;
            _UserID = value;
            OnPropertyChanged(ci.UserID);
        }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _UserID = default!;
	/// <summary>
	/// 名称
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(DbType = "varchar(200)")]
    public string Name
    {
        get => _Name;
        set
        {
            // Null and an empty string are not equal here, so replacing null with "" still raises
            // a change.
            if (string.Equals(_Name, value, StringComparison.Ordinal)) return;
            _Name = value;
            OnPropertyChanged(ci.Name);
        }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Name = default!;
	/// <summary>
	/// 链接
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(DbType = "varchar(200)")]
    public string Link
    {
        get => _Link;
        set
        {
            if (string.Equals(_Link, value, StringComparison.Ordinal)) return;
            _Link = value;
            OnPropertyChanged(ci.Link);
        }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Link = default!;
	/// <summary>
	/// 图标
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(IsIgnore = true)]
    public string PIC
    {
        get => _PIC;
        set
        {
            if (string.Equals(_PIC, value, StringComparison.Ordinal)) return;
            // SetProperty runs before the explicit OnPropertyChanged, so listeners may be told of
            // this change twice.
            SetProperty(ref _PIC, value);
            OnPropertyChanged(ci.PIC);
        }
    }
    /// <summary>
    /// Unlike the other backing fields, this one has no DebuggerBrowsable attribute, so the
    /// debugger lists both _PIC and PIC.
    /// </summary>
    private string _PIC = default!;
	/// <summary>
	/// 已同步
	/// </summary>
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(IsIgnore = true)]
    public bool Synced
    {
        get => _Synced;
        set
        {
            // Synced is not stored in a column, so a row loaded from the database keeps false
            // until code sets it.
            if (_Synced == value) return;
            _Synced = value;
            OnPropertyChanged(ci.Synced);
        }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private bool _Synced = default!;
}
