/*
 * Holds the order-submission request and its line items. The customer and address fields repeat
 * the rules in MiniUserAddressRequests: CustomerName, LinkmanPhone, Zip, Province and City are
 * required, and the rest are length-limited. OpenId is required and capped at 300 characters.
 * PayMode defaults to an empty string, so validation fails unless the client sends a value.
 * OrderDetail has no Required attribute, so a request without lines still passes its own property
 * checks. Each OrderDetailRequests line has a decimal Quantity, which allows fractional amounts
 * such as 1.5, and an optional remark of up to 300 characters.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace MiniProgramApi.Model.Requests
{
    /// <summary>
    /// 操作参数
    /// </summary>
    public class OrderRequests
    {
        /// <summary>
        /// 公司名称
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public string CompanyName { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [StringLength(50, ErrorMessage = "{0}输入过长，不能超过50位")]
        [DisplayName("客户名")]
        public string CustomerName { get; set; }

        /// <summary>
        /// 客户手机
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [StringLength(50, ErrorMessage = "{0}输入过长，不能超过50位")]
        [DisplayName("联系人手机")]
        public string LinkmanPhone { get; set; }
        /// <summary>
        /// 发货地址的经度
        /// </summary>
        public float? Longitude { get; set; }
        /// <summary>
        /// 发货地址的纬度
        /// </summary>
        public float? Latitude { get; set; }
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
        /// 发货地址ID
        /// </summary>
        [DisplayName("地址ID")]
        public int? addressID { get; set; }
        /// <summary>
        /// Like the address model's Email, this has no length or format rule.
        /// </summary>
        [DisplayName("Email")]
        public string Email { get; set; }
        /// <summary>
        /// A JsonProperty with no arguments keeps "Wechat" as the JSON key under Newtonsoft
        /// serialization.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("微信")]
        public string Wechat { get; set; }
        /// <summary>
        /// Nullable, so null (not sent) is distinct from false.
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("附加税")]
        public bool? Req { get; set; }
        /// <summary>
        /// 订单具体产品清单
        /// </summary>
        public List<OrderDetailRequests> OrderDetail { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [StringLength(300, ErrorMessage = "{0}输入过长，不能超过300位")]
        [DisplayName("订单备注")]
        public string Remark { get; set; } = string.Empty;
        /// <summary>
        /// 客户端标识码
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("商店ID")]
        public System.Nullable<int> SellerID { get; set; } = 1;
        /// <summary>
        /// 设备标识
        /// </summary>
        public string ibnumber { get; set; } = null;
        /// <summary>
        /// 微信的OpenId
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Required(ErrorMessage = "{0}不能为空")]
        [DisplayName("客户ID")]
        [StringLength(300, ErrorMessage = "{0}输入过长，不能超过300位")]
        public string OpenId { get; set; } = string.Empty;

        /// <summary>
        /// 付款方式
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [StringLength(50, ErrorMessage = "{0}输入过长，不能超过50位")]
        [DisplayName("付款方式")]
        public string PayMode { get; set; } = string.Empty;
    }

    /// <summary>
    /// 订单的具体商品清单
    /// </summary>
    public class OrderDetailRequests
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int ProductId { get; set; }
        /// <summary>
        /// 购买数量
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public decimal Quantity { get; set; }
        /// <summary>
        /// 商品备注
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("商品备注")]
        [StringLength(300, ErrorMessage = "{0}输入过长，不能超过300位")]
        public string Remark { get; set; } = string.Empty;
    }
}
