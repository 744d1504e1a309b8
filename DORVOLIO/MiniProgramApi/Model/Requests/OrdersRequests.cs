/*
 * Holds the history-order query parameters and the response shapes returned for it.
 * OrdersHitoryRequests and OrdersRequests carry the same three inputs: more, ibnumber and days.
 * Only OrdersHitoryRequests nests the Rootobject, Data, Orders and Orderdetail types used to read
 * the result. days defaults to 1000 when the client leaves it out.
 */
using System.Collections.Generic;

namespace MiniProgramApi.Model.Requests
{
    /// <summary>
    /// 历史订单参数
    /// </summary>
    public class OrdersHitoryRequests
    {
        /// <summary>
        /// 更多资料(0/1)
        /// </summary>
        public bool more { get; set; }
        /// <summary>
        /// 设备标识
        /// </summary>
        public string ibnumber { get; set; } = null;
        /// <summary>
        /// 时间范围
        /// </summary>
        public int days { get; set; } = 1000;

        /// <summary>
        /// BaseResponse wrapper whose data member holds a single Data object, not a list.
        /// </summary>
        public class Rootobject : DORVOLIO.Models.BaseResponse
        {
            /// <summary>
            /// 数据
            /// </summary>
            public Data data { get; set; }
        }
        /// <summary>
        /// Paging envelope: pagenumber, pagecount and count sit alongside the prods list of orders.
        /// timeOffset is kept as a raw string.
        /// </summary>
        public class Data
        {
            public string timeOffset { get; set; }
            public int pagenumber { get; set; }
            public int pagecount { get; set; }
            public int count { get; set; }
            public List<Orders> prods { get; set; }
        }
        public class Orders
        {
            /// <summary>
            /// 组合单ID
            /// </summary>
            public int MiniOrderId { get; set; }
            /// <summary>
            /// Nullable, so an order without a date reads as null rather than DateTime.MinValue.
            /// </summary>
            public System.Nullable<System.DateTime> OrderDate { get; set; }
            public string Status { get; set; }
            public int State { get; set; }
            public string Remark { get; set; }
            /// <summary>
            /// Amount, Delivery, Total and Qty are all nullable decimals, so a missing figure stays
            /// null instead of reading as 0.
            /// </summary>
            public decimal? Amount { get; set; }
            public decimal? Delivery { get; set; }
            public decimal? Total { get; set; }
            public decimal? Qty { get; set; }
            public string Sheet { get; set; }
            public string OL { get; set; }
            /// <summary>
            /// Line items use Orderdetail, the response counterpart of OrderDetailRequests.
            /// </summary>
            public List<Orderdetail> OrderDetails { get; set; }
            public string CustomerName { get; set; }
            public string Zip { get; set; }
            public string LinkmanPhone { get; set; }
            public float? Latitude { get; set; }
            public float? Longitude { get; set; }
            public string Adder { get; set; }
            public string Country { get; set; }
            public string Province { get; set; }
            public string City { get; set; }
            public string County { get; set; }
            public string Street { get; set; }
            public string TaxNumber { get; set; }
            public string Address { get; set; }
        }
        public class Orderdetail
        {
            public int MiniOrderDetailId { get; set; }
            public int ProductId { get; set; }
            public string ProductName { get; set; }
            public string UserCode { get; set; }
            public string BarCode { get; set; }
            public string CategoryNodeName { get; set; }
            public string Image { get; set; }
            public decimal? Amount { get; set; }
            public decimal? UnitPrice { get; set; }
            /// <summary>
            /// A non-nullable decimal like the request's Quantity, so fractional quantities
            /// round-trip; Amount and UnitPrice above may be null, but Quantity and Total may not.
            /// </summary>
            public decimal Quantity { get; set; }
            public decimal Discount { get; set; }
            public decimal DiscountAmount { get; set; }
            public decimal Total { get; set; }
            public string Remark { get; set; }
            public System.Nullable<int> SellerID { get; set; }
        }
    }
    /// <summary>
    /// 历史订单参数
    /// </summary>
    public class OrdersRequests
    {
        /// <summary>
        /// 更多资料(0/1)
        /// </summary>
        public bool more { get; set; }
        /// <summary>
        /// 设备标识
        /// </summary>
        public string ibnumber { get; set; } = null;
        /// <summary>
        /// 时间范围
        /// </summary>
        public int days { get; set; } = 1000;
    }
}
