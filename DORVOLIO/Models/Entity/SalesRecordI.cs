using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace DORVOLIO.Models.Entity
{
    [Table(Name = "SalesRecord", DisableSyncStructure = true)]
    [JsonObject(MemberSerialization.OptIn)]
    public class SalesRecordI : SalesRecord
    {
        private int? _facID;
        private double? discount;
        private string checkStatus;
        private int? salesmanID;
        private decimal? excludingTax;
        private decimal? orderTotal;
        private string orderType;
        private string paymentStatus;
        private int? employeeID;

        [JsonProperty]
        [DisplayName("流水号")]
        public int? OrderID { get; set; }

        [JsonProperty]
        [DisplayName("订单号")]
        public int? AlbID { get; set; }

        [JsonProperty]
        [DisplayName("发票号")]
        public int facID
        {
            get
            {
                return _facID ?? 0;
            }
            set
            {
                _facID = value;
            }
        }

        [JsonProperty]
        [DisplayName("折扣")]
        public double Discount
        {
            get
            {
                return (double)(discount ?? 0.0);
            }
            set
            {
                discount = value;
            }
        }

        [JsonProperty]
        [DisplayName("发货")]
        public DateTime? ShipDate { get; set; }

        [JsonProperty]
        [DisplayName("付款方式")]

        [Column(StringLength = 100)]
        public string PaymentType { get; set; }


        [JsonProperty]
        [DisplayName("付款天数")]
        public int? PaymentDays { get; set; }

        [JsonProperty]
        [DisplayName("支票情况")]

        [Column(StringLength = 100)]
        public string CheckStatus
        {
            get
            {
                return checkStatus ?? "No";
            }
            set
            {
                checkStatus = value;
            }
        }

        [JsonProperty]
        [DisplayName("不含税")]

        // 修改该行代码，将 C# 中的 Decimal 类型映射到数据库中的 DECIMAL(19,4) 类型
        [Column(DbType = "decimal(19,4)")]

        public decimal ExcludingTax
        {
            get
            {
                return excludingTax ?? 0m;
            }
            set
            {
                excludingTax = value;
            }
        }

        [JsonProperty]
        [DisplayName("税")]

        // 修改该行代码，将 C# 中的 Decimal 类型映射到数据库中的 DECIMAL(19,4) 类型
        [Column(DbType = "decimal(19,4)")]

        public decimal? Tax { get; set; }

        [JsonProperty]
        [DisplayName("发票金额")]

        // 修改该行代码，将 C# 中的 Decimal 类型映射到数据库中的 DECIMAL(19,4) 类型
        [Column(DbType = "decimal(19,4)")]

        public decimal OrderTotal
        {
            get
            {
                return orderTotal ?? 0m;
            }
            set
            {
                orderTotal = value;
            }
        }

        [JsonProperty]
        [DisplayName("类型")]

        [Column(StringLength = 100)]
        public string OrderType
        {
            get
            {
                return (facID != 0) ? "A" : (orderType ?? "B");
            }
            set
            {
                orderType = value;
            }
        }

        [JsonProperty]
        [DisplayName("佣金%")]
        public double? CommissionRate { get; set; }

        [JsonProperty]
        [DisplayName("佣金")]

        // 修改该行代码，将 C# 中的 Decimal 类型映射到数据库中的 DECIMAL(19,4) 类型
        [Column(DbType = "decimal(19,4)")]

        public decimal? Commission { get; set; }

        [JsonProperty]
        [DisplayName("佣金结算")]
        public DateTime? CommissionSettlementDate { get; set; }


        [JsonProperty]
        [DisplayName("收到支票")]
        public DateTime? CheckReceivedDate { get; set; }

        [JsonProperty]
        [DisplayName("支票号码")]

        [Column(StringLength = 100)]
        public string CheckNumber { get; set; }

        [JsonProperty]
        [DisplayName("应存")]
        public DateTime? CheckDueDate { get; set; }

        [JsonProperty]
        [DisplayName("存入银行日期")]
        public DateTime? CheckDepositInbankDate { get; set; }

        [JsonProperty]
        [DisplayName("回款")]
        public DateTime? PaymentDate { get; set; }

        [JsonProperty]
        [DisplayName("支付情况")]

        [Column(StringLength = 100)]
        public new string PaymentStatus
        {
            get
            {
                return paymentStatus ?? "No";
            }
            set
            {
                paymentStatus = value;
            }
        }

        [JsonProperty]
        [DisplayName("业务员ID")]
        public new int EmployeeID
        {
            get
            {
                return employeeID ?? 1;
            }
            set
            {
                employeeID = value;
            }
        }

        [JsonProperty]
        [DisplayName("业务员")]

        [Column(StringLength = 300)]
        public string EmployeeName { get; set; }

        [JsonProperty]
        [DisplayName("店里销售员")]

        [Column(StringLength = 300)]
        public new string Salesman { get; set; }

        [JsonProperty]
        [DisplayName("支票抵押兑现")]

        [Column(StringLength = 100)]
        public string CheckCashingMortgage { get; set; }

        [JsonProperty]
        [DisplayName("支票抵押兑现2")]

        [Column(StringLength = 100)]
        public string CheckCashingMortgage2 { get; set; }
    }
}
