/*
 * Maps a client table row for FreeSql, Newtonsoft.Json and Magicodes Excel export. The table is
 * not synced by FreeSql, and only [JsonProperty] members are serialized. Most columns carry a
 * Chinese DisplayName label, and the two dates are exported as yyyy-MM-dd. The three nullable
 * numeric fields start at 0 rather than null.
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
    /// <summary>
    /// The Excel sheet name is the same string the merchandise class uses.
    /// </summary>
    [ExcelExporter(Name = "商品表", TableStyle = OfficeOpenXml.Table.TableStyles.Medium3, AutoFitAllColumn = false)]
    [JsonObject(MemberSerialization.OptIn), Table(DisableSyncStructure = true)]
    public class client
    {
        /// <summary>
        /// ID is an auto-increment primary key that the database assigns on insert, and it is left
        /// out of the Excel export.
        /// </summary>
        [JsonProperty, Column(IsPrimary = true, IsIdentity = true), ExporterHeader(IsIgnore = true)]
        public int ID { get; set; }

        [JsonProperty, Column(StringLength = 50)]
        public string ID3 { get; set; }        

        /// <summary>
        /// With no StringLength given, SpanishName falls back to FreeSql's default string length.
        /// The same applies to Addr and EMail.
        /// </summary>
        [JsonProperty, DisplayName("名称")]
        public string SpanishName { get; set; }
      
        [JsonProperty, Column(StringLength = 50), DisplayName("联系人")]
        public string Contact { get; set; }

        [JsonProperty, Column(StringLength = 50), DisplayName("电话")]
        public string Tel1 { get; set; }

        [JsonProperty, Column(StringLength = 50), DisplayName("电话2")]
        public string Tel2 { get; set; }
          
        
        [JsonProperty, Column(StringLength = 50), DisplayName("税号")]
        public string TaxNumber { get; set; }

        [JsonProperty, DisplayName("地址")]
        public string Addr { get; set; }


        [JsonProperty, Column(StringLength = 50), DisplayName("邮编")]
        public string Postcode { get; set; }
          
        [JsonProperty, Column(StringLength = 50), DisplayName("城市")]
        public string City { get; set; }

        [JsonProperty, Column(StringLength = 50), DisplayName("省份")]
        public string Province { get; set; }

        [JsonProperty, Column(StringLength = 50), DisplayName("国家")]
        public string Country { get; set; }


        [JsonProperty, Column(StringLength = 50), DisplayName("价格文字")]
        public string DefaultUsePriceText { get; set; }
         
        [JsonProperty]
        public string EMail { get; set; }
         
        /// <summary>
        /// Remark allows up to 999 characters, far more than the 50 set for the other string
        /// columns.
        /// </summary>
        [JsonProperty, Column(StringLength = 999), DisplayName("备注")]
        public string Remark { get; set; }

        /// <summary>
        /// The column is datetime, but the export format keeps only the date part. For example, a
        /// stored 1990-05-04 13:20 exports as 1990-05-04.
        /// </summary>
        [JsonProperty, DisplayName("生日"), ExporterHeader(DisplayName = "生日", Format = "yyyy-MM-dd"), Column(DbType = "datetime")]
        public DateTime? Birthday { get; set; }

        [JsonProperty, DisplayName("编辑日期"), ExporterHeader(DisplayName = "编辑日期", Format = "yyyy-MM-dd"), Column(DbType = "datetime")]
        public DateTime? UpdatedTime { get; set; }


        /// <summary>
        /// The type is nullable but starts at 0, so a new client holds 0. It is null only when it
        /// is set to null or loaded from a NULL column.
        /// </summary>
        [JsonProperty, DisplayName("附加税"), Column(DbType = "tinyint(1)")]
        public sbyte? VATAdditional { get; set; } = 0;

        [JsonProperty, DisplayName("价格")]
        public int? DefaultUsePrice { get; set; } = 0;

        [JsonProperty, DisplayName("折扣")]
        public double? Discount { get; set; } = 0;
      
    }

}
