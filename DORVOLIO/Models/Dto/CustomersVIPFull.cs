/*
 * Maps the full editable customer record onto the existing Customers table, adding contact,
 * address, tax and pricing columns to the VIP fields inherited from CustomersVIP. Every property
 * follows one pattern: a private backing field, and a setter that returns early on an equal value
 * and otherwise stores it and calls the inherited OnPropertyChanged with a name from the nested ci
 * class. Column attributes drive the FreeSql mapping, while AutoGenerateColumn and DisplayName set
 * the grid order, visibility and headers. TaxType and PriceType read back defaults when their
 * field is null.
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
using System.ComponentModel.DataAnnotations;

namespace DORVOLIO.Models.Dto;

/// <summary>
/// Full customer record built on the VIP view; several members here are shown under their own
/// display names and grid orders.
/// </summary>
[Table(Name = "Customers", DisableSyncStructure = true)]
public class CustomersVIPFull : CustomersVIP
{
    /// <summary>
    /// Inside this class, ci means this nested class, so these setters use its constants while the
    /// inherited VIP setters keep using CustomersVIP.ci. Each string equals its property's name.
    /// </summary>
    public class ci
    {
        public const string Address = "Address";
        public const string AddressNumber = "AddressNumber";
        public const string City = "City";
        public const string CompanyName = "CompanyName";
        public const string ContactName = "ContactName";
        public const string Fax = "Fax";
        public const string HomePage = "HomePage";
        public const string Phone = "Phone";
        public const string PostalCode = "PostalCode";
        public const string PriceType = "PriceType";
        public const string Region = "Region";
        public const string Remark = "Remark";
        public const string TaxNumber = "TaxNumber";
        public const string TaxType = "TaxType";
    }
    string? _taxNumber;

    /// <summary>身份证或税号</summary>
    [JsonProperty, Column(StringLength = 50)]
    [AutoGenerateColumn(Order = 9)]
    [DisplayName("税号")]
    public string? TaxNumber
    {
        get => _taxNumber;
        set
        {
            // The comparison is ordinal, so a change of letter case alone still stores the new
            // value and raises a notification.
            if (string.Equals(_taxNumber, value, System.StringComparison.Ordinal)) return;
            _taxNumber = value;
            OnPropertyChanged(ci.TaxNumber);
        }
    }

    /// <summary>
    /// Defaults to 含税, and a stored null also reads back as 含税.
    /// </summary>
    Enums.计税方式? _TaxType = Enums.计税方式.含税;

    /// <summary>计税方式</summary>
    [JsonProperty, Column(MapType = typeof(int))]
    [AutoGenerateColumn(Order = 12)]
    [DisplayName("计税类型")]
    public Enums.计税方式? TaxType
    {
        // MapType = typeof(int) stores the enum as its integer value; the getter substitutes 含税
        // only for null and never for another enum value.
        get => _TaxType.GetValueOrDefault(Enums.计税方式.含税);
        set
        {
            // This compares the raw field, not the getter: with the field at 含税, setting null
            // notifies even though TaxType still reads 含税.
            if (Nullable.Equals(_TaxType, value)) return;
            _TaxType = value;
            OnPropertyChanged(ci.TaxType);
        }
    }

    /// <summary>
    /// This field and property are separate from the ones in other Customers views; they are not
    /// shared by inheritance.
    /// </summary>
    string? _companyName;
    /// <summary>名称</summary>
    [JsonProperty, Required(ErrorMessage = "{0}不能为空！")]
    [AutoGenerateColumn(Order = 1)]
    [DisplayName("名称")]
    public string? CompanyName
    {
        // Required fails for a null, empty or whitespace-only name during validation, and {0} in
        // its message is filled with the display name 名称.
        get => _companyName;
        set
        {
            if (string.Equals(_companyName, value, System.StringComparison.Ordinal)) return;
            _companyName = value;
            OnPropertyChanged(ci.CompanyName);
        }
    }

    string? _contactName;

    /// <summary>联系人</summary>
    [JsonProperty]
    [AutoGenerateColumn(Order = 2)]
    [DisplayName("联系人")]
    public string? ContactName
    {
        get => _contactName;
        set
        {
            if (string.Equals(_contactName, value, System.StringComparison.Ordinal)) return;
            _contactName = value;
            OnPropertyChanged(ci.ContactName);
        }
    }

    string? _phone;

    /// <summary>电话</summary>
    [JsonProperty, Column(DbType = "varchar(50)")]
    [AutoGenerateColumn(Order = 3)]
    [DisplayName("电话")]
    public string? Phone
    {
        // Phone is declared here because the CustomersVIP base has no Phone member; varchar(50)
        // fixes its database type.
        get => _phone;
        set
        {
            if (string.Equals(_phone, value, System.StringComparison.Ordinal)) return;
            _phone = value;
            OnPropertyChanged(ci.Phone);
        }
    }
    /// <summary>
    /// Defaults to 1, and null also reads back as 1, so clearing the value shows 1 in the grid.
    /// </summary>
    int? _PriceType = 1;
    /// <summary>价格类型</summary>
    [AutoGenerateColumn(Order = 29)]
    [JsonProperty]
    [DisplayName("价格类型")]
    public int? PriceType
    {
        get => _PriceType.GetValueOrDefault(1);
        set
        {
            // Example: with the field null, PriceType reads 1; setting 1 then stores 1 and raises
            // a notification, although the displayed value does not change.
            if (Nullable.Equals(_PriceType, value)) return;
            _PriceType = value;
            OnPropertyChanged(ci.PriceType);
        }
    }
    string? _address;

    /// <summary>地址</summary>
    [AutoGenerateColumn(Order = 4, TextEllipsis = true, Width = 80)]
    [JsonProperty]
    [DisplayName("地址")]
    public string? Address
    {
        // Address has no StringLength or DbType, so FreeSql applies its default string mapping.
        // The grid cuts long text with an ellipsis at width 80.
        get => _address;
        set
        {
            if (string.Equals(_address, value, System.StringComparison.Ordinal)) return;
            _address = value;
            OnPropertyChanged(ci.Address);
        }
    }

    string? _addressNumber;

    /// <summary>门牌号</summary>
    [JsonProperty, Column(StringLength = 50)]
    [AutoGenerateColumn(Visible = false, Order = 17)]
    [DisplayName("门牌号")]
    public string? AddressNumber
    {
        get => _addressNumber;
        set
        {
            if (string.Equals(_addressNumber, value, System.StringComparison.Ordinal)) return;
            _addressNumber = value;
            OnPropertyChanged(ci.AddressNumber);
        }
    }

    string? _city;

    /// <summary>城市</summary>
    [JsonProperty, Column(StringLength = 50)]
    [AutoGenerateColumn(Order = 5)]
    [DisplayName("城市")]
    public string? City
    {
        get => _city;
        set
        {
            if (string.Equals(_city, value, System.StringComparison.Ordinal)) return;
            _city = value;
            OnPropertyChanged(ci.City);
        }
    }

    string? _region;

    /// <summary>地区</summary>
    [JsonProperty, Column(StringLength = 50)]
    [AutoGenerateColumn(Order = 6)]
    [DisplayName("地区")]
    public string? Region
    {
        get => _region;
        set
        {
            if (string.Equals(_region, value, System.StringComparison.Ordinal)) return;
            _region = value;
            OnPropertyChanged(ci.Region);
        }
    }

    string? _postalCode;

    /// <summary>邮编</summary>
    [JsonProperty, Column(StringLength = 10)]
    [AutoGenerateColumn(Order = 7)]
    [DisplayName("邮编")]
    public string? PostalCode
    {
        get => _postalCode;
        set
        {
            // PostalCode is capped at 10 characters and Fax at 24 in the column mapping.
            if (string.Equals(_postalCode, value, System.StringComparison.Ordinal)) return;
            _postalCode = value;
            OnPropertyChanged(ci.PostalCode);
        }
    }

    string? _fax;

    /// <summary>传真</summary>
    [JsonProperty, Column(StringLength = 24)]
    [AutoGenerateColumn(Visible = false, Order = 23)]
    [DisplayName("传真")]
    public string? Fax
    {
        get => _fax;
        set
        {
            if (string.Equals(_fax, value, System.StringComparison.Ordinal)) return;
            _fax = value;
            OnPropertyChanged(ci.Fax);
        }
    }

    string? _remark;

    /// <summary>备注</summary>
    [JsonProperty, Column(StringLength = -1)]
    [AutoGenerateColumn(Order = 29, TextEllipsis = true, Width = 100)]
    [DisplayName("备注")]
    public string? Remark
    {
        // StringLength = -1 maps Remark, like HomePage, to an unlimited-length text column instead
        // of a fixed size.
        get => _remark;
        set
        {
            if (string.Equals(_remark, value, System.StringComparison.Ordinal)) return;
            _remark = value;
            OnPropertyChanged(ci.Remark);
        }
    }

    string? _homePage;

    /// <summary>预付费使用记录</summary>
    [JsonProperty, Column(StringLength = -1)]
    [AutoGenerateColumn(Visible = false, Order = 28, Width = 100)]
    [DisplayName("预付费使用记录")]
    public string? HomePage
    {
        get => _homePage;
        set
        {
            // HomePage is hidden by default, and its Width = 100 only takes effect once the column
            // is shown.
            if (string.Equals(_homePage, value, System.StringComparison.Ordinal)) return;
            _homePage = value;
            OnPropertyChanged(ci.HomePage);
        }
    }
}
