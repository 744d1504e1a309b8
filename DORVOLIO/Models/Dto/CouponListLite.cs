using DORVOLIO.Enums;
using DORVOLIO.Models.Entity;
using BootstrapBlazor.Components;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using FreeSql.DataAnnotations;
using System.ComponentModel;

namespace DORVOLIO.Models.Dto
{
    /// <summary>
    /// Maps onto the existing CouponList table with structure sync turned off, so adding properties
    /// here never alters the database schema.
    /// </summary>
    [Table(Name = "CouponList", DisableSyncStructure = true)]
    public class CouponListLite : DataTableBase
    {
        /// <summary>
        /// Identity key, sorted descending by default so the highest IDs appear first.
        /// </summary>
        [AutoGenerateColumn(Readonly = true, DefaultSortOrder = SortOrder.Desc, DefaultSort = true)]
        [DisplayName("序号")]
        [Newtonsoft.Json.JsonProperty]
        [Column(IsIdentity = true)]
        public int CouponListID { get; set; }

        private string name;
        /// <summary>
        /// Not a column: returns the explicitly assigned name, else the linked coupon's Name, else
        /// null when the coupon was not loaded.
        /// </summary>
        [DisplayName("标题")]
        [AutoGenerateColumn(Readonly = true)]
        [JsonProperty,Column(IsIgnore =true)]
        public string Name { get => name ?? coupon?.Name; set => name = value; }

        private int? amount;
        /// <summary>
        /// Same fallback as Name: assigned value, then the coupon's Amount, otherwise null.
        /// </summary>
        [DisplayName("面值")]
        [AutoGenerateColumn(Readonly = true)]
        [JsonProperty, Column(IsIgnore = true)]
        public int? Amount { get => amount ?? coupon?.Amount; set => amount = value; }
        /// <summary>
        /// Defaults to the local time at construction, so new instances carry their creation moment
        /// unless overwritten.
        /// </summary>
        [DisplayName("申请时间"), Newtonsoft.Json.JsonProperty]
        [AutoGenerateColumn(FormatString = "yyyy-MM-dd")]
        public DateTime Create_time { get; set; } = DateTime.Now;
        [DisplayName("有效期"), Newtonsoft.Json.JsonProperty]
        [AutoGenerateColumn(FormatString = "yyyy-MM-dd",Visible =false)]
        public DateTime? ExpiryDate { get; set; }

        private DateTime? expiryDateReadOnly;
        /// <summary>
        /// Checks three sources in order: assigned value, this row's ExpiryDate, then the coupon's
        /// ExpiryDate. For example, with ExpiryDate null and coupon.ExpiryDate set, the coupon's
        /// date is shown.
        /// </summary>
        [DisplayName("过期时间"), Newtonsoft.Json.JsonProperty, Column(IsIgnore = true)]
        [AutoGenerateColumn(FormatString = "yyyy-MM-dd",Readonly =true)]
        public DateTime? ExpiryDateReadOnly { get=> expiryDateReadOnly ?? ExpiryDate ?? coupon?.ExpiryDate; set => expiryDateReadOnly = value; }

        /// <summary>
        /// The enum is stored as its int value; new rows start at 未找到.
        /// </summary>
        [DisplayName("类型")]
        [Newtonsoft.Json.JsonProperty]
        [Column(MapType = typeof(int))]
        public 优惠券状态 Status { get; set; } = 优惠券状态.未找到;

        /// <summary>
        /// The Guid is stored as a string of up to 36 characters.
        /// </summary>
        [AutoGenerateColumn(Visible =false,IsReadonlyWhenAdd =true,IsReadonlyWhenEdit =true)]
        [DisplayName("优惠券使用流水号")]
        [Newtonsoft.Json.JsonProperty]
        [Column(MapType = typeof(string), StringLength = 36)]
        public Guid? CouponUsedGuid { get; set; }

        [DisplayName("使用账套"), Newtonsoft.Json.JsonProperty]
        [AutoGenerateColumn(TextWrap = true)]
        public string ibnumber { get; set; }
        [DisplayName("使用流水号"), Newtonsoft.Json.JsonProperty]
        public int OrderID { get; set; } = 0;
        [DisplayName("使用时间")]
        [Newtonsoft.Json.JsonProperty]
        [AutoGenerateColumn(FormatString = "yyyy-MM-dd", Readonly = true)]
        public DateTime? Last_modify_time { get; set; }

        /// <summary>
        /// Navigation joined on CouponID; it is hidden from the generated table.
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
        [JsonProperty]
        [Navigate(nameof(CouponID))]
        public virtual Coupon coupon { get; set; }

        [Newtonsoft.Json.JsonProperty]
        [AutoGenerateColumn(Visible = false,IsReadonlyWhenAdd = true,IsReadonlyWhenEdit =true)]
        [Required(ErrorMessage = "{0}不能为空")]
        [DisplayName("优惠券ID")]
        public int CouponID { get; set; }


        [Newtonsoft.Json.JsonProperty]
        [AutoGenerateColumn(Visible = false)]
        public string Open_id { get; set; }

        [AutoGenerateColumn(IsReadonlyWhenAdd = true, IsReadonlyWhenEdit = true, Order = 2)]
        [DisplayName("图片")]
        [Newtonsoft.Json.JsonProperty]
        [Column(IsIgnore = true)]
        public string PhotoUrl { get=> $"Coupon/{CouponID}.jpg";
            set { }
        }

    }
}
