/*
 * Maps one row of the otrosincobrado table to an object that FreeSql reads and writes and
 * Newtonsoft.Json serializes. DisableSyncStructure keeps FreeSql from creating or altering the
 * table from this class. OptIn serialization means only members marked JsonProperty reach the
 * JSON. Every setter compares the new value with the stored one and returns early when they match,
 * so OnPropertyChanged from DataTableBase runs only on a real change.
 */
#nullable disable

using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics;

namespace DalroBex;

/// <summary>
/// 赠与
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "otrosincobrado", DisableSyncStructure = true)]
public class Otrosincobrado
    : DataTableBase
{
    /// <summary>
    /// Primary key, stored as unsigned bigint. Its default of 0 is what a new object holds until a
    /// document number is assigned.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _documentoNo = 0ul;
    /// <summary>
    /// The property has no Column attribute, so FreeSql maps it with its default rules for ushort.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _agenteID = 0;
    /// <summary>
    /// Holds a flag as sbyte for a tinyint(1) column. The setter accepts any sbyte, not just 0 and
    /// 1.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private sbyte _bloqueado = 0;
    /// <summary>
    /// Fits decimal(14,4), which holds 10 integer digits and 4 decimals, so values up to
    /// 9999999999.9999. decimal.Equals compares value, not scale, so assigning 0m to the initial
    /// 0.0000m raises no change.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _cobroTotal = 0.0000m;
    /// <summary>
    /// Fits decimal(5,2), so the column holds values from -999.99 to 999.99; a larger C# value does
    /// not fit the column.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _descuentoExtra = 0.00m;
    /// <summary>
    /// The only document-number field that is signed long, so it can hold negative values the
    /// unsigned ones cannot.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private long _documentoIntercambioNo = 0L;
    /// <summary>
    /// Unsigned like DocumentoNo, so it holds the same range of values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _documentoNoEnServidor = 0ul;
    /// <summary>
    /// Unsigned and defaults to 0, like the other document numbers.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _documentoNoOriginal = 0ul;
    /// <summary>
    /// Mapped as bigint(12) unsigned; the 12 is a display width, so the column still holds any
    /// ulong.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _empresaID = 0ul;
    /// <summary>
    /// Same decimal(14,4) range as CobroTotal and Total.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _envioGasto = 0.0000m;
    /// <summary>
    /// Mapped to a date column, so any time of day set here is not kept by the column.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? _fecha;
    /// <summary>
    /// Non-nullable, and its InsertValueSql makes inserts use current_timestamp() from the database
    /// rather than this field's value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime _fechaEntrada;
    /// <summary>
    /// Nullable datetime, so null is stored as SQL NULL.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? _fechaOriginal;
    /// <summary>
    /// Starts as null, not an empty string, so an unset note maps to SQL NULL.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _observacion = null;
    /// <summary>
    /// Mapped by default rules, with no Column attribute on its property.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _operadorID = 0;
    /// <summary>
    /// Starts as an empty string because the column is declared non-nullable.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _ordenadorNombre = "";
    /// <summary>
    /// Mapped by default rules, with no Column attribute on its property.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _sucursalID = 0;
    /// <summary>
    /// Null until a background update or an operator edit sets it.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? _tiempoUltimoActualizar;
    /// <summary>
    /// Nullable like TiempoUltimoActualizar; the two timestamps are set independently.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? _tiempoUltimoEditar;
    /// <summary>
    /// Same decimal(14,4) mapping as CobroTotal.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _total = 0.0000m;
    /// <summary>
    /// Mapped by default rules, with no Column attribute on its property.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _transporteModoID = 0;
    /// <summary>
    /// Mapped by default rules, with no Column attribute on its property.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _transportistaID = 0;
    /// <summary>
    /// Mapped by default rules, with no Column attribute on its property.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _verificadorID = 0;

    /// <summary>
    /// 单据号码
    /// DbType: bigint(18) unsigned
    /// </summary>
    [JsonProperty]
    [Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
    public ulong DocumentoNo { get => _documentoNo; set { if (_documentoNo == value) return; _documentoNo = value; OnPropertyChanged(nameof(DocumentoNo)); } }

    /// <summary>
    /// JsonProperty is the only attribute here, so FreeSql derives the column from the property
    /// name and type.
    /// </summary>
    [JsonProperty]
    public ushort AgenteID { get => _agenteID; set { if (_agenteID == value) return; _agenteID = value; OnPropertyChanged(nameof(AgenteID)); } }

    /// <summary>
    /// 说明是否已经锁定
    /// DbType: tinyint(1)
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte Bloqueado { get => _bloqueado; set { if (_bloqueado == value) return; _bloqueado = value; OnPropertyChanged(nameof(Bloqueado)); } }

    /// <summary>
    /// DbType: decimal(14,4)
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(14,4)")]
    public decimal CobroTotal { get => _cobroTotal; set { if (decimal.Equals(_cobroTotal, value)) return; _cobroTotal = value; OnPropertyChanged(nameof(CobroTotal)); } }

    /// <summary>
    /// DbType: decimal(5,2)
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(5,2)")]
    public decimal DescuentoExtra { get => _descuentoExtra; set { if (decimal.Equals(_descuentoExtra, value)) return; _descuentoExtra = value; OnPropertyChanged(nameof(DescuentoExtra)); } }

    /// <summary>
    /// DbType: bigint(18)
    /// </summary>
    [JsonProperty]
    [Column(DbType = "bigint(18)")]
    public long DocumentoIntercambioNo { get => _documentoIntercambioNo; set { if (_documentoIntercambioNo == value) return; _documentoIntercambioNo = value; OnPropertyChanged(nameof(DocumentoIntercambioNo)); } }

    /// <summary>
    /// DbType: bigint(18) unsigned
    /// </summary>
    [JsonProperty]
    [Column(DbType = "bigint(18) unsigned")]
    public ulong DocumentoNoEnServidor { get => _documentoNoEnServidor; set { if (_documentoNoEnServidor == value) return; _documentoNoEnServidor = value; OnPropertyChanged(nameof(DocumentoNoEnServidor)); } }

    /// <summary>
    /// DbType: bigint(18) unsigned
    /// </summary>
    [JsonProperty]
    [Column(DbType = "bigint(18) unsigned")]
    public ulong DocumentoNoOriginal { get => _documentoNoOriginal; set { if (_documentoNoOriginal == value) return; _documentoNoOriginal = value; OnPropertyChanged(nameof(DocumentoNoOriginal)); } }

    /// <summary>
    /// DbType: bigint(12) unsigned
    /// </summary>
    [JsonProperty]
    [Column(DbType = "bigint(12) unsigned")]
    public ulong EmpresaID { get => _empresaID; set { if (_empresaID == value) return; _empresaID = value; OnPropertyChanged(nameof(EmpresaID)); } }

    /// <summary>
    /// DbType: decimal(14,4)
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(14,4)")]
    public decimal EnvioGasto { get => _envioGasto; set { if (decimal.Equals(_envioGasto, value)) return; _envioGasto = value; OnPropertyChanged(nameof(EnvioGasto)); } }

    /// <summary>
    /// DbType: date
    /// Nullable: true
    /// </summary>
    [JsonProperty]
    [Column(DbType = "date")]
    public System.DateTime? Fecha { get => _fecha; set { if (Nullable.Equals(_fecha, value)) return; _fecha = value; OnPropertyChanged(nameof(Fecha)); } }

    /// <summary>
    /// DbType: datetime
    /// </summary>
    [JsonProperty]
    [Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
    public System.DateTime FechaEntrada { get => _fechaEntrada; set { if (System.DateTime.Equals(_fechaEntrada, value)) return; _fechaEntrada = value; OnPropertyChanged(nameof(FechaEntrada)); } }

    /// <summary>
    /// DbType: datetime
    /// Nullable: true
    /// </summary>
    [JsonProperty]
    [Column(DbType = "datetime")]
    public System.DateTime? FechaOriginal { get => _fechaOriginal; set { if (Nullable.Equals(_fechaOriginal, value)) return; _fechaOriginal = value; OnPropertyChanged(nameof(FechaOriginal)); } }

    /// <summary>
    /// 备注
    /// Max Length: 2048
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 2048)]
    public string Observacion { get => _observacion; set { if (string.Equals(_observacion, value, StringComparison.Ordinal)) return; _observacion = value; OnPropertyChanged(nameof(Observacion)); } }

    /// <summary>
    /// Like AgenteID, this relies on FreeSql's default mapping for a ushort.
    /// </summary>
    [JsonProperty]
    public ushort OperadorID { get => _operadorID; set { if (_operadorID == value) return; _operadorID = value; OnPropertyChanged(nameof(OperadorID)); } }

    /// <summary>
    /// 用户设定的名字
    /// Max Length: 16
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 16, IsNullable = false)]
    public string OrdenadorNombre { get => _ordenadorNombre; set { if (string.Equals(_ordenadorNombre, value, StringComparison.Ordinal)) return; _ordenadorNombre = value; OnPropertyChanged(nameof(OrdenadorNombre)); } }

    /// <summary>
    /// Like AgenteID, this relies on FreeSql's default mapping for a ushort.
    /// </summary>
    [JsonProperty]
    public ushort SucursalID { get => _sucursalID; set { if (_sucursalID == value) return; _sucursalID = value; OnPropertyChanged(nameof(SucursalID)); } }

    /// <summary>
    /// 后台程序更新时间
    /// DbType: datetime
    /// Nullable: true
    /// </summary>
    [JsonProperty]
    [Column(DbType = "datetime")]
    public System.DateTime? TiempoUltimoActualizar { get => _tiempoUltimoActualizar; set { if (Nullable.Equals(_tiempoUltimoActualizar, value)) return; _tiempoUltimoActualizar = value; OnPropertyChanged(nameof(TiempoUltimoActualizar)); } }

    /// <summary>
    /// 操作员最后编辑此笔记之时间
    /// DbType: datetime
    /// Nullable: true
    /// </summary>
    [JsonProperty]
    [Column(DbType = "datetime")]
    public System.DateTime? TiempoUltimoEditar { get => _tiempoUltimoEditar; set { if (Nullable.Equals(_tiempoUltimoEditar, value)) return; _tiempoUltimoEditar = value; OnPropertyChanged(nameof(TiempoUltimoEditar)); } }

    /// <summary>
    /// DbType: decimal(14,4)
    /// </summary>
    [JsonProperty]
    [Column(DbType = "decimal(14,4)")]
    public decimal Total { get => _total; set { if (decimal.Equals(_total, value)) return; _total = value; OnPropertyChanged(nameof(Total)); } }

    /// <summary>
    /// Like AgenteID, this relies on FreeSql's default mapping for a ushort.
    /// </summary>
    [JsonProperty]
    public ushort TransporteModoID { get => _transporteModoID; set { if (_transporteModoID == value) return; _transporteModoID = value; OnPropertyChanged(nameof(TransporteModoID)); } }

    /// <summary>
    /// Like AgenteID, this relies on FreeSql's default mapping for a ushort.
    /// </summary>
    [JsonProperty]
    public ushort TransportistaID { get => _transportistaID; set { if (_transportistaID == value) return; _transportistaID = value; OnPropertyChanged(nameof(TransportistaID)); } }

    /// <summary>
    /// Like AgenteID, this relies on FreeSql's default mapping for a ushort.
    /// </summary>
    [JsonProperty]
    public ushort VerificadorID { get => _verificadorID; set { if (_verificadorID == value) return; _verificadorID = value; OnPropertyChanged(nameof(VerificadorID)); } }
}
