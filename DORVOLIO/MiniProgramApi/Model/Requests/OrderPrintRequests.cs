using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace MiniProgramApi.Model.Requests
{
    /// <summary>
    /// 订单打印
    /// </summary>
    public class OrderPrintRequests
    {
        /// <summary>
        /// 组合单ID
        /// </summary>
        public int MiniOrderId { get; set; }

        /// <summary>
        /// 打印方式
        /// </summary>
        [Required(ErrorMessage = "{0}不能为空")]
        [StringLength(50, ErrorMessage = "{0}输入过长，不能超过50位")]
        [DisplayName("付款方式")]
        public string PrintMode { get; set; } = "print";
        /// <summary>
        /// 设备标识
        /// </summary>
        public string ibnumber { get; set; } = null;

    }
}
