/*
 * Gives a minimal FreeSql view of the Customers table with its key, name, hide flag, short name
 * and color. Each setter raises OnPropertyChanged only when the value actually changes, using the
 * nested ci names.
 */
#nullable enable
using DORVOLIO.API;
using FreeSql.DataAnnotations;
using System;
using System.ComponentModel.DataAnnotations;
using BootstrapBlazor.Components;
using Newtonsoft.Json;
using System.ComponentModel;

namespace DORVOLIO.Models.Dto;

/// <summary>
/// DisableSyncStructure keeps FreeSql from changing the Customers table schema to match this
/// narrower class.
/// </summary>
[Table(Name = "Customers", DisableSyncStructure = true)]
public class CustomersNameOnly : DataTableBase
{
    public class ci
    {
        public const string Color = "Color";
        public const string CompanyName = "CompanyName";
        public const string CustomerID = "CustomerID";
        public const string hide = "hide";
        public const string ShortName = "ShortName";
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

    string? _companyName;

    /// <summary>名称</summary>
    [JsonProperty, Required(ErrorMessage = "{0}不能为空！")]
    [DisplayName("客户名")]
    public string? CompanyName
    {
        get => _companyName;
        set
        {
            if (string.Equals(_companyName, value, System.StringComparison.Ordinal)) return;
            _companyName = value;
            OnPropertyChanged(ci.CompanyName);
        }
    }

    bool? _hide;

    [JsonProperty]
    [DisplayName("隐藏")]
    public bool? hide
    {
        get => _hide;
        set
        {
            // Nullable.Equals counts null and null as equal but null and false as different, so
            // setting false on an unset flag raises a change.
            if (Nullable.Equals(_hide, value)) return;
            _hide = value;
            OnPropertyChanged(ci.hide);
        }
    }

    string? _shortName;
    [AutoGenerateColumn(Visible = false)]

    /// <summary>简称</summary>
    [JsonProperty, Column(StringLength = 500), DisplayName("简称")]
    public string? ShortName
    {
        get => _shortName;
        set
        {
            if (string.Equals(_shortName, value, System.StringComparison.Ordinal)) return;
            _shortName = value;
            OnPropertyChanged(ci.ShortName);
        }
    }

    string? _color;
    /// <summary>颜色</summary>
    [JsonProperty, Column(StringLength = 128), DisplayName("颜色")]
    public string? Color
    {
        get => _color;
        set
        {
            if (string.Equals(_color, value, System.StringComparison.Ordinal)) return;
            _color = value;
            OnPropertyChanged(ci.Color);
        }
    }
}
