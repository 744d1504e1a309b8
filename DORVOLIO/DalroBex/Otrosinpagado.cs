/*
 * Maps one row of the otrosinpagado table to a change-tracking object that FreeSql reads and
 * writes and that Newtonsoft.Json serializes. Every property setter follows one pattern: it
 * compares the new value with its backing field, returns early if they are equal, and otherwise
 * stores the value and calls the inherited OnPropertyChanged with a name constant from the nested
 * ci class. Setting a property to its current value therefore raises no notification. The nullable
 * date fields are declared at the top and the other backing fields at the bottom, each with an
 * explicit initial value.
 */
using System;
using System.Diagnostics;
using DORVOLIO.API;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;

namespace DalroBex;

/// <summary>
/// OptIn means only members marked JsonProperty are serialized, so the backing fields and ci stay
/// out of the JSON. DisableSyncStructure stops FreeSql's code-first sync from creating or altering
/// this table from the class.
/// </summary>
[JsonObject(MemberSerialization.OptIn), Table(Name = "otrosinpagado", DisableSyncStructure = true)]
public class Otrosinpagado : DORVOLIO.Models.Dto.DataTableBase
{
    /// <summary>
    /// Each constant equals its property's name and is the name passed to OnPropertyChanged, so
    /// renaming a property without renaming its constant would send notifications under the old
    /// name.
    /// </summary>
    public class ci
    {
        public const string AgenteID = "AgenteID";
        public const string Bloqueado = "Bloqueado";
        public const string DescuentoExtra = "DescuentoExtra";
        public const string DocumentoIntercambioNo = "DocumentoIntercambioNo";
        public const string DocumentoNo = "DocumentoNo";
        public const string DocumentoNoEnServidor = "DocumentoNoEnServidor";
        public const string DocumentoNoOriginal = "DocumentoNoOriginal";
        public const string EmpresaID = "EmpresaID";
        public const string EnvioGasto = "EnvioGasto";
        public const string Fecha = "Fecha";
        public const string FechaEntrada = "FechaEntrada";
        public const string FechaOriginal = "FechaOriginal";
        public const string Observacion = "Observacion";
        public const string OperadorID = "OperadorID";
        public const string OrdenadorNombre = "OrdenadorNombre";
        public const string PagoTotal = "PagoTotal";
        public const string SucursalID = "SucursalID";
        public const string TiempoUltimoActualizar = "TiempoUltimoActualizar";
        public const string TiempoUltimoEditar = "TiempoUltimoEditar";
        public const string Total = "Total";
        public const string TransporteModoID = "TransporteModoID";
        public const string TransportistaID = "TransportistaID";
        public const string VerificadorID = "VerificadorID";
    }
    /// <summary>
    /// The nullable date fields start as null, so a new record has no dates until they are assigned
    /// or loaded.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? _fecha;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime _fechaEntrada;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? _fechaOriginal;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? _tiempoUltimoActualizar;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? _tiempoUltimoEditar;

