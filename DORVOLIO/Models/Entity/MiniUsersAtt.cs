/*
 * Defines per-user settings keyed by openId, with Newtonsoft opt-in serialization, FreeSql column
 * mapping and BootstrapBlazor grid attributes. Each setter returns early when the new value equals
 * the current one, so OnPropertyChanged is called only on a real change. Three flags are stored in
 * bool? fields but exposed as plain bool through GetValueOrDefault, so a null field reads as
 * false. A new instance starts with price type 1, prices hidden, stock not shown, not a salesman,
 * and Type set to a fixed enum member.
 */
using DORVOLIO.Enums;
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace DORVOLIO.Models.Entity
{
    [JsonObject(MemberSerialization.OptIn)]
    [AutoGenerateClass(Searchable = true, Filterable = true, Sortable = true)]
    public class MiniUsersAtt : DataTableBase
    {
        private string _openId;
        /// <summary>
        /// These initializers are the values a freshly constructed object reports before any setter
        /// runs, e.g. HidePrice reads true and ShowStock reads false.
        /// </summary>
        private int? _pricetype = 1;
        private bool? hidePrice = true;
        private bool? showStock = false;
        private bool? salesman = false;
        private string _wechatId;
        private string _googleId;
        private string _twitterId;
        private string _facebookId;
        private string _instagramId;
        private Enum客户类型 _type = Enum客户类型.民营企业;

        /// <summary>
        /// IsPrimary makes openId the table key, so two rows with the same openId cannot both be
        /// stored.
        /// </summary>
        [AutoGenerateColumn(Visible = false, TextEllipsis = true, Order = -3)]
        [JsonProperty]
        [Column(StringLength = 100, IsPrimary = true)]
        [DisplayName("外联ID")]
        public string openId
        {
            get => _openId;
            set
            {
                if (string.Equals(_openId, value, StringComparison.Ordinal)) return;
                _openId = value;
                OnPropertyChanged(nameof(openId));
            }
        }

        /// <summary>
        /// RangeAttribute accepts 1 through 8 inclusive, e.g. 8 passes and 9 fails; null passes,
        /// because Range does not check null values. The {0} in the message is filled with the
        /// display name.
        /// </summary>
        [AutoGenerateColumn(Order = 4)]
        [System.ComponentModel.DataAnnotations.Range(typeof(int), "1", "8", ErrorMessage = "{0} (1 至 8 ).")]
        [JsonProperty]
        [DisplayName("用户价格")]
        public int? pricetype
        {
            get => _pricetype;
            set
            {
                if (Nullable.Equals(_pricetype, value)) return;
                _pricetype = value;
                OnPropertyChanged(nameof(pricetype));
            }
        }

        /// <summary>
        /// Default descending sort on this bool puts rows with prices hidden (true) ahead of false
        /// rows in the grid.
        /// </summary>
        [AutoGenerateColumn(DefaultSort = true, DefaultSortOrder = SortOrder.Desc, Order = -1)]
        [JsonProperty]
        [DisplayName("未审批/价格隐藏")]
        public bool HidePrice
        {
            // A null field reads as false, so only the initializer, not the getter, gives the
            // hidden-by-default behaviour.
            get => hidePrice.GetValueOrDefault();
            set
            {
                // The guard compares against the getter, not the field: if the field were null and
                // false is assigned, the setter returns early, and the field stays null while
                // still reading false.
                if (HidePrice == value) return;
                hidePrice = value;
                OnPropertyChanged(nameof(HidePrice));
            }
        }

        [AutoGenerateColumn(Order = 5)]
        [JsonProperty]
        [DisplayName("显示库存")]
        public bool ShowStock
        {
            // Same null-to-false mapping as HidePrice; the field default also yields false.
            get => showStock.GetValueOrDefault();
            set
            {
                if (ShowStock == value) return;
                showStock = value;
                OnPropertyChanged(nameof(ShowStock));
            }
        }

        [AutoGenerateColumn(Order = 6)]
        [JsonProperty]
        [DisplayName("推销员")]
        public bool Salesman
        {
            get => salesman.GetValueOrDefault();
            set
            {
                if (Salesman == value) return;
                salesman = value;
                OnPropertyChanged(nameof(Salesman));
            }
        }

        /// <summary>
        /// Plain string IDs with no length limit or validation; null and empty are both accepted.
        /// </summary>
        [JsonProperty]
        [DisplayName("微信")]
        public string WechatID
        {
            get => _wechatId;
            set
            {
                if (string.Equals(_wechatId, value, StringComparison.Ordinal)) return;
                _wechatId = value;
                OnPropertyChanged(nameof(WechatID));
            }
        }

        [JsonProperty]
        [DisplayName("Google")]
        public string GoogleID
        {
            get => _googleId;
            set
            {
                if (string.Equals(_googleId, value, StringComparison.Ordinal)) return;
                _googleId = value;
                OnPropertyChanged(nameof(GoogleID));
            }
        }

        [JsonProperty]
        [DisplayName("Twitter")]
        public string TwitterID
        {
            get => _twitterId;
            set
            {
                if (string.Equals(_twitterId, value, StringComparison.Ordinal)) return;
                _twitterId = value;
                OnPropertyChanged(nameof(TwitterID));
            }
        }

        [JsonProperty]
        [DisplayName("Facebook")]
        public string FacebookID
        {
            get => _facebookId;
            set
            {
                if (string.Equals(_facebookId, value, StringComparison.Ordinal)) return;
                _facebookId = value;
                OnPropertyChanged(nameof(FacebookID));
            }
        }

        [JsonProperty]
        [DisplayName("Instagram")]
        public string InstagramID
        {
            get => _instagramId;
            set
            {
                if (string.Equals(_instagramId, value, StringComparison.Ordinal)) return;
                _instagramId = value;
                OnPropertyChanged(nameof(InstagramID));
            }
        }

        /// <summary>
        /// MapType int makes FreeSql store the enum's numeric value, so changing a member's number
        /// reinterprets existing rows, while renaming a member does not.
        /// </summary>
        [JsonProperty]
        [Column(MapType = typeof(int))]
        [DisplayName("类型")]
        public Enum客户类型 Type
        {
            get => _type;
            set
            {
                // Enums compare by numeric value, so assigning the same member again does not
                // notify.
                if (_type == value) return;
                _type = value;
                OnPropertyChanged(nameof(Type));
            }
        }
    }
}
