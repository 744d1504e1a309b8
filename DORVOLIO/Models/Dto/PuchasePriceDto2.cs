/*
 * Defines a read-only view of the Products table that carries a product's identity, codes, stock
 * and purchase figure for grid display and export. DisableSyncStructure keeps FreeSql from
 * creating or altering the Products table from this class. Each property setter returns early when
 * the new value equals the stored one; otherwise it stores the value and calls OnPropertyChanged
 * with the matching constant from ci. So a bound grid is only notified on real changes.
 */
using BootstrapBlazor.Components;

using Magicodes.ExporterAndImporter.Core;

using Newtonsoft.Json;

using System.ComponentModel;
using System.Runtime.CompilerServices;

using Convert = System.Convert;

using DORVOLIO.API;
using DORVOLIO.Models.Entity;
using FreeSql.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations;
using FreeSql;
using FreeSql.Internal.Model;

namespace DORVOLIO.Models.Dto;

[Table(Name = "Products", DisableSyncStructure = true)]
public class PuchasePriceDto2 : DataTableBase
{
    /// <summary>
    /// Holds the property names passed to OnPropertyChanged; each constant must stay equal to its
    /// property name.
    /// </summary>
    public class ci
    {
        public const string BarCode = "BarCode";
        public const string PricePurchase = "PricePurchase";
        public const string ProductID = "ProductID";
        public const string UnitsInStock = "UnitsInStock";
        public const string UserCode = "UserCode";
    }

    /// <summary>
    /// Identity column: the database assigns the value and CanUpdate = false leaves it out of
    /// updates.
    /// </summary>
    [JsonProperty][Column(IsIdentity = true, CanUpdate = false)] public int ProductID
    {
        get => field;
        set { if (field == value) return; field = value; OnPropertyChanged(ci.ProductID); }
    }
    [JsonProperty]
    [ExporterHeader(DisplayName = "编号")] // 只对某个字段生效，用于自定义设置
    [DisplayName("编号")]
    public string UserCode
    {
        get => field;
        // Ordinal comparison is case-sensitive, so changing "abc" to "ABC" still raises a
        // notification.
        set { if (string.Equals(field, value, System.StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.UserCode); }
    }
    [JsonProperty]
    [ExporterHeader(DisplayName = "条码")] // 只对某个字段生效，用于自定义设置
    [DisplayName("条码")]
    public string BarCode
    {
        get => field;
        set { if (string.Equals(field, value, System.StringComparison.Ordinal)) return; field = value; OnPropertyChanged(ci.BarCode); }
    }
    [JsonProperty]

    [ExporterHeader(DisplayName = "库存")] // 只对某个字段生效，用于自定义设置
    [DisplayName("库存")]
    public double? UnitsInStock
    {
        get => field;
        // Lifted nullable equality treats null == null as equal, so setting null twice notifies
        // only once.
        set { if (field == value) return; field = value; OnPropertyChanged(ci.UnitsInStock); }
    }
    [JsonProperty]
    [ExporterHeader(DisplayName = "进货量")] // 只对某个字段生效，用于自定义设置
    [DisplayName("进货量")]
    [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right)]
    public decimal? PricePurchase
    {
        get => field;
        set { if (field == value) return; field = value; OnPropertyChanged(ci.PricePurchase); }
    }



}
