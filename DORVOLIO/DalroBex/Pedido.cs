/*
 * Maps one row of the pedido table to an object that FreeSql reads and writes and that Newtonsoft
 * turns into JSON. Each public property wraps a private backing field. Its setter stores a new
 * value and calls OnPropertyChanged, inherited from DataTableBase, with the matching DbField
 * constant, but only when the value differs from the stored one. The field initializers give the
 * values a freshly constructed instance carries. The Column attributes fix the database type,
 * length and nullability each value is written with.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics;

namespace DalroBex
{
    /// <summary>
    /// With OptIn, Newtonsoft serializes only members marked JsonProperty. Every public property
    /// here carries it, and the backing fields do not. A new property added without the attribute
    /// is left out of JSON even though FreeSql still maps it.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "pedido", DisableSyncStructure = true)]
    public class Pedido : DataTableBase
    {
        /// <summary>
        /// Holds one string constant per mapped property, each spelled exactly like the property it
        /// names. Setters pass these to OnPropertyChanged, so renaming a property without renaming
        /// its constant makes change notifications report the old name.
        /// </summary>
        public class DbField
        {
            /// <summary>
            /// These are const, so their text is compiled into any code that uses them; changing a
            /// value means rebuilding that code too.
            /// </summary>
            public const string AgenteID = "AgenteID";
            public const string AlmacenID = "AlmacenID";
            public const string Anulado = "Anulado";
            public const string Bloqueado = "Bloqueado";
            public const string CajaTotal = "CajaTotal";
            public const string CantidadTotal = "CantidadTotal";
            public const string ClienteIVAClase = "ClienteIVAClase";
            public const string ClienteReglaIVA = "ClienteReglaIVA";
            public const string Descuento = "Descuento";
            public const string Descuento2 = "Descuento2";
            public const string DescuentoDirecto = "DescuentoDirecto";
            public const string DescuentoExtra = "DescuentoExtra";
            public const string DescuentoTotal = "DescuentoTotal";
            public const string DeviceUUID = "DeviceUUID";
            public const string DocumentoAdjuntoSimbolo = "DocumentoAdjuntoSimbolo";
            public const string DocumentoDestinoNo = "DocumentoDestinoNo";
            public const string DocumentoDestinoTipo = "DocumentoDestinoTipo";
            public const string DocumentoHash = "DocumentoHash";
            public const string DocumentoIntercambioNo = "DocumentoIntercambioNo";
            public const string DocumentoNo = "DocumentoNo";
            public const string DocumentoNoEnServidor = "DocumentoNoEnServidor";
            public const string DocumentoNoOriginal = "DocumentoNoOriginal";
            public const string DocumentoOrigenNo = "DocumentoOrigenNo";
            public const string DocumentoOrigenTipo = "DocumentoOrigenTipo";
            public const string EmailMandado = "EmailMandado";
            public const string EmpresaID = "EmpresaID";
            public const string EnvioGasto = "EnvioGasto";
            public const string Fecha = "Fecha";
            public const string FechaAlbaran = "FechaAlbaran";
            public const string FechaEntrada = "FechaEntrada";
            public const string FechaOriginal = "FechaOriginal";
            public const string FechaStock = "FechaStock";
            public const string Ganancias = "Ganancias";
            public const string HayAdjunto = "HayAdjunto";
            public const string Imprimido = "Imprimido";
            public const string IVASerie = "IVASerie";
            public const string LineaTotal = "LineaTotal";
            public const string LogID = "LogID";
            public const string Modificando = "Modificando";
            public const string Observacion = "Observacion";
            public const string OperadorID = "OperadorID";
            public const string OrdenadorNombre = "OrdenadorNombre";
            public const string PaqueteTotal = "PaqueteTotal";
            public const string PrecioUsado = "PrecioUsado";
            public const string ProgressID = "ProgressID";
            public const string ProgressStatus = "ProgressStatus";
            public const string ReglaIVA = "ReglaIVA";
            public const string SubTiendaID = "SubTiendaID";
            public const string SucursalID = "SucursalID";
            public const string TiempoUltimoActualizar = "TiempoUltimoActualizar";
            public const string TiempoUltimoEditar = "TiempoUltimoEditar";
            public const string Total = "Total";
            public const string TransporteModoID = "TransporteModoID";
            public const string TransportistaID = "TransportistaID";
            public const string UsarClienteReglaIVA = "UsarClienteReglaIVA";
            public const string UsarFechaStock = "UsarFechaStock";
            public const string VerificadorID = "VerificadorID";
            public const string VolumenPesoTotal = "VolumenPesoTotal";
        }
        /// <summary>
        /// DocumentoNo is the only property marked IsPrimary, so FreeSql identifies the row by this
        /// value alone when updating or deleting. It is unsigned 64-bit and starts at 0 on a new
        /// instance.
        /// </summary>
        [JsonProperty] [Column(DbType = "bigint(18) unsigned", IsPrimary = true)] public ulong DocumentoNo { get => _DocumentoNo; set { if (this._DocumentoNo != value) { this._DocumentoNo = value; OnPropertyChanged(DbField.DocumentoNo); } } }
        /// <summary>
        /// No Column attribute here, so FreeSql derives the column type from the ushort CLR type;
        /// the value range is 0 to 65535.
        /// </summary>
        [JsonProperty] public ushort AgenteID { get => _AgenteID; set { if (this._AgenteID != value) { this._AgenteID = value; OnPropertyChanged(DbField.AgenteID); } } }
        [JsonProperty] public ushort AlmacenID { get => _AlmacenID; set { if (this._AlmacenID != value) { this._AlmacenID = value; OnPropertyChanged(DbField.AlmacenID); } } }
        /// <summary>
        /// Stored in tinyint(1), where the (1) is only a display width, so both the column and the
        /// sbyte accept -128 to 127; nothing in this class limits the value to 0 and 1.
        /// </summary>
        [JsonProperty] [Column(DbType = "tinyint(1)")] public sbyte Anulado { get => _Anulado; set { if (this._Anulado != value) { this._Anulado = value; OnPropertyChanged(DbField.Anulado); } } }
        [JsonProperty] [Column(DbType = "tinyint(1)")] public sbyte Bloqueado { get => _Bloqueado; set { if (this._Bloqueado != value) { this._Bloqueado = value; OnPropertyChanged(DbField.Bloqueado); } } }
        /// <summary>
        /// decimal(12,4) keeps 8 integer digits and 4 decimals, so the largest value is
        /// 99999999.9999.
        /// </summary>
        [JsonProperty] [Column(DbType = "decimal(12,4)")] public decimal CajaTotal { get => _CajaTotal; set { if (this._CajaTotal != value) { this._CajaTotal = value; OnPropertyChanged(DbField.CajaTotal); } } }
        [JsonProperty] [Column(DbType = "decimal(12,4)")] public decimal CantidadTotal { get => _CantidadTotal; set { if (this._CantidadTotal != value) { this._CantidadTotal = value; OnPropertyChanged(DbField.CantidadTotal); } } }
        /// <summary>
        /// Both the byte and tinyint(2) unsigned cover 0 to 255, so any byte fits the column; the
        /// (2) is only a display width.
        /// </summary>
        [JsonProperty] [Column(DbType = "tinyint(2) unsigned")] public byte ClienteIVAClase { get => _ClienteIVAClase; set { if (this._ClienteIVAClase != value) { this._ClienteIVAClase = value; OnPropertyChanged(DbField.ClienteIVAClase); } } }
        [JsonProperty] [Column(DbType = "tinyint(2) unsigned")] public byte ClienteReglaIVA { get => _ClienteReglaIVA; set { if (this._ClienteReglaIVA != value) { this._ClienteReglaIVA = value; OnPropertyChanged(DbField.ClienteReglaIVA); } } }
        /// <summary>
        /// decimal(5,2) holds at most 999.99 with two decimals, so a value such as 12.345 has more
        /// decimals than the column keeps.
        /// </summary>
        [JsonProperty] [Column(DbType = "decimal(5,2)")] public decimal Descuento { get => _Descuento; set { if (this._Descuento != value) { this._Descuento = value; OnPropertyChanged(DbField.Descuento); } } }
        [JsonProperty] [Column(DbType = "decimal(5,2)")] public decimal Descuento2 { get => _Descuento2; set { if (this._Descuento2 != value) { this._Descuento2 = value; OnPropertyChanged(DbField.Descuento2); } } }
        /// <summary>
        /// decimal(10,4) tops out at 999999.9999, a smaller range than the decimal(14,4) of Total
        /// and EnvioGasto.
        /// </summary>
        [JsonProperty] [Column(DbType = "decimal(10,4)")] public decimal DescuentoDirecto { get => _DescuentoDirecto; set { if (this._DescuentoDirecto != value) { this._DescuentoDirecto = value; OnPropertyChanged(DbField.DescuentoDirecto); } } }
        [JsonProperty] [Column(DbType = "decimal(5,2)")] public decimal DescuentoExtra { get => _DescuentoExtra; set { if (this._DescuentoExtra != value) { this._DescuentoExtra = value; OnPropertyChanged(DbField.DescuentoExtra); } } }
        [JsonProperty] [Column(DbType = "decimal(10,4)")] public decimal DescuentoTotal { get => _DescuentoTotal; set { if (this._DescuentoTotal != value) { this._DescuentoTotal = value; OnPropertyChanged(DbField.DescuentoTotal); } } }
        /// <summary>
        /// The column is declared NOT NULL with at most 64 characters; the backing field starts as
        /// an empty string so a new instance has a non-null value to write. The setter itself
        /// accepts null and any length.
        /// </summary>
        [JsonProperty] [Column(StringLength = 64, IsNullable = false)] public string DeviceUUID { get => _DeviceUUID; set { if (this._DeviceUUID != value) { this._DeviceUUID = value; OnPropertyChanged(DbField.DeviceUUID); } } }
        [JsonProperty] [Column(StringLength = 60, IsNullable = false)] public string DocumentoAdjuntoSimbolo { get => _DocumentoAdjuntoSimbolo; set { if (this._DocumentoAdjuntoSimbolo != value) { this._DocumentoAdjuntoSimbolo = value; OnPropertyChanged(DbField.DocumentoAdjuntoSimbolo); } } }
        [JsonProperty] [Column(DbType = "bigint(18) unsigned")] public ulong DocumentoDestinoNo { get => _DocumentoDestinoNo; set { if (this._DocumentoDestinoNo != value) { this._DocumentoDestinoNo = value; OnPropertyChanged(DbField.DocumentoDestinoNo); } } }
        [JsonProperty] [Column(StringLength = 40, IsNullable = false)] public string DocumentoDestinoTipo { get => _DocumentoDestinoTipo; set { if (this._DocumentoDestinoTipo != value) { this._DocumentoDestinoTipo = value; OnPropertyChanged(DbField.DocumentoDestinoTipo); } } }
        /// <summary>
        /// Declared NOT NULL but with no StringLength, so the column length comes from FreeSql's
        /// default string mapping.
        /// </summary>
        [JsonProperty] [Column(IsNullable = false)] public string DocumentoHash { get => _DocumentoHash; set { if (this._DocumentoHash != value) { this._DocumentoHash = value; OnPropertyChanged(DbField.DocumentoHash); } } }
        /// <summary>
        /// Unlike the other document numbers, this one is a signed long mapped to bigint(18)
        /// without unsigned, so it can hold negative values.
        /// </summary>
        [JsonProperty] [Column(DbType = "bigint(18)")] public long DocumentoIntercambioNo { get => _DocumentoIntercambioNo; set { if (this._DocumentoIntercambioNo != value) { this._DocumentoIntercambioNo = value; OnPropertyChanged(DbField.DocumentoIntercambioNo); } } }
        [JsonProperty] [Column(DbType = "bigint(18) unsigned")] public ulong DocumentoNoEnServidor { get => _DocumentoNoEnServidor; set { if (this._DocumentoNoEnServidor != value) { this._DocumentoNoEnServidor = value; OnPropertyChanged(DbField.DocumentoNoEnServidor); } } }
        [JsonProperty] [Column(DbType = "bigint(18) unsigned")] public ulong DocumentoNoOriginal { get => _DocumentoNoOriginal; set { if (this._DocumentoNoOriginal != value) { this._DocumentoNoOriginal = value; OnPropertyChanged(DbField.DocumentoNoOriginal); } } }
        [JsonProperty] [Column(DbType = "bigint(18) unsigned")] public ulong DocumentoOrigenNo { get => _DocumentoOrigenNo; set { if (this._DocumentoOrigenNo != value) { this._DocumentoOrigenNo = value; OnPropertyChanged(DbField.DocumentoOrigenNo); } } }
        [JsonProperty] [Column(StringLength = 40, IsNullable = false)] public string DocumentoOrigenTipo { get => _DocumentoOrigenTipo; set { if (this._DocumentoOrigenTipo != value) { this._DocumentoOrigenTipo = value; OnPropertyChanged(DbField.DocumentoOrigenTipo); } } }
        [JsonProperty] [Column(DbType = "tinyint(1)")] public sbyte EmailMandado { get => _EmailMandado; set { if (this._EmailMandado != value) { this._EmailMandado = value; OnPropertyChanged(DbField.EmailMandado); } } }
        /// <summary>
        /// The (12) in bigint(12) is a display width, not a limit: the unsigned bigint column spans
        /// the same range as ulong.
        /// </summary>
        [JsonProperty] [Column(DbType = "bigint(12) unsigned")] public ulong EmpresaID { get => _EmpresaID; set { if (this._EmpresaID != value) { this._EmpresaID = value; OnPropertyChanged(DbField.EmpresaID); } } }
        [JsonProperty] [Column(DbType = "decimal(14,4)")] public decimal EnvioGasto { get => _EnvioGasto; set { if (this._EnvioGasto != value) { this._EnvioGasto = value; OnPropertyChanged(DbField.EnvioGasto); } } }
        /// <summary>
        /// A date column stores no time of day, so a value assigned with hours and minutes reads
        /// back at midnight; null is allowed and is the default.
        /// </summary>
        [JsonProperty] [Column(DbType = "date")] public DateTime? Fecha { get => _Fecha; set { if (this._Fecha != value) { this._Fecha = value; OnPropertyChanged(DbField.Fecha); } } }
        [JsonProperty] [Column(DbType = "date")] public DateTime? FechaAlbaran { get => _FechaAlbaran; set { if (this._FechaAlbaran != value) { this._FechaAlbaran = value; OnPropertyChanged(DbField.FechaAlbaran); } } }
        /// <summary>
        /// InsertValueSql makes FreeSql insert the database's current_timestamp() for this column
        /// in place of the property value. The backing field has no initializer, so an instance not
        /// loaded from the database holds default(DateTime), which is DateTime.MinValue.
        /// </summary>
        [JsonProperty] [Column(DbType = "datetime", InsertValueSql = "current_timestamp()")] public DateTime FechaEntrada { get => _FechaEntrada; set { if (this._FechaEntrada != value) { this._FechaEntrada = value; OnPropertyChanged(DbField.FechaEntrada); } } }
        /// <summary>
        /// Mapped to datetime, so unlike Fecha and FechaAlbaran it keeps the time of day.
        /// </summary>
        [JsonProperty] [Column(DbType = "datetime")] public DateTime? FechaOriginal { get => _FechaOriginal; set { if (this._FechaOriginal != value) { this._FechaOriginal = value; OnPropertyChanged(DbField.FechaOriginal); } } }
        [JsonProperty] [Column(DbType = "datetime")] public DateTime? FechaStock { get => _FechaStock; set { if (this._FechaStock != value) { this._FechaStock = value; OnPropertyChanged(DbField.FechaStock); } } }
        /// <summary>
        /// Same decimal(12,4) range as the other quantity totals: at most 99999999.9999.
        /// </summary>
        [JsonProperty] [Column(DbType = "decimal(12,4)")] public decimal Ganancias { get => _Ganancias; set { if (this._Ganancias != value) { this._Ganancias = value; OnPropertyChanged(DbField.Ganancias); } } }
        [JsonProperty] [Column(DbType = "tinyint(1)")] public sbyte HayAdjunto { get => _HayAdjunto; set { if (this._HayAdjunto != value) { this._HayAdjunto = value; OnPropertyChanged(DbField.HayAdjunto); } } }
        [JsonProperty] [Column(DbType = "tinyint(1)")] public sbyte Imprimido { get => _Imprimido; set { if (this._Imprimido != value) { this._Imprimido = value; OnPropertyChanged(DbField.Imprimido); } } }
        /// <summary>
        /// byte in tinyint(2) unsigned, range 0 to 255.
        /// </summary>
        [JsonProperty] [Column(DbType = "tinyint(2) unsigned")] public byte IVASerie { get => _IVASerie; set { if (this._IVASerie != value) { this._IVASerie = value; OnPropertyChanged(DbField.IVASerie); } } }
        /// <summary>
        /// No Column attribute; FreeSql maps the uint by its CLR type, range 0 to 4294967295.
        /// </summary>
        [JsonProperty] public uint LineaTotal { get => _LineaTotal; set { if (this._LineaTotal != value) { this._LineaTotal = value; OnPropertyChanged(DbField.LineaTotal); } } }
        [JsonProperty] public ulong LogID { get => _LogID; set { if (this._LogID != value) { this._LogID = value; OnPropertyChanged(DbField.LogID); } } }
        [JsonProperty] [Column(DbType = "tinyint(1)")] public sbyte Modificando { get => _Modificando; set { if (this._Modificando != value) { this._Modificando = value; OnPropertyChanged(DbField.Modificando); } } }
        /// <summary>
        /// StringLength 2048 without IsNullable, so unlike the other string columns this one
        /// accepts SQL NULL.
        /// </summary>
        [JsonProperty] [Column(StringLength = 2048)] public string Observacion { get => _Observacion; set { if (this._Observacion != value) { this._Observacion = value; OnPropertyChanged(DbField.Observacion); } } }
        [JsonProperty] public ushort OperadorID { get => _OperadorID; set { if (this._OperadorID != value) { this._OperadorID = value; OnPropertyChanged(DbField.OperadorID); } } }
        /// <summary>
        /// Column length is 16 characters and NOT NULL; the setter neither trims nor rejects longer
        /// text.
        /// </summary>
        [JsonProperty] [Column(StringLength = 16, IsNullable = false)] public string OrdenadorNombre { get => _OrdenadorNombre; set { if (this._OrdenadorNombre != value) { this._OrdenadorNombre = value; OnPropertyChanged(DbField.OrdenadorNombre); } } }
        [JsonProperty] [Column(DbType = "decimal(12,4)")] public decimal PaqueteTotal { get => _PaqueteTotal; set { if (this._PaqueteTotal != value) { this._PaqueteTotal = value; OnPropertyChanged(DbField.PaqueteTotal); } } }
        [JsonProperty] [Column(DbType = "tinyint(2) unsigned")] public byte PrecioUsado { get => _PrecioUsado; set { if (this._PrecioUsado != value) { this._PrecioUsado = value; OnPropertyChanged(DbField.PrecioUsado); } } }
        /// <summary>
        /// ProgressID and ProgressStatus have no Column attribute, so both take FreeSql's default
        /// mapping for byte.
        /// </summary>
        [JsonProperty] public byte ProgressID { get => _ProgressID; set { if (this._ProgressID != value) { this._ProgressID = value; OnPropertyChanged(DbField.ProgressID); } } }
        [JsonProperty] public byte ProgressStatus { get => _ProgressStatus; set { if (this._ProgressStatus != value) { this._ProgressStatus = value; OnPropertyChanged(DbField.ProgressStatus); } } }
        [JsonProperty] [Column(DbType = "tinyint(2) unsigned")] public byte ReglaIVA { get => _ReglaIVA; set { if (this._ReglaIVA != value) { this._ReglaIVA = value; OnPropertyChanged(DbField.ReglaIVA); } } }
        /// <summary>
        /// Unlike the other properties ending in ID, which are numeric, this one is a string of at
        /// most 16 characters and NOT NULL.
        /// </summary>
        [JsonProperty] [Column(StringLength = 16, IsNullable = false)] public string SubTiendaID { get => _SubTiendaID; set { if (this._SubTiendaID != value) { this._SubTiendaID = value; OnPropertyChanged(DbField.SubTiendaID); } } }
        [JsonProperty] public ushort SucursalID { get => _SucursalID; set { if (this._SucursalID != value) { this._SucursalID = value; OnPropertyChanged(DbField.SucursalID); } } }
        /// <summary>
        /// Both last-update and last-edit times start null. They hold a value only after some
        /// assignment is saved.
        /// </summary>
        [JsonProperty] [Column(DbType = "datetime")] public DateTime? TiempoUltimoActualizar { get => _TiempoUltimoActualizar; set { if (this._TiempoUltimoActualizar != value) { this._TiempoUltimoActualizar = value; OnPropertyChanged(DbField.TiempoUltimoActualizar); } } }
        [JsonProperty] [Column(DbType = "datetime")] public DateTime? TiempoUltimoEditar { get => _TiempoUltimoEditar; set { if (this._TiempoUltimoEditar != value) { this._TiempoUltimoEditar = value; OnPropertyChanged(DbField.TiempoUltimoEditar); } } }
        /// <summary>
        /// decimal(14,4) holds up to 9999999999.9999, the widest monetary range in this class
        /// alongside EnvioGasto.
        /// </summary>
        [JsonProperty] [Column(DbType = "decimal(14,4)")] public decimal Total { get => _Total; set { if (this._Total != value) { this._Total = value; OnPropertyChanged(DbField.Total); } } }
        [JsonProperty] public ushort TransporteModoID { get => _TransporteModoID; set { if (this._TransporteModoID != value) { this._TransporteModoID = value; OnPropertyChanged(DbField.TransporteModoID); } } }
        [JsonProperty] public ushort TransportistaID { get => _TransportistaID; set { if (this._TransportistaID != value) { this._TransportistaID = value; OnPropertyChanged(DbField.TransportistaID); } } }
        /// <summary>
        /// UsarClienteReglaIVA and UsarFechaStock are tinyint(1) values like the other sbyte
        /// properties, starting at 0.
        /// </summary>
        [JsonProperty] [Column(DbType = "tinyint(1)")] public sbyte UsarClienteReglaIVA { get => _UsarClienteReglaIVA; set { if (this._UsarClienteReglaIVA != value) { this._UsarClienteReglaIVA = value; OnPropertyChanged(DbField.UsarClienteReglaIVA); } } }
        [JsonProperty] [Column(DbType = "tinyint(1)")] public sbyte UsarFechaStock { get => _UsarFechaStock; set { if (this._UsarFechaStock != value) { this._UsarFechaStock = value; OnPropertyChanged(DbField.UsarFechaStock); } } }
        [JsonProperty] public ushort VerificadorID { get => _VerificadorID; set { if (this._VerificadorID != value) { this._VerificadorID = value; OnPropertyChanged(DbField.VerificadorID); } } }
        [JsonProperty] [Column(DbType = "decimal(12,4)")] public decimal VolumenPesoTotal { get => _VolumenPesoTotal; set { if (this._VolumenPesoTotal != value) { this._VolumenPesoTotal = value; OnPropertyChanged(DbField.VolumenPesoTotal); } } }
        /// <summary>
        /// DebuggerBrowsable Never hides each backing field from debugger variable windows, so only
        /// the properties show. Because setters raise notifications only on a real change,
        /// assigning a property the same value its field was initialized with raises nothing.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong _DocumentoNo = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _AgenteID = 0;
        /// <summary>
        /// AlmacenID starts at 1, unlike most numeric fields, which start at 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _AlmacenID = 1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _Anulado = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _Bloqueado = 0;
        /// <summary>
        /// The 0.0000m literal carries a scale of 4, but decimal equality ignores scale, so
        /// assigning 0m to CajaTotal counts as no change and raises nothing.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _CajaTotal = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _CantidadTotal = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _ClienteIVAClase = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _ClienteReglaIVA = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Descuento = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Descuento2 = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _DescuentoDirecto = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _DescuentoExtra = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _DescuentoTotal = 0.0000m;
        /// <summary>
        /// String fields backing NOT NULL columns start as empty strings. Their setters compare
        /// with string inequality, which checks the characters by value, so assigning null over an
        /// empty string counts as a change and raises a notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _DeviceUUID = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _DocumentoAdjuntoSimbolo = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong _DocumentoDestinoNo = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _DocumentoDestinoTipo = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _DocumentoHash = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private long _DocumentoIntercambioNo = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong _DocumentoNoEnServidor = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong _DocumentoNoOriginal = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong _DocumentoOrigenNo = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _DocumentoOrigenTipo = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _EmailMandado = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong _EmpresaID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _EnvioGasto = 0.0000m;
        /// <summary>
        /// Nullable date fields start null; the lifted != treats null against null as equal, so
        /// assigning null again raises nothing.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? _Fecha = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? _FechaAlbaran = null;
        /// <summary>
        /// No initializer here, matching the insert-time default supplied by InsertValueSql on the
        /// property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime _FechaEntrada;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? _FechaOriginal = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? _FechaStock = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Ganancias = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _HayAdjunto = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _Imprimido = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _IVASerie = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private uint _LineaTotal = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ulong _LogID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _Modificando = 0;
        /// <summary>
        /// The default is a null reference. A record that never assigns Observacion writes SQL NULL
        /// into the column and serializes it as a JSON null. Code testing for a missing remark
        /// checks for null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Observacion = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _OperadorID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _OrdenadorNombre = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _PaqueteTotal = 0.0000m;
        /// <summary>
        /// PrecioUsado starts at 1 rather than 0.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _PrecioUsado = 1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _ProgressID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _ProgressStatus = 0;
        /// <summary>
        /// ReglaIVA, like ClienteReglaIVA, starts at 0 and stores a byte in tinyint(2) unsigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _ReglaIVA = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _SubTiendaID = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _SucursalID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? _TiempoUltimoActualizar = null;
        /// <summary>
        /// Starts null and stays null until something assigns it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? _TiempoUltimoEditar = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Total = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _TransporteModoID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _TransportistaID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _UsarClienteReglaIVA = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _UsarFechaStock = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _VerificadorID = 0;
        /// <summary>
        /// The last backing field; each property above has exactly one field here, initialized to
        /// the value a new instance starts with.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _VolumenPesoTotal = 0.0000m;
    }
}
