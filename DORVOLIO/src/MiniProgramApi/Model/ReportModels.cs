/*
 * Defines the database entities for customer addresses, promotion-to-product links, seller support
 * entries, seller info text and spec sub-items, mapped to tables through FreeSql column
 * attributes. Each class opts into Newtonsoft serialization, so only members marked JsonProperty
 * reach JSON. Required attributes supply the validation messages shown when a model is checked
 * before saving. Only PromotionProducts links to another entity, through its PromotionID
 * navigation.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace MiniProgramApi.Model
{
    /// <summary>
    /// Every property here carries JsonProperty, so the whole record is serialized despite the
    /// opt-in mode.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class MiniUsersAddres
    {
        /// <summary>
        /// Primary key whose value the database generates on insert.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(IsPrimary = true, IsIdentity = true)]
        public int ID { get; set; }
        /// <summary>
        /// Nullable and not required, so an address can be stored with no user link.
        /// </summary>
        [JsonProperty]
        public int? MiniUserID { get; set; }
        /// <summary>
        /// Required rejects null and empty strings when the model is validated, and StringLength
        /// sets the column width to 50.
        /// </summary>
        [ Required(ErrorMessage = "客户名不能为空"), JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string CustomerName { get; set; }
        [Required(ErrorMessage = "客户名不能为空"), JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string LinkmanPhone { get; set; }
        [Required(ErrorMessage = "街道地址不能为空"), JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 200)]
        public string Street { get; set; }
        [Required(ErrorMessage = "邮政编码不能为空"), JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string Zip { get; set; }
        [Required(ErrorMessage = "城市不能为空"), JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 100)]
        public string City { get; set; }
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 100)]
        public string Province { get; set; }
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 100)]
        public string Country { get; set; }
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 100)]
        public string County { get; set; }
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 500)]
        public string Adder { get; set; }
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string Sheet { get; set; }
        /// <summary>
        /// Starts as an empty string, so a new record stores "" here rather than null unless a
        /// value is assigned.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string TaxNumber { get; set; } = string.Empty;
    }

    [JsonObject(MemberSerialization.OptIn)]
    public class PromotionProducts
    {
        [JsonProperty, FreeSql.DataAnnotations.Column(IsPrimary = true, IsIdentity = true)]
        public int ID { get; set; }
        /// <summary>
        /// On a nullable int, Required fails only on null, so 0 passes validation.
        /// </summary>
        [Required(ErrorMessage = "商品ID不能为空"), JsonProperty]
        public int? ProductID { get; set; }
        [Required(ErrorMessage = "活动ID不能为空"), JsonProperty]
        public int? PromotionID { get; set; }
        [JsonProperty]
        public string PromotionName { get; set; }
        /// <summary>
        /// Resolves the related Promotions row through PromotionID as the foreign key, and is
        /// serialized along with the link.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Navigate(nameof(PromotionID))]
        public virtual Promotions promotion { get; set; }
    }

    /// <summary>
    /// No property here is required, so any of SellerID, type or description may be null.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class SellerSupport
    {
        [JsonProperty, FreeSql.DataAnnotations.Column(IsPrimary = true, IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty]
        public int? SellerID { get; set; }
        [JsonProperty]
        public int? type { get; set; }
        [JsonProperty]
        public string description { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    public class SellerInfos
    {
        [JsonProperty, FreeSql.DataAnnotations.Column(IsPrimary = true, IsIdentity = true)]
        public int ID { get; set; }
        [JsonProperty]
        public int? SellerID { get; set; }
        [JsonProperty]
        public string Info { get; set; }
    }

    [JsonObject(MemberSerialization.OptIn)]
    public class SpecChildList
    {
        [JsonProperty, FreeSql.DataAnnotations.Column(IsPrimary = true, IsIdentity = true)]
        public int SpecChildListID { get; set; }
        [Required(ErrorMessage = "型号分类ID不能为空"), JsonProperty]
        public int? SpecID { get; set; }
        [Required(ErrorMessage = "型号分类子名称不能为空"), JsonProperty]
        public string SpecChildName { get; set; }
        /// <summary>
        /// IsIgnore keeps this out of the table, so FreeSql never reads or writes it, but it is
        /// still serialized and has to be filled in code before a response.
        /// </summary>
        [JsonProperty, FreeSql.DataAnnotations.Column(IsIgnore = true)]
        public string ibnumber { get; set; }
    }
}
