/*
 * Maps the VIP-related columns of the Customers table: the identity key, card number, order and
 * purchase totals, and discount. The nullable numeric properties start at zero and read back
 * through GetValueOrDefault, so their getters return 0 and never null. Setters store the raw
 * value, null included, and raise OnPropertyChanged only when it differs from the stored one.
 */
#nullable enable
using DORVOLIO.API;
using DORVOLIO.Models;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DORVOLIO.Models.Dto;

[Table(Name = "Customers", DisableSyncStructure = true)]
public class CustomersVIP : DataTableBase
{
    public class ci
    {
        public const string ConsumerOnOrder = "ConsumerOnOrder";
        public const string ConsumerOnPurchase = "ConsumerOnPurchase";
        public const string CustomerID = "CustomerID";
        public const string Discount = "Discount";
        public const string VIPID = "VIPID";
    }
    int _customerID;

    /// <summary>客户编号 主键</summary>
    [JsonProperty, Column(IsIdentity = true)]
    public int CustomerID
    {
        get => _customerID;
        set
        {
            if (_customerID == value) return;
            _customerID = value;
            OnPropertyChanged(ci.CustomerID);
        }
    }
    string? _VIPID;

    /// <summary>VIP卡号</summary>
    [JsonProperty]
    public string? VIPID
    {
        get => _VIPID;
        set
        {
            if (string.Equals(_VIPID, value, System.StringComparison.Ordinal)) return;
            _VIPID = value;
            OnPropertyChanged(ci.VIPID);
        }
    }


    /// <summary>
    /// The field starts at 0 rather than null, so a freshly created object compares as unchanged
    /// when 0 is assigned.
    /// </summary>
    decimal? _ConsumerOnOrder = 0;

    [JsonProperty, Column(DbType = "decimal(19,4)")]
    public decimal? ConsumerOnOrder
    {
        // A stored null reads back as 0, so callers cannot tell null from zero through this
        // getter.
        get => _ConsumerOnOrder.GetValueOrDefault();
        set
        {
            // The comparison uses the stored field, not the getter, so assigning null after 0
            // counts as a change even though the getter returns 0 both times.
            if (Nullable.Equals(_ConsumerOnOrder, value)) return;
            _ConsumerOnOrder = value;
            OnPropertyChanged(ci.ConsumerOnOrder);

        }
    }

    decimal? _ConsumerOnPurchase = 0m;

    [JsonProperty, Column(DbType = "decimal(19,4)")]
    public decimal? ConsumerOnPurchase
    {
        get => _ConsumerOnPurchase.GetValueOrDefault();
        set
        {
            if (Nullable.Equals(_ConsumerOnPurchase, value)) return;
            _ConsumerOnPurchase = value;
            OnPropertyChanged(ci.ConsumerOnPurchase);
        }
    }

    int? _Discount = 0;

    [JsonProperty]
    [DisplayName("折扣")]
    public int? Discount
    {
        // If Discount is set to null, the getter returns 0.
        get => _Discount.GetValueOrDefault();
        set
        {
            if (Nullable.Equals(_Discount, value)) return;
            _Discount = value;
            OnPropertyChanged(ci.Discount);
        }
    }
}
