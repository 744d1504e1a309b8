/*
 * Extends CustomersLite with point-of-sale display fields that FreeSql maps onto the Customers
 * table. Each added property carries Column(IsIgnore = true), so none of them is read from or
 * written to a database column, and each must be filled by other code. Every setter compares the
 * new value with its backing field and returns early when they match, so OnPropertyChanged runs
 * only on a real change. The name it passes comes from the nested ci constants, each spelled the
 * same as its property.
 */
#nullable enable
using DORVOLIO.API;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DORVOLIO.Models.Dto;

/// <summary>
/// DisableSyncStructure stops FreeSql from creating or altering the Customers table from this
/// class, since the shape here is only a partial view of it.
/// </summary>
[Table(Name = "Customers", DisableSyncStructure =true)]
public class CustomersLitePos : CustomersLite
{
    /// <summary>
    /// This nested ci hides any ci declared in CustomersLite, so inside this class ci refers only
    /// to these names.
    /// </summary>
    public class ci
    {
        public const string Account_Status = "Account_Status";
        public const string ColumnPunto = "ColumnPunto";
        public const string ColumnUP = "ColumnUP";
        public const string ConsumerOnOrderThisYear = "ConsumerOnOrderThisYear";
        public const string Salesman = "Salesman";
        public const string Separator = "Separator";
        public const string VIPIDCol = "VIPIDCol";
    }
    int _columnPunto;

    /// <summary>积分</summary>
    [JsonProperty, Column(IsIgnore = true)]
    [DisplayName("积分")]
    public int ColumnPunto
    {
        get => _columnPunto;
        set
        {
            // Without this early return, assigning the same value again would still raise a change
            // notification.
            if (_columnPunto == value) return;
            _columnPunto = value;
            OnPropertyChanged(ci.ColumnPunto);
        }
    }

    int _VIPIDCol;

    /// <summary>VIP卡号</summary>
    [JsonProperty, Column(IsIgnore = true)]
    [DisplayName("VIP卡号")]
    public int VIPIDCol
    {
        get => _VIPIDCol;
        set
        {
            if (_VIPIDCol == value) return;
            _VIPIDCol = value;
            OnPropertyChanged(ci.VIPIDCol);
        }
    }

    int _columnUP;

    /// <summary>APP授权</summary>
    [JsonProperty, Column(IsIgnore = true)]
    [DisplayName("APP授权")]
    public int ColumnUP
    {
        get => _columnUP;
        set
        {
            if (_columnUP == value) return;
            _columnUP = value;
            OnPropertyChanged(ci.ColumnUP);
        }
    }

    int _account_Status;

    /// <summary>账户状况</summary>
    [JsonProperty, Column(IsIgnore = true)]
    [DisplayName("账户状况")]
    public int Account_Status
    {
        get => _account_Status;
        set
        {
            if (_account_Status == value) return;
            _account_Status = value;
            OnPropertyChanged(ci.Account_Status);
        }
    }

    string? _salesman;

    /// <summary>销售员ID</summary>
    [JsonProperty, Column(IsIgnore = true)]
    [DisplayName("销售员ID")]
    public string? Salesman
    {
        get => _salesman;
        set
        {
            // Ordinal comparison counts two nulls as equal but "abc" and "ABC" as different, so
            // only the second pair raises a change.
            if (string.Equals(_salesman, value, System.StringComparison.Ordinal)) return;
            _salesman = value;
            OnPropertyChanged(ci.Salesman);
        }
    }

    string? _separator;

    /// <summary>
    /// Unlike the other properties, Separator has no summary comment; its only caption is the
    /// DisplayName "-".
    /// </summary>
    [JsonProperty, Column(IsIgnore = true)]
    [DisplayName("-")]
    public string? Separator
    {
        get => _separator;
        set
        {
            if (string.Equals(_separator, value, System.StringComparison.Ordinal)) return;
            _separator = value;
            OnPropertyChanged(ci.Separator);
        }
    }

    decimal _consumerOnOrderThisYear;

    /// <summary>今年消费合计</summary>
    [JsonProperty, Column(IsIgnore = true)]
    [DisplayName("今年消费合计")]
    public decimal ConsumerOnOrderThisYear
    {
        get => _consumerOnOrderThisYear;
        set
        {
            // Decimal equality ignores scale, so changing 1.0m to 1.00m returns here without
            // raising a change.
            if (decimal.Equals(_consumerOnOrderThisYear, value)) return;
            _consumerOnOrderThisYear = value;
            OnPropertyChanged(ci.ConsumerOnOrderThisYear);
        }
    }
}
