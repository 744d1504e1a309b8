#nullable enable
using DORVOLIO.API;
using DORVOLIO.Models;
using BootstrapBlazor.Components;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace DORVOLIO.Models.Dto;

[Table(Name = "Customers", DisableSyncStructure = true)]
public class CustomersNamePhone : CustomersNameOnly
{
    /// <summary>
    /// This ci hides the base class's ci, so inherited properties still raise their changes with
    /// CustomersNameOnly.ci names.
    /// </summary>
    public class ci
    {
        public const string Phone = "Phone";
    }
    string? _phone;

    /// <summary>电话</summary>
    [JsonProperty, Column(DbType = "varchar(50)")]
    [AutoGenerateColumn(Order = 3)]
    [DisplayName("电话")]
    public string? Phone
    {
        get => _phone;
        set
        {
            if (string.Equals(_phone, value, System.StringComparison.Ordinal)) return;
            _phone = value;
            OnPropertyChanged(ci.Phone);
        }
    }
}
