/*
 * Defines an order-extension record that Newtonsoft.Json reads and writes for opted-in properties
 * only, and that FreeSql can map without changing the table. Numeric properties wrap nullable
 * backing fields and report 0 when unset, so serialized output carries zeros instead of nulls for
 * them. The static ToString helper serializes whatever object it is given and falls back to a
 * blank instance when passed null. DisplayName attributes attach a label to each property.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models
{

    /// <summary>
    /// With OptIn serialization, Newtonsoft.Json only reads or writes members marked JsonProperty.
    /// DisableSyncStructure tells FreeSql not to create or alter the table for this type.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(DisableSyncStructure = true)]
    public class OrdersfJson
    {
        /// <summary>
        /// Static overload taking any object, separate from the inherited instance ToString. A
        /// non-null argument is serialized as is, following that object's own type rules. Null
        /// becomes a fresh OrdersfJson, so the result is an object rather than the literal null. In
        /// that object the strings are null, OrgOrderID and the doubles are 0, and distribute is
        /// false; for example, ToString(null) yields {"myTag":null,...,"OrgOrderID":0,...}.
        /// </summary>
        public static String ToString(object fJsons)
        {
            var ss = new OrdersfJson();
            return JsonConvert.SerializeObject(fJsons ?? ss);
        }

        [JsonProperty]
        [System.ComponentModel.DisplayName("单据颜色标签")]
        public string myTag { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("折上折")]
        public string Dto2 { get; set; }


        [JsonProperty]
        [System.ComponentModel.DisplayName("网络订单ID")]
        public string AppOrderID { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("步骤")]
        public string STEP { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("参考号")]
        public string UKEY { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("外部单号")]
        public string ExUKEY { get; set; }

        /// <summary>
        /// The getter coalesces the backing field to 0, so callers and the serializer see 0 both
        /// when nothing was set and after assigning null, even though the field itself still holds
        /// null. A JSON null read in therefore comes back out as 0 on the next write.
        /// </summary>
        [JsonProperty]
        [System.ComponentModel.DisplayName("原单")]
        public int? OrgOrderID { get => _OrgOrderID ?? 0; set => _OrgOrderID = value; }
        private int? _OrgOrderID;

        [JsonProperty]
        [System.ComponentModel.DisplayName("分单状态")]
        public string OrderSplitStockZoneStatus { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("区位")]
        public string StockZoneName { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("合计")]
        public string StockZoneID { get; set; }

        /// <summary>
        /// Exposed as a plain bool over a bool? field, so a never-assigned value reads as false;
        /// once set, the field can no longer return to null.
        /// </summary>
        [JsonProperty]
        [System.ComponentModel.DisplayName("是否分发配货单据")]
        public bool distribute { get => _distribute ?? false; set => _distribute = value; }
        private bool? _distribute;

        [JsonProperty]
        [System.ComponentModel.DisplayName("配货人")]
        public string disEmployeeID { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("配货单号")]
        public string DIS_NO { get; set; }


        /// <summary>
        /// The explicit backing field adds no logic, so this behaves like an auto-property and
        /// reads null until set.
        /// </summary>
        [JsonProperty]
        [System.ComponentModel.DisplayName("IBEE")]
        public string ibee { get => _ibee; set => _ibee = value; }
        private string _ibee;


        [JsonProperty]
        [System.ComponentModel.DisplayName("外部数据导入来源")]
        public string sourceFile { get; set; }


        [JsonProperty]
        [System.ComponentModel.DisplayName("分单数")]
        public string SplitOrders { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("拆箱步骤")]
        public string Unboxing { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("公司名")]
        public string cCompany { get; set; }

        /// <summary>
        /// Lacks JsonProperty, so under OptIn it is never filled from JSON nor written to it; only
        /// code that sets it directly gives it a value.
        /// </summary>
        [System.ComponentModel.DisplayName("客户名")]
        public string cCustomerName { get; set; }


        [JsonProperty]
        [System.ComponentModel.DisplayName("税号")]
        public string cTaxNo { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("名称")]
        public string cName { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("电话")]
        public string cPhone { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("完整地址")]
        public string cAdder { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("地址")]
        public string cAdress { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("街道号")]
        public string cAdressNo { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("楼层/户/门")]
        public string cAdress2 { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("邮编")]
        public string cPostcode { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("城市")]
        public string cCity { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("省份")]
        public string cRegion { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("国家")]
        public string cCountry { get; set; }


        [JsonProperty]
        [System.ComponentModel.DisplayName("附加信息")]
        public string cRef { get; set; }

        /// <summary>
        /// Plain bool, so a value missing from the JSON leaves false; cReq and ShipFromMe cannot
        /// tell absent from false.
        /// </summary>
        [JsonProperty]
        [System.ComponentModel.DisplayName("附加税")]
        public bool cReq { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("附加PDF")]
        public string pdf { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("货币")]
        public string cCurrency { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("销售通道")]
        public string cSaleschannel { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("自发货")]
        public bool ShipFromMe { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("外部订单号")]
        public string ExOID { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("外部订单状态")]
        public string ExStatus { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("分单原始单号")]
        public string SplitOrderID { get; set; }



        [JsonProperty]
        [System.ComponentModel.DisplayName("接口")]
        public string ExTitle { get; set; }


        [JsonProperty]
        [System.ComponentModel.DisplayName("运输单号")]
        public string ShipSN { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("关联供应商ID")]
        public string SupplierID { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("导入row")]
        public string row { get; set; }


        [JsonProperty]
        [System.ComponentModel.DisplayName("通途ID")]
        public string ttPacketId { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("运输公司")]
        public string ShipName { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("备注")]
        public string Remark { get; set; }

        /// <summary>
        /// PacketStatus and ttPacketStatus share the same display name, so the label alone does not
        /// tell them apart.
        /// </summary>
        [JsonProperty]
        [System.ComponentModel.DisplayName("包裹状态")]
        public string PacketStatus { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("包裹状态")]
        public string ttPacketStatus { get; set; }


        [JsonProperty]
        [System.ComponentModel.DisplayName("系统处理失败原因")]
        public string failureReason { get; set; }



        /// <summary>
        /// Weight through AttCost3 follow the OrgOrderID pattern: each getter turns null into 0, so
        /// sums or comparisons on these values need no null check, and serialized output shows 0
        /// for any cost or size never set. Dimensions and perimeter are stored as given; nothing
        /// here derives them from Length, Width and Height.
        /// </summary>
        [JsonProperty]
        [System.ComponentModel.DisplayName("重量")]
        public double? Weight { get => _Weight ?? 0; set => _Weight = value; }
        private double? _Weight;

        [JsonProperty]
        [System.ComponentModel.DisplayName("长")]
        public double? Length { get => _Length ?? 0; set => _Length = value; }
        private double? _Length;

        [JsonProperty]
        [System.ComponentModel.DisplayName("宽")]
        public double? Width { get => _Width ?? 0; set => _Width = value; }
        private double? _Width;

        [JsonProperty]
        [System.ComponentModel.DisplayName("高")]
        public double? Height { get => _Height ?? 0; set => _Height = value; }
        private double? _Height;

        [JsonProperty]
        [System.ComponentModel.DisplayName("体积")]
        public double? Dimensions { get => _Dimensions ?? 0; set => _Dimensions = value; }
        private double? _Dimensions;

        [JsonProperty]
        [System.ComponentModel.DisplayName("周长")]
        public double? perimeter { get => _perimeter ?? 0; set => _perimeter = value; }
        private double? _perimeter;

        [JsonProperty]
        [System.ComponentModel.DisplayName("运费")]
        public double? Freight { get => _Freight ?? 0; set => _Freight = value; }
        private double? _Freight;

        [JsonProperty]
        [System.ComponentModel.DisplayName("保险")]
        public double? Insurance { get => _Insurance ?? 0; set => _Insurance = value; }
        private double? _Insurance;

        [JsonProperty]
        [System.ComponentModel.DisplayName("打包费用1")]
        public double? Cost1 { get => _Cost1 ?? 0; set => _Cost1 = value; }
        private double? _Cost1;

        [JsonProperty]
        [System.ComponentModel.DisplayName("打包费用2")]
        public double? Cost2 { get => _Cost2 ?? 0; set => _Cost2 = value; }
        private double? _Cost2;

        [JsonProperty]
        [System.ComponentModel.DisplayName("打包费用3")]
        public double? Cost3 { get => _Cost3 ?? 0; set => _Cost3 = value; }
        private double? _Cost3;

        [JsonProperty]
        [System.ComponentModel.DisplayName("附加费用1")]
        public double? AttCost1 { get => _AttCost1 ?? 0; set => _AttCost1 = value; }
        private double? _AttCost1;

        [JsonProperty]
        [System.ComponentModel.DisplayName("附加费用2")]
        public double? AttCost2 { get => _AttCost2 ?? 0; set => _AttCost2 = value; }
        private double? _AttCost2;

        [JsonProperty]
        [System.ComponentModel.DisplayName("附加费用3")]
        public double? AttCost3 { get => _AttCost3 ?? 0; set => _AttCost3 = value; }
        private double? _AttCost3;





        /// <summary>
        /// token and Sign are opted in like the other fields, so they appear in any JSON this type
        /// produces, including the output of ToString.
        /// </summary>
        [JsonProperty]
        [System.ComponentModel.DisplayName("登录令牌")]
        public string token { get; set; }

        /// <summary>
        /// START has no coalescing getter, so unlike the doubles it stays null when unset and
        /// serializes as null.
        /// </summary>
        [JsonProperty]
        [System.ComponentModel.DisplayName("绩效开始时间")]
        public DateTime? START { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("签名")]
        public string Sign { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("client_id")]
        public string client_id { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("handler_id")]
        public string handler_id { get; set; }

        [JsonProperty]
        [System.ComponentModel.DisplayName("cRemark")]
        public string cRemark { get; set; }

        /// <summary>
        /// An ordinary string; nothing in this type reads or enforces its value.
        /// </summary>
        [JsonProperty]
        [System.ComponentModel.DisplayName("OrderLock")]
        public string OrderLock { get; set; }
    }
}
