/*
 * Maps one row of the tablapropiedad table, keyed by the table name it holds, with several
 * tinyint(1) flags, a 40-character ContenidoMD5 text and an optional update time. FreeSql reads
 * and writes the columns, and Newtonsoft.Json serializes only the JsonProperty members. Each
 * setter stores the value and calls OnPropertyChanged with its ci name only when the value
 * changes, comparing strings ordinally. DisableSyncStructure stops FreeSql from changing the
 * schema from this class.
 */
using System;
using System.Diagnostics;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DalroBex;
// 数据库表属性
[JsonObject(MemberSerialization.OptIn)]
[Table(Name="tablapropiedad", DisableSyncStructure = true)]
public class Tablapropiedad: DataTableBase
{
    /// <summary>
    /// Each constant equals its property's name, and the setters pass it to OnPropertyChanged, so
    /// it must be renamed together with the property.
    /// </summary>
    public class ci
    {
        public const string Basico = "Basico";
        public const string Client2Cloud = "Client2Cloud";
        public const string ContenidoMD5 = "ContenidoMD5";
        public const string Local4Cloud = "Local4Cloud";
        public const string Mysql2Sqlite = "Mysql2Sqlite";
        public const string Publico = "Publico";
        public const string TablaNombre = "TablaNombre";
        public const string TiempoActualizar = "TiempoActualizar";
    }
    // 表名
    [JsonProperty]
    [Column(IsPrimary = true, IsNullable=false, StringLength=100)]
    public string TablaNombre { get => _tablanombre; set { if (!string.Equals(_tablanombre, value, StringComparison.Ordinal)) { _tablanombre = value; OnPropertyChanged(ci.TablaNombre); } } }

    /// <summary>
    /// Like every flag here, this takes any sbyte from -128 to 127 without a range check, and a new
    /// instance starts at 0.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte Basico { get => _basico; set { if (_basico != value) { _basico = value; OnPropertyChanged(ci.Basico); } } }

    // 客户端数据被上传到云端
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte Client2Cloud { get => _client2cloud; set { if (_client2cloud != value) { _client2cloud = value; OnPropertyChanged(ci.Client2Cloud); } } }

    /// <summary>
    /// Required column of up to 40 characters that starts as an empty string. Because the
    /// comparison is ordinal, a value differing only in letter case still counts as a change and
    /// notifies.
    /// </summary>
    [JsonProperty]
    [Column(IsNullable = false, StringLength = 40)]
    public string ContenidoMD5 { get => _contenidomd5; set { if (!string.Equals(_contenidomd5, value, StringComparison.Ordinal)) { _contenidomd5 = value; OnPropertyChanged(ci.ContenidoMD5); } } }

    // 云端数据被下载到客户端
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte Local4Cloud { get => _local4cloud; set { if (_local4cloud != value) { _local4cloud = value; OnPropertyChanged(ci.Local4Cloud); } } }

    // 客户端数据库将进行批处理  MYSQL 数据表复制到 SQLITE 数据库中
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte Mysql2Sqlite { get => _mysql2sqlite; set { if (_mysql2sqlite != value) { _mysql2sqlite = value; OnPropertyChanged(ci.Mysql2Sqlite); } } }

    /// <summary>
    /// Follows the same unchecked sbyte flag pattern, starting at 0.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte Publico { get => _publico; set { if (_publico != value) { _publico = value; OnPropertyChanged(ci.Publico); } } }

    /// <summary>
    /// Nullable so a table that has never been updated can be told apart; Nullable.Equals treats
    /// two nulls as equal, so setting null again raises no notification.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "datetime")]
    public DateTime? TiempoActualizar { get => _tiempoactualizar; set { if (!Nullable.Equals(_tiempoactualizar, value)) { _tiempoactualizar = value; OnPropertyChanged(ci.TiempoActualizar); } } }

    /// <summary>
    /// Starts empty, so the primary key must be assigned before two new instances can be told
    /// apart.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _tablanombre = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _basico = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _client2cloud = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _contenidomd5 = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _local4cloud = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _mysql2sqlite = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _publico = 0;
    /// <summary>
    /// Null until set.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? _tiempoactualizar;
}
