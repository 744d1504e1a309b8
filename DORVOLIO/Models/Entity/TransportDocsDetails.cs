/*
 * Describes one detail line of a transport delivery note, with a single set of attributes that
 * drives several consumers. FreeSql maps it to a table with an identity ID, and the TransportDoc
 * navigation is reached through OrderID. MiniExcel and Magicodes handle spreadsheet import and
 * export, and BootstrapBlazor builds its table columns from it. Newtonsoft serializes only members
 * marked JsonProperty, because of MemberSerialization.OptIn. Total is not stored and is recomputed
 * from the three charges on every read: Portes 10.50, Reemb 0 and Reexp 2.25 give 12.75.
 */
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using MiniExcelLibs.Attributes;
using PropertyChanged;
using System.ComponentModel;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;
using static BootstrapBlazor.Components.CascaderItem;
using System;

namespace DORVOLIO.Models.Entity
{
    /// <summary>
    /// 交货单明细
    /// </summary>
    [JsonObject(MemberSerialization.OptIn), AddINotifyPropertyChangedInterface]
    public class TransportDocsDetails
    {

        /// <summary>
        /// 船代提货单类型
        /// </summary>
        public enum EnumTransportTaxType
        {
            /// <summary>
            /// Members take implicit values from 0 to 5 in this order, so inserting or reordering
            /// one shifts every later value. The aliases add no new values: Peninsula equals 半岛
            /// (0), the TaxType default, and Andorra equals 国外 (4). 葡萄牙 (3) has no alias. With
            /// duplicate values, ToString on an alias value may return either of its names.
            /// </summary>
            半岛, 内岛, 外岛, 葡萄牙, 国外, 其他,
            // The names the postcode rule of the transport document uses, on the same values.
            Peninsula = 半岛, Canarias = 内岛, Taxfree = 外岛, Andorra = 国外, Other = 其他
        }




        /// <summary>
        /// ID
        /// </summary>
        [Magicodes.ExporterAndImporter.Core.ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [Column(IsIdentity = true)]
        [JsonProperty]
        public int ID { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        [DisplayName("单号")]
        [Magicodes.ExporterAndImporter.Core.ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [AutoGenerateColumn(IsReadonlyWhenEdit = true, Readonly = true, DefaultSort = true, DefaultSortOrder = SortOrder.Asc)]
        public int OrderID { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        [JsonProperty]
        [AutoGenerateColumn(Visible = false)]
        [DisplayName("商品ID")]
        [Magicodes.ExporterAndImporter.Core.ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]

        public int ProductID { get; set; }

        /// <summary>
        /// Holds the date from spreadsheet column B as raw text. Column(IsIgnore) keeps it out of
        /// the database, and it is hidden from the generated table. It is still serialized to JSON,
        /// unlike the typed Fecha below, which has no JsonProperty.
        /// </summary>
        [ExcelColumn(IndexName = "B"),DisplayName("Fecha")]
        [Column(IsIgnore = true)]
        [JsonProperty]
        [AutoGenerateColumn(Ignore = true)]
        public string? FechaImp { get; set; }

        /// <summary>
        ///  制单时间
        /// </summary>
        [ExcelFormat("dd/MM/yyyy")]
        [AutoGenerateColumn(IsReadonlyWhenEdit = true, Readonly = true, FormatString = "yyyy-MM-dd", Order = 2)]
        public DateTime? Fecha { get; set; }

        /// <summary>
        /// N. EXP
        /// </summary>
        [DisplayName("N. EXP")]
        [ExcelColumn(IndexName = "C")]
        public string? N_EXP { get; set; }

        /// <summary>
        /// 客户参考(县)
        /// </summary>
        [DisplayName("REF.")]
        public string? REF { get; set; }

        /// <summary>
        /// 收货人
        /// </summary>
        public string? Destinatario { get; set; }

        /// <summary>
        /// The postcode is kept as text, so leading zeros survive that an integer would drop.
        /// </summary>
        [DisplayName("C.P.")]
        public string? CP { get; set; }

        /// <summary>
        /// Carries no attributes, so each library applies its default mapping for a nullable
        /// string. It is left out of JSON under OptIn.
        /// </summary>
        public string? POBLACION { get; set; }

        /// <summary>
        /// 总包数
        /// </summary>
        public int BULT { get; set; } = 1;

        /// <summary>
        /// Holds whole kilograms only, so any fractional weight must be rounded before assignment.
        /// It defaults to 0, unlike BULT, which starts at 1. It has no JsonProperty, so
        /// serialization skips it.
        /// </summary>
        public int KG { get; set; }

        /// <summary>
        /// PRT.
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2")]
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal Portes { get; set; }

        /// <summary>
        /// REEMB.
        /// </summary>
        [DisplayName("Reemb.")]
        [AutoGenerateColumn(FormatString = "N2")]
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal Reemb { get; set; }

        /// <summary>
        /// R. EXP.
        /// </summary>
        [DisplayName("Reexp.")]
        [AutoGenerateColumn(FormatString = "N2")]
        [JsonProperty]
        [Column(DbType = "decimal(19,4)")]
        public decimal Reexp { get; set; }

        /// <summary>
        /// 合计
        /// </summary>
        [AutoGenerateColumn(FormatString = "N2", Step = "0.01" ,Align =Alignment.Right)]
        [DisplayName("合计")]
        [JsonProperty]
        [Column(IsIgnore = true)]
        public decimal Total { get => Portes + Reemb + Reexp; }


        /// <summary>
        /// 无燃油
        /// </summary>
        [ExcelColumn(Ignore = true)]
        [AutoGenerateColumn(FormatString = "N2", Visible = false)]
        [DisplayName("无燃油")]
        public bool NotFuel { get; set; }

        /// <summary>
        /// 无税
        /// </summary>
        [ExcelColumn(Ignore = true)]
        [AutoGenerateColumn(FormatString = "N2", Visible = false)]
        [DisplayName("无税")]
        public bool NotTax { get; set; }

        /// <summary>
        /// 计费方式
        /// </summary>
        [ExcelColumn(Ignore = true)]
        [DisplayName("费用方式")]
        public EnumTransportTaxType TaxType { get; set; } = EnumTransportTaxType.半岛;

        /* 导航属性 */

        /// <summary>
        /// Transport Doc Nav
        /// </summary>
        [AutoGenerateColumn(Ignore = true)]
         [Magicodes.ExporterAndImporter.Core.ExporterHeader(IsIgnore = true)]
        [ExcelColumn(Ignore = true)]
        [Navigate(nameof(OrderID))]
        public virtual TransportDocs? TransportDoc { get; set; }
    }
}
