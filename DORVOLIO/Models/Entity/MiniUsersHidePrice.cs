/*
 * Maps the MiniUsers table. With opt-in JSON serialization, only members marked JsonProperty are
 * serialized, so the MiniUsersAtt navigation is left out of JSON. HidePriceAtt combines this row's
 * HidePrice with an optional related MiniUsersAtt record matched on openId, and the related
 * record's value takes precedence when that record is loaded. Changing HidePrice or the navigation
 * also notifies HidePriceAtt.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DORVOLIO.Models.Entity
{
    //微信小程序->未审批不能查看价格
    /// <summary>
    /// 微信小程序登录的用户
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "MiniUsers", DisableSyncStructure = true)]
    public class MiniUsersHidePrice : Dto.DataTableBase
    {
        /// <summary>
        /// Declared with new, so it hides a base-class ID member; here it is mapped as the identity
        /// primary key.
        /// </summary>
        int _ID;
        [JsonProperty]
        [Column(IsIdentity = true, IsPrimary = true)]
        public new int ID
        {
            get { return _ID; }
            set
            {
                if (_ID == value)
                    return;
                _ID = value;
                OnPropertyChanged("ID");
            }
        }
        string _openId;
        [Column(StringLength = 100)]
        [JsonProperty
        , DisplayName("外联ID")]
        public string openId
        {
            get { return _openId; }
            set
            {
                if (string.Equals(_openId, value, System.StringComparison.Ordinal))
                    return;
                _openId = value;
                OnPropertyChanged("openId");
            }
        }
        /// <summary>
        /// Nullable backing field that defaults to true. The getter turns null into false, and
        /// because the setter compares through the getter, assigning false while the field is null
        /// counts as no change and leaves it null.
        /// </summary>
        bool? _HidePrice = true;
        /// <summary>
        /// 开启隐藏价格
        /// </summary>
        [JsonProperty
        , DisplayName("未审批/价格隐藏")]
        public bool HidePrice
        {
            get { return _HidePrice.GetValueOrDefault(); }
            set
            {
                if (HidePrice == value)
                    return;
                _HidePrice = value;
                OnPropertyChanged(nameof(HidePriceAtt));
                OnPropertyChanged("HidePrice");
            }
        }

        [Column(IsIgnore = true)]
        [JsonProperty
        , DisplayName("未审批[独立]")]
        public bool HidePriceAtt
        {
            // When no related record is loaded, the getter falls back to this row's HidePrice.
            get =>MiniUsersAtt?.HidePrice ?? HidePrice; //资料完整->HidePrice
            set
            {
                if (this.HidePriceAtt == value)
                    return;
                // When no related record is loaded, one is created with this row's openId, so the
                // value lands on the related record and this row's HidePrice stays unchanged.
                // Assigning the new record already notifies HidePriceAtt through the navigation
                // setter, and nothing here saves that record.
                MiniUsersAtt ??= new MiniUsersAtt { openId = openId };
                MiniUsersAtt.HidePrice = value;
                OnPropertyChanged(nameof(HidePriceAtt));
            }
        }


        /// <summary>
        /// Related record joined on openId, and its HidePrice overrides this row's flag in
        /// HidePriceAtt.
        /// </summary>
        MiniUsersAtt entity;
        /// <summary>
        /// 外联
        /// </summary>
        [Navigate(nameof(openId))]
        public virtual MiniUsersAtt MiniUsersAtt
        {
            get { return entity; }
            set
            {
                if (object.Equals(entity, value))
                    return;
                entity = value;
                OnPropertyChanged(nameof(HidePriceAtt));
                OnPropertyChanged("MiniUsersAtt");
            }
        }
    }
}
