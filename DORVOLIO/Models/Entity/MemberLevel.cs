/*
 * Defines a member level record that FreeSql persists, that Newtonsoft.Json serializes only for
 * properties marked JsonProperty, and that BootstrapBlazor turns into table columns. Each setter
 * compares the new value with the old one, returns early when they match, and otherwise stores it
 * and raises a change notification through the base class. Synced, PIC and PhotoUrl are excluded
 * from the database columns but still serialized. PhotoUrl is computed from MemberLevelID, so
 * changing the ID also notifies PhotoUrl.
 */
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 会员等级
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class MemberLevel : Dto.DataTableBase
    {
        /// <summary>
        /// 序号
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        [DisplayName("序号")]
        public int MemberLevelID
        {
            get => memberLevelID;
            set
            {
                // The early return keeps re-assigning the same ID from raising notifications.
                if (memberLevelID == value)
                    return;
                memberLevelID = value;
                // PhotoUrl has no field of its own, so it is notified whenever the ID changes. For
                // example, an ID of 5 makes PhotoUrl read "MemberLevel/5.jpg".
                OnPropertyChanged(nameof(PhotoUrl));
                OnPropertyChanged();
            }
        }

        int memberLevelID;

        /// <summary>
        /// 等级名称
        /// </summary>
        [JsonProperty]
        [DisplayName("等级名称")]
        public string Name
        {
            get => name;
            set
            {
                // The ordinal comparison treats null and null as equal, so assigning null over a
                // null name raises no notification.
                if (string.Equals(name, value, StringComparison.Ordinal))
                    return;
                name = value;
                OnPropertyChanged();
            }
        }

        string name;

        /// <summary>
        /// 详情/描述
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Visible = false)]
        [JsonProperty]
        [DisplayName("详情")]
        public string? Details
        {
            get => details;
            set
            {
                // Details is nullable. A change between null and any string, including an empty
                // one, counts as a change.
                if (string.Equals(details, value, StringComparison.Ordinal))
                    return;
                details = value;
                OnPropertyChanged();
            }
        }

        string? details;

        /// <summary>
        /// 成长初始值
        /// </summary>
        [JsonProperty]
        [DisplayName("成长初始值")]
        public int InitValue
        {
            get => initValue;
            set
            {
                // No ordering against EndValue is enforced here, so InitValue can be set above
                // EndValue.
                if (initValue == value)
                    return;
                initValue = value;
                OnPropertyChanged();
            }
        }

        int initValue;

        /// <summary>
        /// 成长截止值
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(DefaultSort = true, DefaultSortOrder = BootstrapBlazor.Components.SortOrder.Desc)]
        [JsonProperty]
        [DisplayName("成长结束值")]
        public int EndValue
        {
            get => endValue;
            set
            {
                if (endValue == value)
                    return;
                endValue = value;
                OnPropertyChanged();
            }
        }

        int endValue;

        /// <summary>
        /// 折扣开关
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Sortable = true, Filterable = true, ComponentType = typeof(BootstrapBlazor.Components.Switch))]
        [JsonProperty]
        [DisplayName("折扣状态")]
        public bool DiscountStatus
        {
            get => discountStatus;
            set
            {
                if (discountStatus == value)
                    return;
                discountStatus = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The field starts as true, so a newly constructed level has its discount switch on until
        /// it is set otherwise.
        /// </summary>
        bool discountStatus = true;

        /// <summary>
        /// 折扣比例
        /// </summary>
        [JsonProperty]
        [DisplayName("折扣")]
        public int Discount
        {
            get => discount;
            set
            {
                // The setter applies no range check, so any int, including zero or a negative
                // value, is stored as given.
                if (discount == value)
                    return;
                discount = value;
                OnPropertyChanged();
            }
        }

        int discount;

        /// <summary>
        /// 是否同步
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Ignore = true)]
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("同步")]
        public bool Synced
        {
            get => synced;
            set
            {
                // Synced is ignored by the ORM, so it is never saved. It still travels in JSON
                // because of JsonProperty.
                if (synced == value)
                    return;
                synced = value;
                OnPropertyChanged();
            }
        }

        bool synced;

        /// <summary>
        /// 等级相片路径
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(Ignore = true)]
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("图片")]
        public string PIC
        {
            get => pic;
            set
            {
                if (string.Equals(pic, value, StringComparison.Ordinal))
                    return;
                SetProperty(ref pic, value);
                OnPropertyChanged();
            }
        }

        string pic;

        /// <summary>
        /// 等级相片地址
        /// </summary>
        [BootstrapBlazor.Components.AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, Order = 2)]
        [JsonProperty]
        [Column(IsIgnore = true)]
        [DisplayName("图片")]
        public string PhotoUrl
        {
            // The path is rebuilt from the current ID on every read, so it always follows
            // MemberLevelID.
            get => $"MemberLevel/{MemberLevelID}.jpg";
            set
            {
                // An assigned value is never stored. A value that differs from the computed path
                // only raises a notification, and later reads still return the ID-based path.
                if (string.Equals(PhotoUrl, value, StringComparison.Ordinal))
                    return;
                OnPropertyChanged();
            }
        }
    }
}
