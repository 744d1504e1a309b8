/*
 * A light stock row for the Products table: shop name, user code, bar code and a stock count,
 * serialised with Newtonsoft and mapped by FreeSql without structure syncing. ShopName is excluded
 * from the mapping, so it is neither read from nor written to the table. Setters skip unchanged
 * values and otherwise raise OnPropertyChanged with the property's name.
 */
using DORVOLIO.Extensions;
using BootstrapBlazor.Components;
using FreeSql.Aop;
using FreeSql.DataAnnotations;
using FreeSql.Internal;
using Magicodes.ExporterAndImporter.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Security.Cryptography;
using Magicodes.ExporterAndImporter.Core.Models;
using Newtonsoft.Json;

namespace DORVOLIO.Models.Dto;

[Table(Name = "Products", DisableSyncStructure = true)]
public class ProductsStockLite : DataTableBase
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string shopName;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string userCode;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string barCode;

    /// <summary>
    /// 用户商店
    /// </summary>
    [JsonProperty, Column(IsIgnore = true), DisplayName("店名")]
    public string ShopName
    {

        get => shopName;
        set
        {
            if (string.Equals(shopName, value, StringComparison.Ordinal))
                return;
            shopName = value;
            OnPropertyChanged("ShopName");
        }
    }

    [JsonProperty]
    [Column(StringLength = 128, Position = 1)]
    [DisplayName("编号")]
    public string? UserCode
    {

        get => userCode;
        set
        {
            // The mapping limits UserCode to 128 characters and gives it column position 1.
            if (string.Equals(userCode, value, StringComparison.Ordinal))
                return;
            userCode = value;
            OnPropertyChanged("UserCode");
        }
    }
    [JsonProperty]
    [DisplayName("条码")]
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
    [JsonProperty]
    [DisplayName("库存")]
    public double UnitsInStock
    {

        get
        {
            // A nullable backing field sits behind a non-nullable property, and the getter turns
            // null into 0.
            return _UnitsInStock.GetValueOrDefault();
        }
        set
        {
            // The check reads the getter, not the field, so with a null field, assigning 0 counts
            // as no change and leaves the field null. The field starts at 0, and this setter only
            // stores non-null values.
            if (UnitsInStock == value)
                return;
            _UnitsInStock = value;
            OnPropertyChanged("UnitsInStock");
        }
    }



    private double? _UnitsInStock = 0;
}
