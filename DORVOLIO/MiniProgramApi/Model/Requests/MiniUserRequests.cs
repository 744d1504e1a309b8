/*
 * Holds request and response models for mini-program users: registration with nested addresses,
 * VIP registration, account deletion and user lookup. Validation comes from DataAnnotations
 * attributes, and {0} in each ErrorMessage is replaced by the DisplayName text. For example, a
 * 51-character name fails StringLength(50) with the message for "昵称". Several properties have
 * defaults that apply when the client omits them: OpenId and name are empty, avatar is a fixed
 * URL, SellerID is 1 and PhonePrefix is "+34". Because name defaults to an empty string and
 * Required rejects empty strings by default, leaving name out fails validation. MiniUserGet nests
 * the response shapes read back for users and their addresses.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace MiniProgramApi.Model.Requests
{
    /// <summary>
    /// 操作参数
    /// </summary>
    public class MiniUserRequests
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int? ID { get; set; }

        /// <summary>
        /// 是否新客户
        /// </summary>
        public bool isnew { get; set; }

        /// <summary>
        /// 微信的OpenId
        /// </summary>
        public string OpenId { get; set; } = string.Empty;

        /// <summary>
        /// 显示名
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [StringLength(50, ErrorMessage = "{0}输入过长，不能超过50位")]
        [DisplayName("昵称")]
        public string name { get; set; } = string.Empty;
        /// <summary>
        /// 登录用户名
        /// </summary>
        [StringLength(50, ErrorMessage = "{0}输入过长，不能超过50位")]
        [DisplayName("用户名")]
        public string username { get; set; } = string.Empty;
        /// <summary>
        /// 登录用密码
        /// </summary>
        [StringLength(500, ErrorMessage = "{0}输入过长，不能超过500位")]
        [DisplayName("密码")]
        public string hash { get; set; } = string.Empty;
        /// <summary>
        /// 描述
        /// </summary>
        public string description { get; set; } = string.Empty;
        /// <summary>
        /// 头像图片URL
        /// </summary>
        public string avatar { get; set; } = "https://api.shop.example/files/sample/user_icon.jpg";

        /// <summary>
        /// 客户端标识码
        /// </summary>
        public System.Nullable<int> SellerID { get; set; } = 1;

        /// <summary>
        /// 地址信息
        /// </summary>
        public List<MiniUserAddressRequests> addres { get; set; }

        /// <summary>
        /// Carries no validation attributes and no default, so any value, including null, passes
        /// model validation.
        /// </summary>
        public string source { get; set; }
        /// <summary>
        /// 设备标识
        /// </summary>
        public string ibnumber { get; set; } = null;
    }
    /// <summary>
    /// 地址信息
    /// </summary>
    public class MiniUserAddressRequests
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int? ID { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public int? MiniUserID { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string Sheet { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        [StringLength(50, ErrorMessage = "{0}输入过长，不能超过50位")]
        [DisplayName("公司名称")]
        public string CompanyName { get; set; }

        /// <summary>
        /// 客户名
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [StringLength(50, ErrorMessage = "{0}输入过长，不能超过50位")]
        [DisplayName("客户名")]
        public string CustomerName { get; set; }

        /// <summary>
        /// 联系人手机
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [StringLength(50, ErrorMessage = "{0}输入过长，不能超过50位")]
        [DisplayName("联系人手机")]
        public string LinkmanPhone { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [StringLength(500, ErrorMessage = "{0}输入过长，不能超过500位")]
        [DisplayName("地址")]
        public string Adder { get; set; }
        /// <summary>
        /// 邮编
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [StringLength(50, ErrorMessage = "{0}输入过长，不能超过50位")]
        [DisplayName("邮编")]
        public string Zip { get; set; }
        /// <summary>
        /// 国家
        /// </summary>
        [StringLength(100, ErrorMessage = "{0}输入过长，不能超过100位")]
        [DisplayName("国家")]
        public string Country { get; set; }
        /// <summary>
        /// 省份
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [StringLength(100, ErrorMessage = "{0}输入过长，不能超过100位")]
        [DisplayName("省份")]
        public string Province { get; set; }
        /// <summary>
        /// 城市
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [StringLength(100, ErrorMessage = "{0}输入过长，不能超过100位")]
        [DisplayName("城市")]
        public string City { get; set; }

        /// <summary>
        /// 区县
        /// </summary>
        [StringLength(100, ErrorMessage = "{0}输入过长，不能超过100位")]
        [DisplayName("区县")]
        public string County { get; set; }

        /// <summary>
        /// 街道
        /// </summary>
        [StringLength(200, ErrorMessage = "{0}输入过长，不能超过200位")]
        [DisplayName("街道地址")]
        public string Street { get; set; }
        /// <summary>
        /// 税号
        /// </summary>
        [StringLength(200, ErrorMessage = "{0}输入过长，不能超过50位")]
        [DisplayName("税号")]
        public string TaxNumber { get; set; }
        /// <summary>
        /// 电话前缀
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [StringLength(15, ErrorMessage = "{0}输入过长，不能超过15位")]
        [DisplayName("电话前缀")]
        public string PhonePrefix { get; set; } = "+34";

        /// <summary>
        /// Has only a DisplayName, with no length or format rule, so any string passes validation.
        /// </summary>
        [DisplayName("Email")]
        public string Email { get; set; }
        /// <summary>
        /// A Newtonsoft JsonProperty with no arguments keeps the member name "Wechat" as the JSON
        /// key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("微信")]
        public string Wechat { get; set; }
        /// <summary>
        /// Nullable, so a request that omits it (null) can be told apart from an explicit false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("附加税")]
        public bool? Req { get; set; }
    }
    /// <summary>
    /// VIP注册参数
    /// </summary>
    public class MiniUserVIPRequests
    {
        /// <summary>
        /// 地址信息
        /// </summary>
        public List<MiniUserAddressRequests> addres { get; set; }
        /// <summary>
        /// Like MiniUserRequests.source, this has no validation attribute. Only addres, source,
        /// ibnumber and description are taken for VIP registration.
        /// </summary>
        public string source { get; set; }
        /// <summary>
        /// 设备标识
        /// </summary>
        public string ibnumber { get; set; } = null;
        /// <summary>
        /// 描述
        /// </summary>
        public string description { get; set; } = string.Empty;
    }
    /// <summary>
    /// 删除用户
    /// </summary>
    public class MiniUserDeleteRequests
    {
        /// <summary>
        /// 用户名
        /// </summary>
        public string Username { get; set; }
        /// <summary>
        /// 验证编码
        /// </summary>
        public string Captcha { get; set; }
        /// <summary>
        /// 设备标识
        /// </summary>
        public string ibnumber { get; set; } = null;
    }
    /// <summary>
    /// 查询用户
    /// </summary>
    public class MiniUserGet
    {
        /// <summary>
        /// 固定的入参模型
        /// </summary>
        public class Rootobject : DORVOLIO.Models.BaseResponse
        {
            /// <summary>
            /// 数据
            /// </summary>
            public List<MiniUsers> data { get; set; }
        }

        /// <summary>
        /// User record inside the MiniUserGet.Rootobject data list. Its address list uses
        /// MiniUsersAddres, which lacks CompanyName, PhonePrefix, Email, Wechat and Req, so those
        /// address values are not read back through this type.
        /// </summary>
        public class MiniUsers
        {
            public int ID { get; set; }
            public string openId { get; set; }
            public string username { get; set; }
            public string hash { get; set; }
            public string description { get; set; }
            public string avatar { get; set; }
            public int? SellerID { get; set; }
            /// <summary>
            /// Uses the response address type rather than MiniUserAddressRequests, so no validation
            /// attributes apply to it.
            /// </summary>
            public List<MiniUsersAddres> addres { get; set; }
            public string PIC { get; set; }
            public bool Synced { get; set; }
            public string timestamp { get; set; }
            public int? pricetype { get; set; }
            public string name { get; set; }
            public bool more { get; set; }
            public string token { get; set; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        public class MiniUsersAddres
        {
            /// <summary>
            /// A non-nullable int, unlike the int? ID on MiniUserAddressRequests; a missing value
            /// reads as 0.
            /// </summary>
            public int ID { get; set; }
            public int? MiniUserID { get; set; }
            public string Sheet { get; set; }
            public string CustomerName { get; set; }
            public string LinkmanPhone { get; set; }
            public string Adder { get; set; }
            public string Zip { get; set; }
            public string Country { get; set; }
            public string Province { get; set; }
            public string City { get; set; }
            public string County { get; set; }
            public string Street { get; set; }
            /// <summary>
            /// 税号
            /// </summary>
            public string TaxNumber { get; set; }
        }
    }
}
