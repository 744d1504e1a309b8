/*
 * Narrows a Products row to its user code, bar code and stock count for display and export, mapped
 * by FreeSql without structure syncing. Each setter returns early when the value is unchanged and
 * otherwise raises OnPropertyChanged with the property's name.
 */
using DORVOLIO.Extensions;
using BootstrapBlazor.Components;
using FreeSql.Aop;
using FreeSql.DataAnnotations;
using FreeSql.Internal;
using Magicodes.ExporterAndImporter.Core;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Security.Cryptography;
using Magicodes.ExporterAndImporter.Core.Models;

namespace DORVOLIO.Models.Dto;

[Table(Name = "Products", DisableSyncStructure = true)]
public class ProductsStockDto4 : DataTableBase
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string userCode;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string barCode;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double unitsInStock;

    /// <summary>
    /// 编号
    /// </summary>
    [JsonProperty]
    [DisplayName("编号")]
    [ExporterHeader(DisplayName = "编号", IsBold = true)]
    public string? UserCode
    {

        get => userCode;
        set
        {
            // The comparison is ordinal, so values that differ only in case count as changes, and
            // replacing null with null raises nothing.
            if (string.Equals(userCode, value, StringComparison.Ordinal))
                return;
            userCode = value;
            OnPropertyChanged("UserCode");
        }
    }


    [JsonProperty]
    [DisplayName("条码")]
    [ExporterHeader(DisplayName = "条码", IsBold = true)]
    public string? BarCode
    {

        get => barCode;
        set
        {
            if (string.Equals(barCode, value, StringComparison.Ordinal))
                return;
            barCode = value;
            OnPropertyChanged("BarCode");
        }
    }

    [AutoGenerateColumn(FormatString = "N2", Align = Alignment.Right)]
    [JsonProperty]
    [DisplayName("库存")]
    [ExporterHeader(DisplayName = "库存", IsBold = true)]
    public double UnitsInStock
    {
        get { return unitsInStock; }
        set
        {
            // Stock is a plain double here, so the field starts at 0. Because == never finds NaN
            // equal to itself, assigning NaN always notifies. The grid shows two decimals.
            if (unitsInStock == value)
                return;

            unitsInStock = value;
            OnPropertyChanged("UnitsInStock");
        }
    }

}
