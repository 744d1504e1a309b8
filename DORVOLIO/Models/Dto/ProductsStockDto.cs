/*
 * Maps the stock figures of rows in the Products table for a grid and for export: an identity key
 * plus three nullable counts. FreeSql binds the class to Products with structure syncing disabled,
 * so it will not create or alter that table. Each setter compares with the stored value first and
 * calls OnPropertyChanged with the property's name only on a real change.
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
public class ProductsStockDto : DataTableBase
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int productId;

    /// <summary>
    /// 主键
    /// </summary>
    [JsonProperty]
    [Column(IsIdentity = true, CanUpdate = false)]
    [DisplayName("ID")]
    [ExporterHeader(DisplayName = "ID", IsBold = true)]
    public int ProductID
    {
        get { return productId; }
        set
        {
            // The Column attribute marks this as an identity that FreeSql does not write on
            // update. Setting the same id again, such as 5 to 5, returns here without a notice.
            if (productId == value)
                return;

            productId = value;
            this.OnPropertyChanged("ProductID");
        }
    }




    [JsonProperty]
    [DisplayName("库存")]
    [ExporterHeader(DisplayName = "库存", IsBold = true)]
    public double? UnitsInStock
    {

        get => unitsInStock;
        set
        {
            // Nullable.Equals treats two nulls as equal but null and 0 as different. Clearing a
            // count of 0 to null therefore still raises the notice.
            if (Nullable.Equals(unitsInStock, value))
                return;
            unitsInStock = value;
            OnPropertyChanged("UnitsInStock");
        }
    }
    [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right)]
    [JsonProperty]
    [DisplayName("销量")]
    [ExporterHeader(DisplayName = "销量", IsBold = true)]
    public double? UnitsOnOrder
    {
        get => unitsOnOrder;
        set
        {
            if (Nullable.Equals(unitsOnOrder, value))
                return;
            unitsOnOrder = value;
            OnPropertyChanged("UnitsOnOrder");
        }
    }
    [AutoGenerateColumn(FormatString = "N0", Align = Alignment.Right)]
    [JsonProperty]
    [DisplayName("进货量")]
    [ExporterHeader(DisplayName = "进货量", IsBold = true)]
    public double? UnitsOnPurchase
    {
        get => unitsOnPurchase;
        set
        {
            if (Nullable.Equals(unitsOnPurchase, value))
                return;
            unitsOnPurchase = value;
            OnPropertyChanged("UnitsOnPurchase");
        }
    }

    /// <summary>
    /// The backing counts start at 0 rather than null, so a new instance reports 0 for all three
    /// until a value is assigned.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double? unitsInStock = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double? unitsOnOrder = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private double? unitsOnPurchase = 0;
}
