/*
 * Groups the request shapes for placing an order: SageRequest holds no state of its own and only
 * nests the header type SageOrderRequests and the line type SageOrderDetailRequests. The header
 * links to its lines through OrderDetail. DataAnnotations attributes on the header declare
 * required fields and maximum lengths. Each ErrorMessage uses {0}, which standard attribute
 * formatting replaces with the field name handed to the validator.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace DORVOLIO.Models.Sage
{
    public class SageRequest
    {
        /// <summary>
        /// Empty constructor; the outer class carries no data.
        /// </summary>
        public SageRequest()
        {
        }

        public class SageOrderRequests
        {
            [JsonProperty]
            public string CompanyName { get; set; }
            
            [Required(ErrorMessage = "{0}不能为空"), StringLength(50, ErrorMessage = "{0}输入过长，不能超过50位")]
            [DisplayName("客户名")]
            public string CustomerName { get; set; }
            
            [JsonProperty]
            [Required(ErrorMessage = "{0}不能为空"),DisplayName("商店ID")]
            public int? SellerID { get; set; } = 1;
            /// <summary>
            /// No validation or display attributes; stays null unless assigned.
            /// </summary>
            public string ibnumber { get;set; }=null;
            [Required(ErrorMessage = "{0}不能为空"), DisplayName("联系人手机"), StringLength(50, ErrorMessage = "{0}输入过长，不能超过50位")]
            public string LinkmanPhone { get; set; }
            //客户id，门店相当于客户

            [JsonProperty, Required(ErrorMessage = "{0}不能为空"), DisplayName("客户ID"), StringLength(300, ErrorMessage = "{0}输入过长，不能超过300位")]
            public string OpenId { get; set; } = string.Empty;
            [JsonProperty]
            [DisplayName("订单备注"), StringLength(300, ErrorMessage = "{0}输入过长，不能超过300位")]
            public string Remark { get; set; } = string.Empty;

            /// <summary>
            /// Nullable and unvalidated; a missing coordinate stays null rather than 0.
            /// </summary>
            public float? Longitude { get; set; }
            public float? Latitude { get; set; }
            [DisplayName("地址"), StringLength(500, ErrorMessage = "{0}输入过长，不能超过500位")]
            public string Adder { get; set; }

            [Required(ErrorMessage = "{0}不能为空"), DisplayName("邮编"), StringLength(50, ErrorMessage = "{0}输入过长，不能超过50位")]
            public string Zip { get; set; }
            [DisplayName("国家"), StringLength(100, ErrorMessage = "{0}输入过长，不能超过100位")]
            public string Country { get; set; }

            [Required(ErrorMessage = "{0}不能为空"), DisplayName("省份"), StringLength(100, ErrorMessage = "{0}输入过长，不能超过100位")]
            public string Province { get; set; }

            [Required(ErrorMessage = "{0}不能为空"), DisplayName("城市"), StringLength(100, ErrorMessage = "{0}输入过长，不能超过100位")]
            public string City { get; set; }

            [DisplayName("区县"), StringLength(100, ErrorMessage = "{0}输入过长，不能超过100位")]
            public string County { get; set; }

            [DisplayName("街道地址"), StringLength(200, ErrorMessage = "{0}输入过长，不能超过200位")]
            public string Street { get; set; }//商店地址

            [DisplayName("税号"), StringLength(200, ErrorMessage = "{0}输入过长，不能超过50位")]
            public string TaxNumber { get; set; }

            /// <summary>
            /// Same as OpenId: the empty default fails Required until a payment mode is set.
            /// </summary>
            [Required(ErrorMessage = "{0}不能为空"), DisplayName("付款方式"), StringLength(50, ErrorMessage = "{0}输入过长，不能超过50位")]
            public string PayMode { get; set; } = string.Empty;
            /// <summary>
            /// Has no attributes and no initializer, so it is null when the payload omits it.
            /// </summary>
            public List<SageOrderDetailRequests> OrderDetail { get; set; }
        }

        public class SageOrderDetailRequests
        {
            [JsonProperty]
            public int ProductId { get; set; }
            [JsonProperty]
            public decimal Quantity { get; set; }
            [JsonProperty]
            [DisplayName("商品备注"), StringLength(300, ErrorMessage = "商品备注输入过长，不能超过300位")]
            public string Remark { get; set; } = string.Empty;
        }
    }

}
