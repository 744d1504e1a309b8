/*
 * Defines the order entity that FreeSql maps to table ZALNOVIK.ZSORDER, that Newtonsoft serializes
 * in opt-in mode so only [JsonProperty] members are written, and that BootstrapBlazor reads
 * through AutoGenerateColumn to build grid columns. Every property setter compares the new value
 * with its backing field, returns early when they are equal, and otherwise stores the value and
 * calls the inherited OnPropertyChanged with the matching ci constant. The orderDetails collection
 * is a FreeSql navigation that links child rows through ORDERID_0.
 */
namespace DORVOLIO.Models.Sage;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

/// <summary>
/// 订单实体。
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "ZALNOVIK.ZSORDER")]
public class sage_Orders : DataTableBase
{
    /// <summary>
    /// Each constant's value is the exact name of the property that passes it to OnPropertyChanged,
    /// so renaming a property without renaming its constant would raise notifications under the old
    /// name.
    /// </summary>
    public class ci
    {
        public const string APPORDERID_0 = "APPORDERID_0";
        public const string AUUID_0 = "AUUID_0";
        public const string CLOSEDATE_0 = "CLOSEDATE_0";
        public const string CREDATTIM_0 = "CREDATTIM_0";
        public const string CREUSR_0 = "CREUSR_0";
        public const string CUSTOMERID_0 = "CUSTOMERID_0";
        public const string EMPLOYE_0 = "EMPLOYE_0";
        public const string ORDERDATE_0 = "ORDERDATE_0";
        /// <summary>
        /// The navigation setter uses Equals on the List, which compares references, so adding or
        /// removing items in the same list raises no notification; only assigning a different list
        /// instance does.
        /// </summary>
        public const string orderDetails = "orderDetails";
        public const string ORDERID_0 = "ORDERID_0";
        public const string ORDERTIME_0 = "ORDERTIME_0";
        public const string PROCESSSTAT1_0 = "PROCESSSTAT1_0";
        public const string PROCESSSTAT2_0 = "PROCESSSTAT2_0";
        public const string PROCESSSTAT3_0 = "PROCESSSTAT3_0";
        public const string PROCESSSTAT4_0 = "PROCESSSTAT4_0";
        public const string PROCESSSTAT5_0 = "PROCESSSTAT5_0";
        public const string REMARK_0 = "REMARK_0";
        public const string ROWID = "ROWID";
        public const string STAT_0 = "STAT_0";
        public const string SUBTOTAL_0 = "SUBTOTAL_0";
        public const string UPDDATTIM_0 = "UPDDATTIM_0";
        public const string UPDTICK_0 = "UPDTICK_0";
        public const string UPDUSR_0 = "UPDUSR_0";
    }
    /// <summary>
    /// ID， 由数据库自动生成。
    /// </summary>
    [JsonProperty]
    [Column(IsIdentity = true, IsPrimary = true)]
    [DisplayName("ID")]
    public int ROWID { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.ROWID); } }

    /// <summary>
    /// 订单号。
    /// </summary>
    [JsonProperty]
    [DisplayName("订单ID")]
    public int ORDERID_0 { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.ORDERID_0); } }

    /// <summary>
    /// App侧的订单号。
    /// </summary>
    [JsonProperty]
    [Column(DbType = "nvarchar")]
    [DisplayName("APP订单ID")]
    public string APPORDERID_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.APPORDERID_0); } } = string.Empty;

    /// <summary>
    /// 客户编号。
    /// </summary>
    [JsonProperty]
    [Column(DbType = "nvarchar")]
    [DisplayName("客户ID")]
    public string CUSTOMERID_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.CUSTOMERID_0); } } = string.Empty;

    /// <summary>
    /// The yyyy-MM-dd format hides the time part in the grid. DateTime.Equals compares only ticks,
    /// so assigning the same instant with a different Kind raises no change notification.
    /// </summary>
    [AutoGenerateColumn(FormatString = "yyyy-MM-dd", Searchable = true)]
    [JsonProperty]
    [DisplayName("日期")]
    public DateTime ORDERDATE_0 { get => field; set { if (DateTime.Equals(field, value)) return; field = value; OnPropertyChanged(ci.ORDERDATE_0); } }

    /// <summary>
    /// N2 shows two decimals, so 1234.5 is displayed as 1,234.50 under a culture that groups with
    /// commas. decimal.Equals compares by value, so setting 12.00m over 12.0m is treated as no
    /// change and the stored scale stays as it was.
    /// </summary>
    [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
    [JsonProperty]
    [Column(DbType = "numeric")]
    [DisplayName("金额")]
    public decimal SUBTOTAL_0 { get => field; set { if (decimal.Equals(field, value)) return; field = value; OnPropertyChanged(ci.SUBTOTAL_0); } }

    /// <summary>
    /// Strings are compared ordinally, so a change in letter case alone, such as "a" to "A", still
    /// raises a notification. Assigning null over the initial string.Empty stores null, because the
    /// ordinal comparison sees the two as different.
    /// </summary>
    [AutoGenerateColumn(TextWrap = true)]
    [JsonProperty]
    [Column(DbType = "nvarchar")]
    [DisplayName("Sage标记")]
    public string PROCESSSTAT1_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.PROCESSSTAT1_0); } } = string.Empty;

    /// <summary>
    /// TextWrap lets long marker text wrap inside its cell instead of widening the column.
    /// </summary>
    [AutoGenerateColumn(TextWrap = true)]
    [JsonProperty]
    [Column(DbType = "nvarchar")]
    [DisplayName("DS标记")]
    public string PROCESSSTAT2_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.PROCESSSTAT2_0); } } = string.Empty;

    [AutoGenerateColumn(TextWrap = true)]
    [JsonProperty]
    [Column(DbType = "nvarchar")]
    [DisplayName("备注")]
    public string REMARK_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.REMARK_0); } } = string.Empty;

    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    [Column(DbType = "nvarchar")]
    public string AUUID_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.AUUID_0); } } = string.Empty;

    /// <summary>
    /// With no Column attribute, FreeSql maps this DateTime with its default type. Its
    /// default(DateTime) value of 0001-01-01 is what an unset date holds.
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    public DateTime CLOSEDATE_0 { get => field; set { if (DateTime.Equals(field, value)) return; field = value; OnPropertyChanged(ci.CLOSEDATE_0); } }

    /// <summary>
    /// Like the other hidden fields, this one takes part in JSON and database mapping but has no
    /// visible grid column.
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    public DateTime CREDATTIM_0 { get => field; set { if (DateTime.Equals(field, value)) return; field = value; OnPropertyChanged(ci.CREDATTIM_0); } }

    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    [Column(DbType = "nvarchar")]
    public string CREUSR_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.CREUSR_0); } } = string.Empty;

    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    [Column(DbType = "nvarchar")]
    public string EMPLOYE_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.EMPLOYE_0); } } = string.Empty;

    /// <summary>
    /// Kept separate from ORDERDATE_0, so a change to one date field raises a notification only for
    /// that field.
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    public DateTime ORDERTIME_0 { get => field; set { if (DateTime.Equals(field, value)) return; field = value; OnPropertyChanged(ci.ORDERTIME_0); } }

    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    [Column(DbType = "nvarchar")]
    public string PROCESSSTAT3_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.PROCESSSTAT3_0); } } = string.Empty;

    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    [Column(DbType = "nvarchar")]
    public string PROCESSSTAT4_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.PROCESSSTAT4_0); } } = string.Empty;

    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    [Column(DbType = "nvarchar")]
    public string PROCESSSTAT5_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.PROCESSSTAT5_0); } } = string.Empty;

    /// <summary>
    /// Unlike PROCESSSTAT1_0 and PROCESSSTAT2_0, this status string has no DisplayName and no
    /// visible column.
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    [Column(DbType = "nvarchar")]
    public string STAT_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.STAT_0); } } = string.Empty;

    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    public DateTime UPDDATTIM_0 { get => field; set { if (DateTime.Equals(field, value)) return; field = value; OnPropertyChanged(ci.UPDDATTIM_0); } }

    /// <summary>
    /// An int setter compares with ==, so assigning the same number twice raises one notification
    /// at most.
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    public int UPDTICK_0 { get => field; set { if (field == value) return; field = value; OnPropertyChanged(ci.UPDTICK_0); } }

    /// <summary>
    /// This string follows the same ordinal no-change rule as the other string columns and starts
    /// as string.Empty.
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    [Column(DbType = "nvarchar")]
    public string UPDUSR_0 { get => field; set { if (string.Equals(field, value, StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.UPDUSR_0); } } = string.Empty;

    /// <summary>
    /// 订单的详细菜品信息
    /// </summary>
    [AutoGenerateColumn(Visible = false)]
    [JsonProperty]
    [Navigate(nameof(ORDERID_0))]
    public virtual List<sage_OrderDetails> orderDetails { get => field; set { if (Equals(field, value)) return; field = value; OnPropertyChanged(ci.orderDetails); } }
}
