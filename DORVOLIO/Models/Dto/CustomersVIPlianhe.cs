using DORVOLIO.Enums;
using DORVOLIO.Models.Sage;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// 客户表主表
    /// </summary>
    [Table(Name = "Customers", DisableSyncStructure =true)]
    public class CustomersVIPlianhe : DataTableBase
    {
        /// <summary>
        /// Identity column: the database assigns the value on insert. The grid sorts on it
        /// descending by default, so the newest customers come first.
        /// </summary>
        [AutoGenerateColumn(Order = 1, DefaultSort = true, DefaultSortOrder = SortOrder.Desc, Width = 30)]
        [Newtonsoft.Json.JsonProperty]
        [Column(IsIdentity = true)]
        [DisplayName("编号")]
        public int CustomerID { get; set => OnPropertyChanged(ref field, value); }
        /// <summary>
        /// vipname,可以是会员的名称
        /// </summary>
        [AutoGenerateColumn(Order = 1)]
        [Newtonsoft.Json.JsonProperty]
        [Required(ErrorMessage = "{0}不能为空！")]
        [DisplayName("名称")]
        public string CompanyName { get; set => OnPropertyChanged(ref field, value); }
        /// <summary>
        /// 联系人
        /// </summary>
        [AutoGenerateColumn(Order = 2, Width = 80 , TextEllipsis = true)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("联系人")]
        public string ContactName { get; set => OnPropertyChanged(ref field, value); }


        /// <summary>
        /// VIP卡号,唯一ID
        /// </summary> 
        [AutoGenerateColumn(Order = 3)]
        [Newtonsoft.Json.JsonProperty]
        public string VIPID { get; set => OnPropertyChanged(ref field, value); }

        /// <summary>
        /// 微信OpenID,唯一ID
        /// </summary> 
        [AutoGenerateColumn(Order = 4, Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength =128)]
        [DisplayName("OpenID")]
        public string wechat { get; set => OnPropertyChanged(ref field, value); }

        /// <summary>
        /// A single static default instance, returned only by the fjson getter's fallback path.
        /// Each customer without an assigned fjson otherwise receives its own new default.
        /// </summary>
        private static CustomersfJson fjsonNew = new CustomersfJson() { Group = nameof(客户端版本.APP) };
        /// <summary>
        /// Stays null until a value is assigned; the fjson getter falls back to a new default
        /// in that case.
        /// </summary>
        private CustomersfJson _fJson; 
        /// <summary>
        /// AME集团自定义数据,json
        /// </summary>
        [AutoGenerateColumn(Visible = false, IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true)]
        [JsonMap]
        [Newtonsoft.Json.JsonProperty]
        [Column(StringLength = -2)]
        public CustomersfJson fjson
        {
            // Never returns null: when nothing has been assigned, a new default is cached
            // into the field and returned.
            get
            {
                // The null-coalescing assignment cannot throw, so the catch branch serves only as
                // a fallback to the shared default.
                try
                {
                    _fJson = _fJson ?? new CustomersfJson() { Group = nameof(客户端版本.APP) };
                    return _fJson;
                }
                catch (Exception)
                {
                    // Returns the shared static default.
                    return fjsonNew;
                }
            }
            // Assigning null stores a new default, so later reads of Group see that default's
            // Group value.
            set
            {
                // Skips notification when the same object is assigned again, so bindings do not
                // refresh for no change.
                if (Equals(_fJson, value))
                    return;
                // Group is raised before fjson because Group is computed from fjson.Group and must
                // refresh whenever the object is replaced.
                _fJson = value ?? new CustomersfJson() { Group = nameof(客户端版本.APP) };
                // Group has no backing field of its own, so replacing fjson is the only way its
                // value changes here.
                OnPropertyChanged(nameof(Group));
                // Notifies bindings that fjson itself was replaced.
                OnPropertyChanged(nameof(fjson));
            }

        }

        /// <summary>
        /// Serialized to JSON but ignored by FreeSql: there is no column behind it, only
        /// fjson.Group.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(IsIgnore = true)]
        public bool Group
        {
            // True only when fjson.Group is exactly the APP name; any other value, including null,
            // reads as false.
            get { return fjson.Group == nameof(客户端版本.APP); }
            set
            {
                // Early return avoids writing to fjson when the value is unchanged.
                if (Group == value)
                    return;
                // True writes the APP name. False clears fjson.Group, so Group then reads false.
                if (value)
                {
                    // Writes through fjson, which belongs to this customer alone.
                    fjson.Group = nameof(客户端版本.APP);
                }
                else fjson.Group = null;
                OnPropertyChanged(nameof(Group));
            }
        }
        /// <summary>
        /// 消费合计
        /// </summary>
        [AutoGenerateColumn(Order = 29, FormatString = "N2", Align = Alignment.Center)]
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("消费合计")]
        public decimal? ConsumerOnOrder { get { return field ?? 0; } set => OnPropertyChanged(ref field, value); }


        /// <summary>
        /// 最后消费日期
        /// </summary>
        [AutoGenerateColumn(Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("最后消费")]
        public DateTime? LastPurchaseDate { get; set => OnPropertyChanged(ref field, value); }



        /// <summary>
        /// 最后登录时间
        /// </summary>
        [AutoGenerateColumn(Order = 30)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("最后登录")]
        public DateTime? LastOnlinetime { get; set => OnPropertyChanged(ref field, value); } = DateTime.Now;




        /// <summary>
        /// 折扣,95 表示95个点的折扣
        /// </summary>
        [AutoGenerateColumn(Order = 13)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("折扣")]
        public int? Discount { get { return field ?? 0; } set => OnPropertyChanged(ref field, value); }


        /// <summary>
        /// 税号类型
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("计税类型")]
        [Column(MapType = typeof(int))]
        public 计税方式? TaxType { get { return field ?? 计税方式.明码标价; } set => OnPropertyChanged(ref field, value); }
    }

    /// <summary>
    /// 客户表主表
    /// </summary>
    [Table(Name = "Customers", DisableSyncStructure = true)]
    public class CustomersVIPlianheLite : DataTableBase
    {
        /// <summary>
        /// VIP卡号
        /// </summary>
        [AutoGenerateColumn(Order = 3)]
        [Newtonsoft.Json.JsonProperty]
        public string VIPID { get; set => OnPropertyChanged(ref field, value); }
        /// <summary>
        /// 联系人
        /// </summary>
        [AutoGenerateColumn(Order = 2, Width = 80, TextEllipsis = true)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("联系人")]
        public string ContactName { get; set => OnPropertyChanged(ref field, value); }

        /// <summary>
        /// 消费合计
        /// </summary>
        [AutoGenerateColumn(Order = 29, FormatString = "N2", Align = Alignment.Center)]
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("消费合计")]
        public decimal? ConsumerOnOrder { get { return field ?? 0; } set => OnPropertyChanged(ref field, value); }

        /// <summary>
        /// 最后消费日期
        /// </summary>
        [AutoGenerateColumn(Order = 29)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("最后消费日期")]
        public DateTime? LastPurchaseDate { get; set => OnPropertyChanged(ref field, value); }



        /// <summary>
        /// 折扣,95 表示95个点的折扣
        /// </summary>
        [AutoGenerateColumn(Order = 13)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("折扣")]
        public int? Discount { get { return field ?? 0; } set => OnPropertyChanged(ref field, value); }


        /// <summary>
        /// Not a database column; it is filled in and serialized alongside the customer row.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(IsIgnore = true)]
        public bool Subscribe { get; set => OnPropertyChanged(ref field, value); }
        /// <summary>
        /// Ignored by FreeSql; defaults to 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(IsIgnore = true)]
        public int errcode { get; set => OnPropertyChanged(ref field, value); } = 0;
        /// <summary>
        /// Ignored by FreeSql, like errcode; carried only in the serialized object.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(IsIgnore = true)]
        public string errmsg { get; set => OnPropertyChanged(ref field, value); }

    }
}
