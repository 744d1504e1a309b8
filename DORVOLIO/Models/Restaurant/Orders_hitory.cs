/*
 * Header row of a historical order, joined to its line items through OrderID. Money amounts are
 * stored as decimal(19,4), giving four decimal places. The paid amount is split into Cash, VISA,
 * Vouchers and PayOthers next to the PayMode text. OrderDetail is filled by FreeSql from
 * Orders_hitory_Details rows whose OrderID equals this one. ibnumber is ignored by FreeSql, so it
 * only travels in JSON.
 */
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DORVOLIO.Models.Restaurant
{
    /// <summary>
    /// 订单：订单主表
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    public class Orders_hitory : DataTableBase
    {
        /// <summary>
        /// 日期
        /// </summary>
        [JsonProperty]
        [DisplayName("日期")]
        public DateTime? OrderDate { get; set; }


        /// <summary>
        /// 单据号
        /// </summary>
        [JsonProperty]
        [Column(IsIgnore = true)]
        public string ibnumber { set; get; } = null;
        /// <summary>
        /// 流水号
        /// </summary>
        [JsonProperty]
        [Column(IsPrimary = true)]
        [DisplayName("流水号")]
        public int OrderID { get; set; }

        /// <summary>
        /// 餐桌号
        /// </summary>
        [DisplayName("台号/客户")]
        [JsonProperty]
        public string CustomerID { get; set; }


        [DisplayName("发票")]
        [JsonProperty]
        public int? FacturaID { get; set; }



        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        [DisplayName("合计")]
        public decimal? SubTotal { get; set; }

        [DisplayName("付款方式")]
        [JsonProperty]
        [Column(StringLength = 50)]
        public string PayMode { get; set; }
        [DisplayName("现金")]
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? Cash { get; set; }
        [DisplayName("VISA")]
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? VISA { get; set; }

        /// <summary>
        /// Has neither JsonProperty nor an explicit DbType; OptOut still serializes it, and its
        /// column type follows FreeSql's default decimal mapping rather than decimal(19,4).
        /// </summary>
        [DisplayName("代金券")]
        public decimal? Vouchers { get; set; }

        [DisplayName("其他")]
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal? PayOthers { get; set; }

        /// <summary>
        /// The invoice title is capped at 150 characters by the column definition.
        /// </summary>
        [JsonProperty]
        [Column(StringLength = 150)]
        [DisplayName("发票抬头")]
        public string txtInvoice { get; set; }

        /// <summary>
        /// 人数
        /// </summary>
        [DisplayName("人数")]
        [JsonProperty]
        public int? Body { get; set; }

        /// <summary>
        /// 开台时间
        /// </summary>
        [DisplayName("单据时间")]
        [JsonProperty]
        public DateTime? OrderTime { get; set; }


        [DisplayName("单据时间")]
        [JsonProperty]
        public DateTime? RequiredDate { get; set; }
        [DisplayName("送餐时间")]
        [JsonProperty]
        public DateTime? ShippedDate { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [JsonProperty]
        [Column(StringLength = -1)]
        public string Remark { get; set; }

        /// <summary>
        /// For a list, FreeSql resolves "OrderID" on Orders_hitory_Details; that side is int?, so
        /// detail rows with a null OrderID belong to no header.
        /// </summary>
        [Navigate(nameof(OrderID))]
        [JsonProperty]
        public virtual List<Orders_hitory_Details> OrderDetail { get; set; }


    }
}
