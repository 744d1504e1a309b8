using Newtonsoft.Json;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace DORVOLIO.Services.Models;
/// <summary>
/// Holds the seller platform endpoint paths, the token and the request and response models.
/// Lowercase names match the JSON field names.
/// </summary>
[SuppressMessage("Style", "IDE1006:命名样式", Justification = "<挂起>")]
public class save2b
{
    public static string login = "/v1/seller/login";
    public static string sync_product = "/v1/seller/sync_product";
    public static string token = "YOUR_API_TOKEN";

    public class products_saveb2b
    {
        /// <summary>
        /// model, custom_categories, descriptions and name default to null! and must be set before
        /// serialising, or they are sent as null.
        /// </summary>
        public string model { get; set; } = null!;
        public string? sku { get; set; }
        /// <summary>
        /// quantity and price default to 0 and image defaults to an empty string, so an unset
        /// product is sent with zero stock and price.
        /// </summary>
        public int quantity { get; set; } = 0;
        public decimal price { get; set; } = 0;
        public string image { get; set; } = "";
        public string? weight_class_code { get; set; }
        public decimal weight { get; set; }
        /// <summary>
        /// The name is spelt lenth and is sent as that JSON key.
        /// </summary>
        public string? lenth_class_code { get; set; }
        public decimal length { get; set; }
        public decimal width { get; set; }
        public decimal height { get; set; }
        /// <summary>
        /// 下单数量
        /// </summary>
        public decimal minimum { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int sort_order { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public bool status { get; set; }
        /// <summary>
        /// 类目列表逗号分割
        /// </summary>
        public string custom_categories { get; set; } = null!;
        /// <summary>
        /// 描述列表描述
        /// </summary>
        [JsonProperty]
        public List<Description_saveb2b> descriptions { get; set; } = null!;
        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; } = null!;

    }
    public class Description_saveb2b
    {
        /// <summary>
        /// 语言CODE
        /// </summary>
        public string language_code { get; set; } = "zh-cn";
        /// <summary>
        /// 描述
        /// </summary>
        public string description { get; set; } = "";

        /// <summary>
        /// Tag
        /// </summary>
        public string tag { get; set; } = "";
        /// <summary>
        /// 名称
        /// </summary>
        public string name { get; set; } = null!;
    }


    /// <summary>
    /// Login response. access_token is the credential used on later calls.
    /// </summary>
    public class loginReponse
    {
        /// <summary>
        /// 用户凭证
        /// </summary>
        public string access_token { get; set; } = null!;
        /// <summary>
        /// 商家ID
        /// </summary>
        public int seller_id { get; set; }
        /// <summary>
        /// 商家分区
        /// </summary>
        public int seller_zone_id { get; set; }
        /// <summary>
        /// 商家邮件
        /// </summary>
        public string email { get; set; } = null!;
        /// <summary>
        /// 公司
        /// </summary>
        public string company { get; set; } = null!;
        /// <summary>
        /// 店铺名称
        /// </summary>
        public string store_name { get; set; } = null!;
        /// <summary>
        /// 商家头像
        /// </summary>
        public string avatar { get; set; } = null!;
        /// <summary>
        /// 头像网址
        /// </summary>
        public string avatar_url { get; set; } = null!;
        /// <summary>
        /// 描述
        /// </summary>
        public string description { get; set; } = null!;
        /// <summary>
        /// 商家 im登录令牌
        /// </summary>
        public string im_token { get; set; } = null!;
        /// <summary>
        /// 商家im账号
        /// </summary>
        public string im_account { get; set; } = null!;
        /// <summary>
        /// 返回信息
        /// </summary>
        public string message { get; set; } = null!;
    }
}
