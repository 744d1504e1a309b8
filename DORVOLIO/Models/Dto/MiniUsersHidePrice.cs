/*
 * Exposes a user's price-hiding flag from the MiniUsers table alongside an overriding flag on a
 * related MiniUsersAtt record joined by openId. HidePrice is the stored column. HidePriceAtt is
 * computed: it reads the related record first, falls back to the stored column, and writes only to
 * the related record. Because the two are linked, the setters of HidePrice and MiniUsersAtt also
 * raise the HidePriceAtt notification.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DORVOLIO.API;
using DORVOLIO.Models.Entity;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto;

/// <summary>
/// With OptIn, only members marked JsonProperty are serialized, so the MiniUsersAtt navigation
/// object is left out of JSON.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "MiniUsers", DisableSyncStructure = true)]
public class MiniUsersHidePrice : DataTableBase
{
    public class ci
    {
        public const string HidePrice = "HidePrice";
        public const string HidePriceAtt = "HidePriceAtt";
        public const string ID = "ID";
        public const string MiniUsersAtt = "MiniUsersAtt";
        public const string openId = "openId";
    }
    private int id;
    private string openIdValue;
    private MiniUsersAtt miniUsersAtt;
    private bool? hidePrice = true;

    [Newtonsoft.Json.JsonProperty]
    [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, DefaultSort = true, DefaultSortOrder = SortOrder.Desc, Order = 1)]
    [Column(IsIdentity = true, IsPrimary = true)]
    public int ID { get => this.id; set { if (this.id == value) return; this.id = value; this.OnPropertyChanged(ci.ID); } }
    [AutoGenerateColumn(Visible = false, TextEllipsis = true, Order = -3)]
    [JsonProperty]
    [DisplayName("外联ID")]
    [Column(StringLength = 100)]
    public string openId { get => this.openIdValue; set { if (string.Equals(this.openIdValue, value, System.StringComparison.Ordinal)) return; this.openIdValue = value; this.OnPropertyChanged(ci.openId); } }

    /// <summary>
    /// The backing field is nullable but the property is not: a null field reads as false, and new
    /// instances start at true. HidePriceAtt is notified as well because it falls back to this
    /// value.
    /// </summary>
    [AutoGenerateColumn(DefaultSort = true, DefaultSortOrder = SortOrder.Desc, Order = -1)]
    [JsonProperty]
    [DisplayName("未审批/价格隐藏")]
    public bool HidePrice { get => this.hidePrice.GetValueOrDefault(); set { if (this.HidePrice == value) return;  this.hidePrice = value; OnPropertyChanged(ci.HidePriceAtt); OnPropertyChanged(ci.HidePrice); } }
    [AutoGenerateColumn(Order = -1)]
    [JsonProperty]
    [Column(IsIgnore =true)]
    [DisplayName("未审批[*]")]
    /// <summary>
    /// 未审批
    /// </summary>
    public bool HidePriceAtt
    {
        get => this.MiniUsersAtt?.HidePrice ?? this.HidePrice;
        set
        {
            if (this.HidePriceAtt == value) return;
            // When no related record is loaded, one is created carrying this openId so the
            // navigation key matches. The stored HidePrice is never written. Example: HidePrice is
            // true and there is no related record; assigning false gives a new record set to
            // false, so HidePriceAtt reads false while HidePrice stays true.
            this.MiniUsersAtt = MiniUsersAtt ?? new MiniUsersAtt() { openId = openId };
            this.MiniUsersAtt.HidePrice = value;
            this.OnPropertyChanged(ci.HidePriceAtt);
        }
    }


    [AutoGenerateColumn(Ignore = true)]
    [Navigate("openId")]
    public virtual MiniUsersAtt MiniUsersAtt { get => this.miniUsersAtt; set { if (object.Equals(this.miniUsersAtt, value)) return; this.miniUsersAtt = value; this.OnPropertyChanged(ci.HidePriceAtt); this.OnPropertyChanged(ci.MiniUsersAtt); } }
}
