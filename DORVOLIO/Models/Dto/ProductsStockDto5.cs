/*
 * Holds only the identifying text of a Products row (user code, bar code and product name) for
 * grid display and export, with FreeSql mapping the table but not syncing its structure. Every
 * setter compares ordinally with the stored string and raises OnPropertyChanged with the
 * property's name only on a real change.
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
public class ProductsStockDto5 : DataTableBase
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string userCode;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string barCode;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string productName;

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
            // Replacing "A1" with "a1" notifies, because ordinal equality is case-sensitive, while
            // null replaced by null does not.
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
    [AutoGenerateColumn(TextEllipsis = true, ShowTips = true)]
    [JsonProperty]
    [DisplayName("商品")]
    [ExporterHeader(DisplayName = "商品", IsBold = true)]
    public string? ProductName
    {

        get => productName;
        set
        {
            // The generated grid cuts long product names with an ellipsis and shows the full text
            // as a tip.
            if (string.Equals(productName, value, StringComparison.Ordinal))
                return;
            productName = value;
            OnPropertyChanged("ProductName");
        }
    }
}
