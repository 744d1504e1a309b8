/*
 * Opt-in JSON entity for a settlement record with money amounts, order data, employees and dates.
 * Several getters replace a missing value with a default, so readers see 1 for an unset employee
 * ID and a fixed fallback for an unset settlement date. The color property is serialized but never
 * stored in the database.
 */
using System;
using System.Drawing;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Entity;

/// <summary>
///		结算记录记录
///		model
/// <summary>
[JsonObject(MemberSerialization.OptIn)]
public class Settlements
{
    public Settlements()
    {

    }

    #region 构造函数
    #endregion

    #region  描述:

    #region column 类型:int mssql type: int
    private int? employeeID;

    #endregion

    #region column 类型:datetime mssql type: datetime
    private DateTime? settlementDate;

    #endregion

    #region column 类型:int mssql type: int
    private int? settlementEmployeeID;

    #endregion

    #region  成员
    /// <summary>
    /// 主键
    /// </summary>
    [JsonProperty]
    [Column(IsIdentity = true)]
    public int SettlementID { get; set; }

    /// <summary>
    /// decimal(19,4) allows up to 19 digits with four after the point; every money column here uses
    /// it.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal? Arrears { get; set; }

    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal? Commission { get; set; }

    /// <summary>
    /// 设置默认
    /// </summary>
    [JsonProperty]
    public int? EmployeeID
    {
        // Returns 1 whenever no value was set, so callers never see null despite the int? type;
        // assigning null brings that default back.
        get { return employeeID ?? 1; }
        set { employeeID = value; }
    }

    [JsonProperty]
    [Column(StringLength = 300)]
    public string EmployeeName { get; set; }

    [JsonProperty]
    public DateTime? ModifyDate { get; set; }

    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal? OrderTotal { get; set; }

    [JsonProperty]
    [Column(StringLength = 100)]
    public string OrderType { get; set; }

    [JsonProperty]
    [Column(DbType = "decimal(19,4)")]
    public decimal? Received { get; set; }

    /// <summary>
    /// StringLength -1 maps to a text column of unlimited length.
    /// </summary>
    [JsonProperty]
    [Column(StringLength = -1)]
    public string Remark { get; set; }

    [JsonProperty]
    public DateTime? RemindDate { get; set; }

    [JsonProperty]
    [Column(StringLength = -2)]
    public string SalesRecordIDs { get; set; }

    [JsonProperty]
    public DateTime SettlementDate
    {
        // Falls back to a fixed DateTime when unset; the property is non-nullable even though its
        // backing field is nullable.
        get { return settlementDate ?? new DateTime(2000, 1, 1, 0, 0, 0, 1); }
        set { settlementDate = value; }
    }

    [JsonProperty]
    public int? SettlementEmployeeID
    {
        // Uses the same default of 1 as EmployeeID when no settlement employee was set.
        get { return settlementEmployeeID ?? 1; }
        set { settlementEmployeeID = value; }
    }

    [JsonProperty]
    [Column(StringLength = 300)]
    public string SettlementEmployeeName { get; set; }

    /// <summary>
    /// 未入数据库
    /// </summary>
    [JsonProperty]
    [Column(IsIgnore = true)]
    public Color? color { get; set; } = null;

    #endregion
    #endregion
}
