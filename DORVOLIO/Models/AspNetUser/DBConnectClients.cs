/*
 * Holds one row pairing a database name with its connection count, labelled for display through
 * DisplayName. Each setter returns early on an unchanged value and otherwise stores it and calls
 * OnPropertyChanged.
 */
using System;
using System.ComponentModel;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using Newtonsoft.Json;

namespace DORVOLIO.Models.AspNetUser;

[JsonObject(MemberSerialization.OptIn)]
public class DBConnectClients : DataTableBase
{
    /// <summary>
    /// Property-name strings passed to OnPropertyChanged. Each must match its property's name
    /// exactly.
    /// </summary>
    public class ci
    {
        public const string Count = "Count";
        public const string Name = "Name";
    }
    private string _SourceSlaveRelationshipValue;
    private long _Count = 0;
    /// <summary>
    /// 链接字符串的数据库名称
    /// </summary>
    [DisplayName("数据库")]
    public string Name { get => _SourceSlaveRelationshipValue; set { if (string.Equals(_SourceSlaveRelationshipValue, value, StringComparison.Ordinal)) return; _SourceSlaveRelationshipValue = value; this.OnPropertyChanged(ci.Name); } }

    /// <summary>
    /// 连接数量
    /// </summary>
    [DisplayName("连接数")]
    public long Count { get { return _Count; } set { if (_Count == value) return; _Count = value; this.OnPropertyChanged(ci.Count); } }
}
