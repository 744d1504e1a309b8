using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using DORVOLIO.Models.Dto;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 佣金计算表
    /// </summary>
    /// <summary>
    /// Commission row per employee and order; Commission, EmpID and Oid are non-nullable and
    /// default to 0 when absent.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    public class EmployeeCommission
    {
        /// <summary>
        /// ID
        /// </summary>
        [JsonProperty]
        [Column(IsIdentity = true)]
        public int ID { get; set; }

        /// <summary>
        /// 设计佣金
        /// </summary>
        [JsonProperty]
        public int Commission { get; set; }

        /// <summary>
        /// 佣金计算
        /// FreeSql:decimal(19,4)
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? CommissionTotal { get; set; }

        /// <summary>
        /// 经手人
        /// </summary>
        [JsonProperty]
        public int EmpID { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        [JsonProperty]
        public int Oid { get; set; }

        /// <summary>
        /// 订单经手人
        /// </summary>
        /// <summary>
        /// Nullable counterpart to Oid; null when unset.
        /// </summary>
        [JsonProperty]
        public int? OidFromEmp { get; set; }

        /// <summary>
        /// The backing field starts as today's date at midnight, so a new record defaults to the
        /// day it was created.
        /// </summary>
        private DateTime? _OrderDate = DateTime.Now.Date;
        /// <summary>
        /// 日期
        /// </summary>
        [JsonProperty]
        [DisplayName("日期")]
        public DateTime OrderDate
        {
            // A null backing value still reads as today's date, so callers never see null even
            // though the field is nullable.
            get => _OrderDate ?? DateTime.Now.Date;
            set => _OrderDate = value;
        }

        /// <summary>
        /// 备注
        /// </summary>
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get; set; }

        /// <summary>
        /// 小计
        /// FreeSql:decimal(19,4)
        /// </summary>
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? Subtotal { get; set; }

        /// <summary>
        /// Both navigations join on EmpID, mapping the same employee row onto two different shapes.
        /// </summary>
        [Navigate("EmpID")]
        public virtual ConfigLite Employes { get; set; }
        [Navigate("EmpID")]
        public virtual ConfigNameOnly Employes1 { get; set; }
      

        /// <summary>
        /// Joins on Oid, so Oid must match an existing order key for this navigation to load.
        /// </summary>
        [Navigate("Oid")]
        public virtual OrdersLite Orderss { get; set; }
        
  
   
    }
}
