/*
 * Describes a stock location row for FreeSql mapping, BootstrapBlazor table columns and opt-in
 * Newtonsoft JSON. Every setter returns early when the new value equals the stored one, so
 * OnPropertyChanged fires only on real changes. StockZone links to StockZoneName through
 * StockZoneID, and ZoneName is computed from it rather than stored in the table. Stocks is a
 * navigation keyed by Stock.StockId.
 */
using System;
using System.Collections.Generic;
using DORVOLIO.Models.Dto;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DORVOLIO.Models.Entity;

/// <summary>
/// Opt-in serialization leaves StockZone and Stocks out of JSON, since only members marked
/// JsonProperty are written.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
public class StockName : DataTableBase
{
    private int _id;

    [JsonProperty]
    [AutoGenerateColumn(Order = 5)]
    [DisplayName("ID")]
    [Column(IsIdentity = true)]
    public int id
    {
        get { return _id; }
        set
        {
            if (_id == value)
                return;
            _id = value;
            OnPropertyChanged(nameof(id));
        }
    }

    private DateTime? _LastOperationTime;

    [JsonProperty]
    [AutoGenerateColumn(Order = 4)]
    [DisplayName("操作日期")]
    public DateTime? LastOperationTime
    {
        get { return _LastOperationTime; }
        set
        {
            if (_LastOperationTime == value)
                return;
            _LastOperationTime = value;
            OnPropertyChanged(nameof(LastOperationTime));
        }
    }

    private string _stock_ID;

    [JsonProperty]
    [AutoGenerateColumn(Order = 1, DefaultSort = true, DefaultSortOrder = SortOrder.Asc)]
    [DisplayName("库位")]
    [Column(DbType = "varchar(200)")]
    public string stock_ID
    {
        get => _stock_ID;
        set
        {
            if (string.Equals(_stock_ID, value, StringComparison.Ordinal))
                return;
            _stock_ID = value;
            OnPropertyChanged(nameof(stock_ID));
        }
    }

    /// <summary>
    /// Starts at 1 and the getter also reads null as 1, so setting null stores null yet StockZoneID
    /// still returns 1; the setter compares the stored value, so going from null back to 1 does
    /// raise a notification.
    /// </summary>
    private int? _StockZoneID = 1;

    [JsonProperty]
    [AutoGenerateColumn(Visible = false, Order = 2)]
    [DisplayName("区位ID")]
    public int? StockZoneID
    {
        get { return _StockZoneID ?? 1; }
        set
        {
            if (_StockZoneID == value)
                return;
            _StockZoneID = value;
            OnPropertyChanged(nameof(StockZoneID));
        }
    }

    private string zoneName;

    [JsonProperty]
    [AutoGenerateColumn(Order = 3)]
    [DisplayName("区位")]
    [Column(IsIgnore = true)]
    public string ZoneName
    {
        // Falls back from an explicitly set value to the loaded zone's StockZoneNameK, then to
        // "**"; e.g. with nothing set and StockZone null it reads "**". IsIgnore keeps this
        // property out of the database table.
        get { return zoneName ?? StockZone?.StockZoneNameK ?? "**"; }
        set
        {
            if (string.Equals(zoneName, value, StringComparison.Ordinal))
                return;
            zoneName = value;
            OnPropertyChanged(nameof(ZoneName));
        }
    }

    private StockZoneName _StockZone;

    [AutoGenerateColumn(Ignore = true)]
    [Navigate(nameof(StockZoneID))]
    public virtual StockZoneName StockZone
    {
        get { return _StockZone; }
        set
        {
            if (object.Equals(_StockZone, value))
                return;
            _StockZone = value;
            // ZoneName is derived from StockZone, so its change is raised along with StockZone's
            // own.
            OnPropertyChanged(nameof(ZoneName));
            OnPropertyChanged(nameof(StockZone));
        }
    }

    private List<Stock> _Stocks;

    [AutoGenerateColumn(Ignore = true)]
    [Navigate(nameof(Entity.Stock.StockId))]
    public virtual List<Stock> Stocks
    {
        get { return _Stocks; }
        set
        {
            if (object.Equals(_Stocks, value))
                return;
            _Stocks = value;
            OnPropertyChanged(nameof(Stocks));
        }
    }
}
