/*
 * Extends WxUsersLite with a card number key and raises the inherited OnPropertyChanged through
 * the ci constant only when the value changes.
 */
using BootstrapBlazor.Components;
using Newtonsoft.Json;
using DORVOLIO.API;
using DORVOLIO.Enums;
using DORVOLIO.Models.Dto;
namespace DORVOLIO.Models.Entity;

[JsonObject(MemberSerialization.OptIn)]
public class WxUsers : WxUsersLite
{
	public class ci
	{
		public const string WxUsersID = "WxUsersID";
	}
	/// <summary>
	/// 卡号
	/// </summary>
	[BootstrapBlazor.Components.AutoGenerateColumn(DefaultSort = true, DefaultSortOrder = BootstrapBlazor.Components.SortOrder.Desc)]
    [JsonProperty]
	[FreeSql.DataAnnotations.Column(IsPrimary = true, IsIdentity = true)]
	[System.ComponentModel.DisplayName("卡号")]
    public int WxUsersID
    {
        // Marked primary and identity with a descending default sort, so generated tables list the
        // highest card numbers first; leave it unset on insert.
        get => _WxUsersID;
        set
        {
            if (_WxUsersID == value) return;
            _WxUsersID = value;
            OnPropertyChanged(ci.WxUsersID);
        }
    }
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _WxUsersID = default!;
}
