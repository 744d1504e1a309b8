using System;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 财务表
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptOut)]
    public class FinancialList
    {
        /// <summary>
        /// ID
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(IsIdentity = true)]
        public int ID { get; set; }

        /// <summary>
        /// 经营日期
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public DateTime? Date { get; set; }

        /// <summary>
        /// 经手人
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int? EmployeeID { get; set; }

        /// <summary>
        /// 型号
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 50)]
        public string Model { get; set; }

        /// <summary>
        /// 送货订单
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int? OrderID { get; set; }

        /// <summary>
        /// 取货订单
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int? PickUpOrderID { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public double? Quantity { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = -1)]
        public string Remark { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int? SupplierID { get; set; }

        /// <summary>
        /// 报销项目
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        public int? TransExpenseItemID { get; set; }

        /// <summary>
        /// 金额
        /// FreeSql:decimal(19,4)
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(19,4)")]
        public decimal? Value { get; set; }


    }
}
