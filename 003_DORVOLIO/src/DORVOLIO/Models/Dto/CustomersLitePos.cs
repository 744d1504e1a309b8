#nullable enable
using DORVOLIO.API;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DORVOLIO.Models.Dto;

/// <summary>
/// Read-only projection of Customers; DisableSyncStructure keeps FreeSql from altering the table to
/// fit this class. The extra fields below are ignored columns, so they are never read from or
/// written to Customers and must be filled by other code.
/// </summary>
[Table(Name = "Customers", DisableSyncStructure =true)]
public class CustomersLitePos : CustomersLite
{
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
    int fxu;

    /// <summary>积分</summary>
    [JsonProperty, Column(IsIgnore = true)]
    [DisplayName("积分")]
    public int ColumnPunto
    {
        get => fxu;
        set
        {
            // Equal values return early so listeners only hear of real changes; the same guard is
            // repeated in every setter in these files.
            if (fxu == value) return;
            fxu = value;
            OnPropertyChanged(ci.ColumnPunto);
        }
    }

    int fxv;

    /// <summary>VIP卡号</summary>
    [JsonProperty, Column(IsIgnore = true)]
    [DisplayName("VIP卡号")]
    public int VIPIDCol
    {
        get => fxv;
        set
        {
            if (fxv == value) return;
            fxv = value;
            OnPropertyChanged(ci.VIPIDCol);
        }
    }

    int fxw;

    /// <summary>APP授权</summary>
    [JsonProperty, Column(IsIgnore = true)]
    [DisplayName("APP授权")]
    public int ColumnUP
    {
        get => fxw;
        set
        {
            if (fxw == value) return;
            fxw = value;
            OnPropertyChanged(ci.ColumnUP);
        }
    }

    int fxx;

    /// <summary>账户状况</summary>
    [JsonProperty, Column(IsIgnore = true)]
    [DisplayName("账户状况")]
    public int Account_Status
    {
        get => fxx;
        set
        {
            if (fxx == value) return;
            fxx = value;
            OnPropertyChanged(ci.Account_Status);
        }
    }

    string? fxy;

    /// <summary>销售员ID</summary>
    [JsonProperty, Column(IsIgnore = true)]
    [DisplayName("销售员ID")]
    public string? Salesman
    {
        get => fxy;
        set
        {
            // Ordinal comparison: strings differing only in case or culture still count as a
            // change.
            if (string.Equals(fxy, value, System.StringComparison.Ordinal)) return;
            fxy = value;
            OnPropertyChanged(ci.Salesman);
        }
    }

    string? fxz;

    /// <summary>
    /// Display-only column with "-" as its header; it is ignored by the database mapping.
    /// </summary>
    [JsonProperty, Column(IsIgnore = true)]
    [DisplayName("-")]
    public string? Separator
    {
        get => fxz;
        set
        {
            if (string.Equals(fxz, value, System.StringComparison.Ordinal)) return;
            fxz = value;
            OnPropertyChanged(ci.Separator);
        }
    }

    decimal fya;

    /// <summary>今年消费合计</summary>
    [JsonProperty, Column(IsIgnore = true)]
    [DisplayName("今年消费合计")]
    public decimal ConsumerOnOrderThisYear
    {
        get => fya;
        set
        {
            // decimal.Equals ignores scale, so 1.0 and 1.00 count as equal and raise no
            // notification.
            if (decimal.Equals(fya, value)) return;
            fya = value;
            OnPropertyChanged(ci.ConsumerOnOrderThisYear);
        }
    }
}
