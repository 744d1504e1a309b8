#nullable disable

using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics;

namespace DalroBex;

/// <summary>
/// 选项
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "opcion", DisableSyncStructure = true)]
public class Opcion
    : DataTableBase
{
    /// <summary>
    /// These backing fields are hidden from the debugger so the public properties show once; each
    /// setter returns early on an equal value, so OnPropertyChanged fires only on a real change.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _id = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal? _decimalValor;
    /// <summary>
    /// Nullable numeric slots; a null here maps to SQL NULL, so an option row normally fills only
    /// the value column it uses.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private long? _integerValor;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private sbyte _publico = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _textValor = null;
    /// <summary>
    /// Column default is current_timestamp() on insert, so this DateTime.MinValue start value is
    /// replaced by the server when a new row is written without a value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime _updateTimeStamp;
    /// <summary>
    /// The column allows up to 100 characters, so longer values exceed the mapped length.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _varCharValor = null;

    /// <summary>
    /// 编号
    /// Max Length: 80
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 80, IsPrimary = true, IsNullable = false)]
    public string ID { get => _id; set { if (string.Equals(_id, value, StringComparison.Ordinal)) return; _id = value; OnPropertyChanged(nameof(ID)); } }

    /// <summary>
    /// 时间戳
    /// DbType: timestamp
    /// </summary>
    [JsonProperty]
    [Column(DbType = "timestamp", InsertValueSql = "current_timestamp()")]
    public DateTime UpdateTimeStamp { get => _updateTimeStamp; set { if (DateTime.Equals(_updateTimeStamp, value)) return; _updateTimeStamp = value; OnPropertyChanged(nameof(UpdateTimeStamp)); } }

    /// <summary>
    /// 整数数值
    /// Nullable: true
    /// </summary>
    [JsonProperty]
    public long? IntegerValor { get => _integerValor; set { if (Nullable.Equals(_integerValor, value)) return; _integerValor = value; OnPropertyChanged(nameof(IntegerValor)); } }


    /// <summary>
    /// 十进制数值
    /// DbType: decimal(16,4)
    /// Nullable: true
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(16,4)")]
    public decimal? DecimalValor { get => _decimalValor; set { if (Nullable.Equals(_decimalValor, value)) return; _decimalValor = value; OnPropertyChanged(nameof(DecimalValor)); } }


    /// <summary>
    /// 可变字符数值
    /// Max Length: 100
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 100)]
    public string VarCharValor { get => _varCharValor; set { if (string.Equals(_varCharValor, value, StringComparison.Ordinal)) return; _varCharValor = value; OnPropertyChanged(nameof(VarCharValor)); } }


    /// <summary>
    /// 文本数值
    /// Max Length: -2
    /// </summary>
    [JsonProperty]
    [Column(StringLength = -2)]
    public string TextValor { get => _textValor; set { if (string.Equals(_textValor, value, StringComparison.Ordinal)) return; _textValor = value; OnPropertyChanged(nameof(TextValor)); } }


    /// <summary>
    /// 公开
    /// DbType: tinyint(1)
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte Publico { get => _publico; set { if (_publico == value) return; _publico = value; OnPropertyChanged(nameof(Publico)); } }

}