   /// <summary>
   /// FreeSql locates a row by this primary key when it updates or deletes, so its value must be
   /// set before either call. In a new object it starts at 0.
   /// </summary>
   [JsonProperty, Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
    public ulong DocumentoNo { get => _documentoNo; set { if (_documentoNo == value) return; _documentoNo = value; OnPropertyChanged(ci.DocumentoNo); } }

   /// <summary>
   /// With no Column attribute, the column type comes from FreeSql's default mapping for ushort, as
   /// it does for the other ID properties without one.
   /// </summary>
   [JsonProperty]
       public ushort AgenteID { get => _agenteID; set { if (_agenteID == value) return; _agenteID = value; OnPropertyChanged(ci.AgenteID); } }

   /// <summary>
   /// The setter uses plain equality, so any nonzero value counts as a distinct state, and moving
   /// from 1 to 2 still raises a notification.
   /// </summary>
   [JsonProperty, Column(DbType = "tinyint(1)")]
       public sbyte Bloqueado { get => _bloqueado; set { if (_bloqueado == value) return; _bloqueado = value; OnPropertyChanged(ci.Bloqueado); } }

   /// <summary>
   /// decimal.Equals compares numeric value and ignores scale, so assigning 5.0m when the field
   /// holds 5.00m is treated as no change. The column holds at most three integer digits and two
   /// decimals, up to 999.99.
   /// </summary>
   [JsonProperty, Column(DbType = "decimal(5,2)")]
       public decimal DescuentoExtra { get => _descuentoExtra; set { if (decimal.Equals(_descuentoExtra, value)) return; _descuentoExtra = value; OnPropertyChanged(ci.DescuentoExtra); } }

   /// <summary>
   /// Unlike the other document numbers this one is signed, so it can hold negative values.
   /// </summary>
   [JsonProperty, Column(DbType = "bigint(18)")]
       public long DocumentoIntercambioNo { get => _documentoIntercambioNo; set { if (_documentoIntercambioNo == value) return; _documentoIntercambioNo = value; OnPropertyChanged(ci.DocumentoIntercambioNo); } }

   [JsonProperty, Column(DbType = "bigint(18) unsigned")]
       public ulong DocumentoNoEnServidor { get => _documentoNoEnServidor; set { if (_documentoNoEnServidor == value) return; _documentoNoEnServidor = value; OnPropertyChanged(ci.DocumentoNoEnServidor); } }

   [JsonProperty, Column(DbType = "bigint(18) unsigned")]
       public ulong DocumentoNoOriginal { get => _documentoNoOriginal; set { if (_documentoNoOriginal == value) return; _documentoNoOriginal = value; OnPropertyChanged(ci.DocumentoNoOriginal); } }

   /// <summary>
   /// The 12 in bigint(12) only sets the display width, so the column still stores the full
   /// unsigned 64-bit range of ulong.
   /// </summary>
   [JsonProperty, Column(DbType = "bigint(12) unsigned")]
       public ulong EmpresaID { get => _empresaID; set { if (_empresaID == value) return; _empresaID = value; OnPropertyChanged(ci.EmpresaID); } }

   /// <summary>
   /// decimal(14,4) holds ten integer digits and four decimals, so the largest value is
   /// 9999999999.9999. PagoTotal and Total use the same precision.
   /// </summary>
   [JsonProperty, Column(DbType = "decimal(14,4)")]
       public decimal EnvioGasto { get => _envioGasto; set { if (decimal.Equals(_envioGasto, value)) return; _envioGasto = value; OnPropertyChanged(ci.EnvioGasto); } }

   /// <summary>
   /// The insert writes this property, so a date set before the first save is stored by the
   /// insert.
   /// </summary>
   [JsonProperty, Column(DbType = "date")]
       public DateTime? Fecha { get => _fecha; set { if (_fecha == value) return; _fecha = value; OnPropertyChanged(ci.Fecha); } }

   /// <summary>
   /// InsertValueSql makes FreeSql write current_timestamp() on insert instead of the property
   /// value, so the server time wins. Because the property is not nullable, it reads
   /// DateTime.MinValue in memory until the row is loaded back.
   /// </summary>
   [JsonProperty, Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
       public DateTime FechaEntrada { get => _fechaEntrada; set { if (_fechaEntrada == value) return; _fechaEntrada = value; OnPropertyChanged(ci.FechaEntrada); } }

   /// <summary>
   /// This column is datetime, while Fecha is date, so FechaOriginal keeps the time of day and
   /// Fecha does not.
   /// </summary>
   [JsonProperty, Column(DbType = "datetime")]
       public DateTime? FechaOriginal { get => _fechaOriginal; set { if (_fechaOriginal == value) return; _fechaOriginal = value; OnPropertyChanged(ci.FechaOriginal); } }

   /// <summary>
   /// Ordinal comparison treats text that differs only in letter case as a change. Two nulls
   /// compare equal, so assigning null to a null field raises nothing.
   /// </summary>
   [JsonProperty, Column(StringLength = 2048)]
       public string Observacion { get => _observacion; set { if (string.Equals(_observacion, value, StringComparison.Ordinal)) return; _observacion = value; OnPropertyChanged(ci.Observacion); } }

   [JsonProperty]
       public ushort OperadorID { get => _operadorID; set { if (_operadorID == value) return; _operadorID = value; OnPropertyChanged(ci.OperadorID); } }

   /// <summary>
   /// The column rejects nulls, which is why its backing field starts as an empty string rather
   /// than null.
   /// </summary>
   [JsonProperty, Column(StringLength = 16, IsNullable = false)]
       public string OrdenadorNombre { get => _ordenadorNombre; set { if (string.Equals(_ordenadorNombre, value, StringComparison.Ordinal)) return; _ordenadorNombre = value; OnPropertyChanged(ci.OrdenadorNombre); } }

   [JsonProperty, Column(DbType = "decimal(14,4)")]
       public decimal PagoTotal { get => _pagoTotal; set { if (decimal.Equals(_pagoTotal, value)) return; _pagoTotal = value; OnPropertyChanged(ci.PagoTotal); } }

   [JsonProperty]
       public ushort SucursalID { get => _sucursalID; set { if (_sucursalID == value) return; _sucursalID = value; OnPropertyChanged(ci.SucursalID); } }

   /// <summary>
   /// This timestamp has no InsertValueSql, and nothing in this class sets it, so it is stored only
   /// if other code assigns it. TiempoUltimoEditar below works the same way.
   /// </summary>
   [JsonProperty, Column(DbType = "datetime")]
       public DateTime? TiempoUltimoActualizar { get => _tiempoUltimoActualizar; set { if (_tiempoUltimoActualizar == value) return; _tiempoUltimoActualizar = value; OnPropertyChanged(ci.TiempoUltimoActualizar); } }

   [JsonProperty, Column(DbType = "datetime")]
       public DateTime? TiempoUltimoEditar { get => _tiempoUltimoEditar; set { if (_tiempoUltimoEditar == value) return; _tiempoUltimoEditar = value; OnPropertyChanged(ci.TiempoUltimoEditar); } }

   [JsonProperty, Column(DbType = "decimal(14,4)")]
   public decimal Total { get => _total; set { if (decimal.Equals(_total, value)) return; _total = value; OnPropertyChanged(ci.Total); } }

   [JsonProperty]
   public ushort TransporteModoID { get => _transporteModoID; set { if (_transporteModoID == value) return; _transporteModoID = value; OnPropertyChanged(ci.TransporteModoID); } }

   [JsonProperty]
       public ushort TransportistaID { get => _transportistaID; set { if (_transportistaID == value) return; _transportistaID = value; OnPropertyChanged(ci.TransportistaID); } }

   [JsonProperty]
       public ushort VerificadorID { get => _verificadorID; set { if (_verificadorID == value) return; _verificadorID = value; OnPropertyChanged(ci.VerificadorID); } }

    /// <summary>
    /// These initializers are the same as the C# defaults for each type. They make the starting
    /// state of a new record explicit.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _documentoNo = 0ul;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _agenteID = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private sbyte _bloqueado = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _descuentoExtra = 0.00m;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private long _documentoIntercambioNo = 0L;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _documentoNoEnServidor = 0ul;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _documentoNoOriginal = 0ul;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _empresaID = 0ul;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _envioGasto = 0.0000m;
    /// <summary>
    /// The default is a null reference, so a new record carries a database null in Observacion
    /// until the property is assigned.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _observacion = null;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _operadorID = 0;
    /// <summary>
    /// Starting from an empty string, a new record meets the not-null rule on OrdenadorNombre even
    /// if the property is never assigned.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _ordenadorNombre = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _pagoTotal = 0.0000m;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _sucursalID = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _total = 0.0000m;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _transporteModoID = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _transportistaID = 0;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _verificadorID = 0;
}
