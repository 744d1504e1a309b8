using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 订单资料
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductionRecord
    {
        /// <summary>
        /// Stored as a nullable float, so a missing rate stays null rather than reading as zero;
        /// floating point also means exact equality checks on this value are unreliable.
        /// </summary>
        [JsonProperty]
        public float? CompletionRate { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        [JsonProperty]
        public string ContactName { get; set; }
    /// <summary>
    /// 客户编号
    /// </summary>
      [JsonProperty]
      public  int? CustomerID { get; set; }

    /// <summary>
    /// 客户编号2
    /// </summary>
    [JsonProperty, Column(StringLength = 300)]
      public  string CustomerID2 { get; set; }

    /// <summary>
    /// 客户姓名
    /// </summary>
    [JsonProperty]
      public  string CustomerName { get; set; }

      /// <summary>
      /// Nullable count of days; nothing in this class computes it, so whatever fills the record
      /// must set it, and null means it was never set.
      /// </summary>
      [JsonProperty]
      public int? DaysDifference { get; set; }
      /// <summary>
      /// 送货日期
      /// </summary>
      [JsonProperty]
      public DateTime? DeliveredDate { get; set; }
      /// <summary>
      /// 折扣
      /// </summary>
      [JsonProperty]
      public float? Discount { get; set; }
      /// <summary>
      /// DistributionDate
      /// </summary>
      [JsonProperty]
      public DateTime? DistributionDate { get; set; }
     /// <summary>
     /// 雇员编号
     /// </summary>
     [JsonProperty]
     public  int? EmployeeID { get; set; }
    /// <summary>
    /// 雇员姓名
    /// </summary>
    [JsonProperty, Column(StringLength =  300)]
    public  string EmployeeName { get; set; }

    /// <summary>
    /// 修改日期
    /// </summary>
    [JsonProperty]
    public  DateTime? ModifyDate { get; set; }

    /// <summary>
    /// 订购日期
    /// </summary>
    [JsonProperty]
    public  DateTime? OrderDate { get; set; }

    /// <summary>
    /// 订单ID
    /// </summary>
    [JsonProperty, Column(StringLength = 100)]
    public  string OrderID { get; set; }

    /// <summary>
    /// 订单互计
    /// </summary>
    [JsonProperty, Column(DbType = "decimal(19,5)")]
    public  decimal? OrderTotal { get; set; }

      /// <summary>
      /// 订单差额
      /// </summary>
      [JsonProperty, Column(DbType = "decimal(19,5)")]
      public decimal? OrderTotalDifference { get; set; }

      /// <summary>
      /// 栈板
      /// </summary>
      [JsonProperty]
    public  double? PalletQty { get; set; }

    /// <summary>
    /// 打印日期
    /// </summary>
    [JsonProperty]
    public  DateTime? PrintDate { get; set; }

    /// <summary>
    /// 生产状态
    /// </summary>
    [JsonProperty, Column(StringLength = 100)]
    public  string ProductionStatus { get; set; }

    /// <summary>
    /// ID
    /// </summary>
    [JsonProperty, Column(IsIdentity = true)]
    public  int RecordID { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [JsonProperty, Column(StringLength = 900)]
    public  string Remark { get; set; }

    /// <summary>
    /// 审查
    /// </summary>
    [JsonProperty]
    public  bool? Review { get; set; }

    /// <summary>
    /// 审查日期
    /// </summary>
    [JsonProperty]
    public  DateTime? ReviewDate { get; set; }

    /// <summary>
    /// 业务员
    /// </summary>
    [JsonProperty, Column(StringLength = 300)]
    public  string Salesman { get; set; }

    /// <summary>
    /// 业务员id
    /// </summary>
    [JsonProperty]
    public  int? SalesmanID { get; set; }

    /// <summary>
    /// settlement_id
    /// </summary>
    [JsonProperty]
    public  int? SettlementID { get; set; }

    /// <summary>
    /// 装货日期
    /// </summary>
    [JsonProperty]
    public  DateTime? ShipDate { get; set; }

    /// <summary>
    /// 装车id
    /// </summary>
    [JsonProperty, Column(StringLength = 100)]
    public  string ShipID { get; set; }

    /// <summary>
    /// 装货总计
    /// </summary>
    [JsonProperty, Column(DbType = "decimal(19,5)")]
    public  decimal? ShipOrderTotal { get; set; }

    /// <summary>
    /// wl
    /// </summary>
    [JsonProperty, Column(StringLength = 100)]
    public  string WarningLine { get; set; }
}

    /// <summary>
    /// 订单资料
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductionRecord2
    {
        /// <summary>
        /// ProductionRecord2 carries the same columns, lengths and decimal(19,5) precision as
        /// ProductionRecord; a column changed in one class has to be changed in the others too, or
        /// data moved between them can be cut off or rounded differently.
        /// </summary>
        [JsonProperty]
        public float? CompletionRate { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        [JsonProperty]
        public string ContactName { get; set; }
    /// <summary>
    /// 客户编号
    /// </summary>
      [JsonProperty]
      public  int? CustomerID { get; set; }

    /// <summary>
    /// 客户编号2
    /// </summary>
    [JsonProperty, Column(StringLength = 300)]
      public  string CustomerID2 { get; set; }

    /// <summary>
    /// 客户姓名
    /// </summary>
    [JsonProperty]
      public  string CustomerName { get; set; }
      /// <summary>
      /// Same nullable day count as in ProductionRecord; this class does not derive it either.
      /// </summary>
      [JsonProperty]
      public int? DaysDifference { get; set; }
      /// <summary>
      /// 送货日期
      /// </summary>
      [JsonProperty]
      public DateTime? DeliveredDate { get; set; }
      /// <summary>
      /// 折扣
      /// </summary>
      [JsonProperty]
      public float? Discount { get; set; }
      /// <summary>
      /// DistributionDate
      /// </summary>
      [JsonProperty]
      public DateTime? DistributionDate { get; set; }

    /// <summary>
    /// 雇员编号
    /// </summary>
      [JsonProperty]
      public  int? EmployeeID { get; set; }

    /// <summary>
    /// 雇员姓名
    /// </summary>
    [JsonProperty, Column(StringLength = 300)]
    public  string EmployeeName { get; set; }

    /// <summary>
    /// 修改日期
    /// </summary>
    [JsonProperty]
    public  DateTime? ModifyDate { get; set; }

    /// <summary>
    /// 订购日期
    /// </summary>
    [JsonProperty]
    public  DateTime? OrderDate { get; set; }

    /// <summary>
    /// 订单ID
    /// </summary>
    [JsonProperty, Column(StringLength = 100)]
    public  string OrderID { get; set; }

    /// <summary>
    /// 订单互计
    /// </summary>
    [JsonProperty, Column(DbType = "decimal(19,5)")]
    public  decimal? OrderTotal { get; set; }

      /// <summary>
      /// 订单差额
      /// </summary>
      [JsonProperty, Column(DbType = "decimal(19,5)")]
      public decimal? OrderTotalDifference { get; set; }

      /// <summary>
      /// 栈板
      /// </summary>
      [JsonProperty]
    public  double? PalletQty { get; set; }

    /// <summary>
    /// 打印日期
    /// </summary>
    [JsonProperty]
    public  DateTime? PrintDate { get; set; }

    /// <summary>
    /// 生产状态
    /// </summary>
    [JsonProperty, Column(StringLength = 100)]
    public  string ProductionStatus { get; set; }

    /// <summary>
    /// ID
    /// </summary>
    [JsonProperty, Column(IsIdentity = true)]
    public  int RecordID { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [JsonProperty, Column(StringLength = 900)]
    public  string Remark { get; set; }

    /// <summary>
    /// 审查
    /// </summary>
    [JsonProperty]
    public  bool? Review { get; set; }

    /// <summary>
    /// 审查日期
    /// </summary>
    [JsonProperty]
    public  DateTime? ReviewDate { get; set; }

    /// <summary>
    /// 业务员
    /// </summary>
    [JsonProperty, Column(StringLength = 300)]
    public  string Salesman { get; set; }

    /// <summary>
    /// 业务员id
    /// </summary>
    [JsonProperty]
    public  int? SalesmanID { get; set; }

    /// <summary>
    /// settlement_id
    /// </summary>
    [JsonProperty]
    public  int? SettlementID { get; set; }

    /// <summary>
    /// 装货日期
    /// </summary>
    [JsonProperty]
    public  DateTime? ShipDate { get; set; }

    /// <summary>
    /// 装车id
    /// </summary>
    [JsonProperty, Column(StringLength = 100)]
    public  string ShipID { get; set; }

    /// <summary>
    /// 装货总计
    /// </summary>
    [JsonProperty, Column(DbType = "decimal(19,5)")]
    public  decimal? ShipOrderTotal { get; set; }

    /// <summary>
    /// wl
    /// </summary>
    [JsonProperty, Column(StringLength = 100)]
    public  string WarningLine { get; set; }

    }


    /// <summary>
    /// 订单资料
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    public class ProductionRecord3
    {
        /// <summary>
        /// ProductionRecord3 is a third copy of the same shape; with OptIn serialization only
        /// members marked JsonProperty reach JSON, so a property added here without the attribute
        /// is silently left out of the output.
        /// </summary>
        [JsonProperty]
        public float? CompletionRate { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        [JsonProperty]
        public string ContactName { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        [JsonProperty]
      public  int? CustomerID { get; set; }

    /// <summary>
    /// 客户编号2
    /// </summary>
    [JsonProperty, Column(StringLength = 300)]
      public  string CustomerID2 { get; set; }

    /// <summary>
    /// 客户姓名
    /// </summary>
    [JsonProperty]
      public  string CustomerName { get; set; }
      /// <summary>
      /// Same nullable day count as in the other two record classes; keep its type in step with
      /// them.
      /// </summary>
      [JsonProperty]
      public int? DaysDifference { get; set; }
      /// <summary>
      /// 送货日期
      /// </summary>
      [JsonProperty]
      public DateTime? DeliveredDate { get; set; }
      /// <summary>
      /// 折扣
      /// </summary>
      [JsonProperty]
      public float? Discount { get; set; }
      /// <summary>
      /// DistributionDate
      /// </summary>
      [JsonProperty]
      public DateTime? DistributionDate { get; set; }
     /// <summary>
     /// 雇员编号
     /// </summary>
     [JsonProperty]
     public  int? EmployeeID { get; set; }
    /// <summary>
    /// 雇员姓名
    /// </summary>
    [JsonProperty, Column(StringLength = 300)]
    public  string EmployeeName { get; set; }

    /// <summary>
    /// 修改日期
    /// </summary>
    [JsonProperty]
    public  DateTime? ModifyDate { get; set; }

    /// <summary>
    /// 订购日期
    /// </summary>
    [JsonProperty]
    public  DateTime? OrderDate { get; set; }

    /// <summary>
    /// 订单ID
    /// </summary>
    [JsonProperty, Column(StringLength = 100)]
    public  string OrderID { get; set; }

    /// <summary>
    /// 订单互计
    /// </summary>
    [JsonProperty, Column(DbType = "decimal(19,5)")]
    public  decimal? OrderTotal { get; set; }

      /// <summary>
      /// 订单差额
      /// </summary>
      [JsonProperty, Column(DbType = "decimal(19,5)")]
      public decimal? OrderTotalDifference { get; set; }

      /// <summary>
      /// 栈板
      /// </summary>
      [JsonProperty]
    public  double? PalletQty { get; set; }

    /// <summary>
    /// 打印日期
    /// </summary>
    [JsonProperty]
    public  DateTime? PrintDate { get; set; }

    /// <summary>
    /// 生产状态
    /// </summary>
    [JsonProperty, Column(StringLength = 100)]
    public  string ProductionStatus { get; set; }

    /// <summary>
    /// ID
    /// </summary>
    [JsonProperty, Column(IsIdentity = true)]
    public  int RecordID { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [JsonProperty, Column(StringLength = 900)]
    public  string Remark { get; set; }

    /// <summary>
    /// 审查
    /// </summary>
    [JsonProperty]
    public  bool? Review { get; set; }

    /// <summary>
    /// 审查日期
    /// </summary>
    [JsonProperty]
    public  DateTime? ReviewDate { get; set; }

    /// <summary>
    /// 业务员
    /// </summary>
    [JsonProperty, Column(StringLength = 300)]
    public  string Salesman { get; set; }

    /// <summary>
    /// 业务员id
    /// </summary>
    [JsonProperty]
    public  int? SalesmanID { get; set; }

    /// <summary>
    /// settlement_id
    /// </summary>
    [JsonProperty]
    public  int? SettlementID { get; set; }

    /// <summary>
    /// 装货日期
    /// </summary>
    [JsonProperty]
    public  DateTime? ShipDate { get; set; }

    /// <summary>
    /// 装车id
    /// </summary>
    [JsonProperty, Column(StringLength = 100)]
    public  string ShipID { get; set; }

    /// <summary>
    /// 装货总计
    /// </summary>
    [JsonProperty, Column(DbType = "decimal(19,5)")]
    public  decimal? ShipOrderTotal { get; set; }

    /// <summary>
    /// wl
    /// </summary>
    [JsonProperty, Column(StringLength = 100)]
    public  string WarningLine { get; set; }

    }
}
