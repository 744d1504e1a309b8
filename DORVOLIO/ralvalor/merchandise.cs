/*
 * Maps product rows for FreeSql, Newtonsoft.Json and Magicodes Excel export, with FreeSql
 * structure sync disabled. Most properties carry a Column(Name = ...) attribute that binds them to
 * a column with a different name, such as BarCode to MerchandiseNumber. Queries and inserts
 * therefore go through the column names, while JSON and code use the property names. Prices,
 * weight, discount and status are nullable but start at 0.
 */
using Magicodes.ExporterAndImporter.Excel;
using System;
using System.ComponentModel;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using Magicodes.ExporterAndImporter.Core;
 

namespace ralvalor
{
    [ExcelExporter(Name = "商品表", TableStyle = OfficeOpenXml.Table.TableStyles.Medium3, AutoFitAllColumn = false)]
    [JsonObject(MemberSerialization.OptIn), Table(DisableSyncStructure = true)]
    public class merchandise
    {
        /// <summary>
        /// ProductID reads and writes the ID column. The column is an auto-increment primary key
        /// and is left out of the Excel export.
        /// </summary>
        [JsonProperty, Column(IsPrimary = true, IsIdentity = true, Name = "ID"), ExporterHeader(IsIgnore = true)]
        public int ProductID { get; set; }

        /// <summary>
        /// UserCode, category and supplier fields each map to a column with a different name.
        /// Changing the Name string retargets the database column without touching JSON or C#
        /// callers.
        /// </summary>
        [JsonProperty, Column(Name = "MerID3"), DisplayName("编号")]
        public string UserCode { get; set; }
        
        [JsonProperty, Column(Name ="MerchandiseNumber"), DisplayName("条码")]
        public string BarCode { get; set; }

        [JsonProperty, Column(Name = "SpanishName"), DisplayName("名称ES")]
        public string ProductName { get; set; }

        [JsonProperty, Column(Name = "CnName"), DisplayName("名称")]
        public string ProductName2 { get; set; }
      
        [JsonProperty, Column(Name = "CategoryID3"), DisplayName("类别ID")]
        public string CategoryID { get; set; }

        [JsonProperty, Column(Name = "CategoryCnName"), DisplayName("类名")]
        public string CategoryName { get; set; }

        [JsonProperty, Column(Name = "CategorySpanishName"), DisplayName("类名ES")]
        public string CategoryNameES { get; set; }

        [JsonProperty, Column(Name = "SupplierID3"), DisplayName("供应商ID")]
        public string SupplierID { get; set; }

        [JsonProperty, Column(Name = "SupplierCnName"), DisplayName("供应商")]
        public string Supplier { get; set; }

        [JsonProperty, Column(Name = "SupplierSpanishName"), DisplayName("供应商ES")]
        public string SupplierES { get; set; }


        /// <summary>
        /// ProductName3 holds the UpdateDateTime column as a nullable datetime. The export writes
        /// only the date, for example 2021-03-15 for 2021-03-15 09:40.
        /// </summary>
        [JsonProperty, DisplayName("编辑日期"), ExporterHeader(DisplayName = "编辑日期", Format = "yyyy-MM-dd"), Column(DbType = "datetime", Name = "UpdateDateTime")]
        public DateTime? ProductName3 { get; set; }

        /// <summary>
        /// Remark has no Name, so it maps to a column called Remark, limited to 999 characters.
        /// </summary>
        [JsonProperty, Column(StringLength = 999), DisplayName("备注")]
        public string Remark { get; set; }


        /// <summary>
        /// The three prices are nullable doubles, not decimals, and they bind to the PurchasePrice,
        /// RetailPrice and WholesalePrice columns.
        /// </summary>
        [JsonProperty, Column(Name = "PurchasePrice"), DisplayName("进价")]
        public double? PricePurchase { get; set; } = 0;
        [JsonProperty, Column(Name = "RetailPrice"), DisplayName("售价")]
        public double? UnitPrice { get; set; } = 0;

        [JsonProperty, Column(Name = "WholesalePrice"), DisplayName("批发价")]
        public double? UnitPrice2 { get; set; } = 0;
        
        
        /// <summary>
        /// Weight, Discount and Status have no Column attribute, so each maps to a column with the
        /// same name as the property.
        /// </summary>
        [JsonProperty, DisplayName("重量")]
        public int? Weight { get; set; } = 0;
        
        [JsonProperty, DisplayName("折扣")]
        public double? Discount { get; set; } = 0;

        [JsonProperty, DisplayName("状态")]
        public int? Status { get; set; } = 0;
           

    }

}
