using FreeSql.DataAnnotations;
using System;
using System.Net;
using System.Net.NetworkInformation;
using static System.Net.WebRequestMethods;
using DORVOLIO.Extensions;
using DORVOLIO.Models.Dto;
using System.ComponentModel;
using BootstrapBlazor.Components;
using System.Resources;

namespace DORVOLIO.Models.Sage
{
    /// <summary>
    /// The table name is the constant-prefixed "ZALNOVIK.ZSORDERD", built with a constant
    /// interpolated string so it can be used in an attribute. Schema sync is off, so FreeSql never
    /// changes this external table. The _0 suffixes on column names must match the source
    /// database's column names exactly. The string properties default to empty rather than null,
    /// and the grid hides most audit columns (creation, update and tick fields) by default.
    /// </summary>
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
    [Table(Name = $"{SageConsts.DB_V2022}.ZSORDERD", DisableSyncStructure = true)]
    public class sage_OrderDetails_PROTO : DataTableBase
    {
        /// <summary>
        /// ID int IDENTITY 4
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        [Column(IsIdentity = true, IsPrimary = true)]
        [DisplayName("ID")]
        public int ROWID { get; set => OnPropertyChanged(ref field, value); }

        /// <summary>
        /// ORDERID int 4
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        [DisplayName("订单ID")]
        public int ORDERID_0 { get; set => OnPropertyChanged(ref field, value); }

        /// <summary>
        /// BARCODE nvarchar 100
        /// </summary>
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "nvarchar")]
        [DisplayName("条码")]
        public string BARCODE_0 { get; set => OnPropertyChanged(ref field, value); } = string.Empty;

        /// <summary>
        /// QUANTITY numeric 9
        /// </summary>
        [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Center)]
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "numeric")]
        [DisplayName("数量")]
        public decimal QUANTITY_0 { get; set => OnPropertyChanged(ref field, value); }


        /// <summary>
        /// AUUID nvarchar 100
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "nvarchar")]
        public string AUUID_0 { get; set => OnPropertyChanged(ref field, value); } = string.Empty;

        /// <summary>
        /// CREDATTIM datetime 23,3
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        public DateTime CREDATTIM_0 { get; set => OnPropertyChanged(ref field, value); }

        /// <summary>
        /// CREUSR nvarchar 40
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "nvarchar")]
        public string CREUSR_0 { get; set => OnPropertyChanged(ref field, value); } = string.Empty;

        /// <summary>
        /// ID int 4
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        public int ID_0 { get; set => OnPropertyChanged(ref field, value); }

        /// <summary>
        /// REMARK nvarchar -1
        /// </summary>
        [AutoGenerateColumn(TextEllipsis =true, ShowTips =true)]
        [DisplayName("备注")]
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "nvarchar")]
        public string REMARK_0 { get; set => OnPropertyChanged(ref field, value); } = string.Empty;

        /// <summary>
        /// UPDDATTIM datetime 23,3
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        public DateTime UPDDATTIM_0 { get; set => OnPropertyChanged(ref field, value); }

        /// <summary>
        /// UPDTICK int 4
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        public int UPDTICK_0 { get; set => OnPropertyChanged(ref field, value); }

        /// <summary>
        /// UPDUSR nvarchar 40
        /// </summary>
        [AutoGenerateColumn(Visible = false)]
        [Newtonsoft.Json.JsonProperty]
        [Column(DbType = "nvarchar")]
        public string UPDUSR_0 { get; set => OnPropertyChanged(ref field, value); } = string.Empty;


    }

   
}
