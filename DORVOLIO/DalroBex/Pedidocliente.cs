/*
 * Maps one row of the pedidocliente table to a FreeSql entity that Newtonsoft.Json can also
 * serialize, built on DataTableBase. Every property follows one pattern. The getter returns a
 * private backing field. The setter returns early when the new value equals the stored one;
 * otherwise it stores the value and then calls OnPropertyChanged with the matching PropertyNames
 * entry, so a notification fires only on a real change and only after the field already holds the
 * new value. The backing fields' initializers define the state of a freshly constructed instance.
 * The class keeps no state beyond these fields and needs no particular order of calls.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using System;
using System.Diagnostics;
using Newtonsoft.Json;

namespace DalroBex
{
    /// <summary>
    /// With OptIn serialization, only members marked [JsonProperty] are written or read, so the
    /// private backing fields never appear in JSON. Deserialization assigns through the setters, so
    /// each incoming value that differs from a field's initial value raises a change notification.
    /// DisableSyncStructure stops FreeSql's code-first sync from creating or altering the table
    /// from this class, so the Column settings describe an existing table rather than shape it.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]    [Table(Name = "pedidocliente", DisableSyncStructure = true)]    public class Pedidocliente : DataTableBase
    {

        /// <summary>
        /// Primary key, stored as ulong in an unsigned bigint(18) column; FreeSql locates the row
        /// by this value when it builds updates or deletes from the entity.
        /// </summary>
        [JsonProperty]        [Column(DbType="bigint(18) unsigned", IsPrimary=true)]        public ulong DocumentoNo { get { return this._documentoNo; } set { if (this._documentoNo == value) return; this._documentoNo = value; OnPropertyChanged(PropertyNames.DocumentoNo); } }
        /// <summary>
        /// No Column attribute, so the column type comes from FreeSql's default mapping for ushort,
        /// with values from 0 to 65535.
        /// </summary>
        [JsonProperty]        public ushort AgenteID { get { return this._agenteID; } set { if (this._agenteID == value) return; this._agenteID = value; OnPropertyChanged(PropertyNames.AgenteID); } }
        /// <summary>
        /// Unlike the other ID properties, this one starts at 1 rather than 0, because its backing
        /// field is initialized to 1.
        /// </summary>
        [JsonProperty]        public ushort AlmacenID { get { return this._almacenID; } set { if (this._almacenID == value) return; this._almacenID = value; OnPropertyChanged(PropertyNames.AlmacenID); } }
        /// <summary>
        /// The flag is an sbyte mapped to tinyint(1). The setter accepts any value from -128 to
        /// 127, and nothing in this class limits it to 0 or 1.
        /// </summary>
        [JsonProperty]        [Column(DbType="tinyint(1)")]        public sbyte Anulado { get { return this._anulado; } set { if (this._anulado == value) return; this._anulado = value; OnPropertyChanged(PropertyNames.Anulado); } }
        [JsonProperty]        [Column(DbType="tinyint(1)")]        public sbyte Bloqueado { get { return this._bloqueado; } set { if (this._bloqueado == value) return; this._bloqueado = value; OnPropertyChanged(PropertyNames.Bloqueado); } }
        /// <summary>
        /// decimal(12,4) allows up to 8 digits before the point and 4 after, for example
        /// 12345678.1234.
        /// </summary>
        [JsonProperty]        [Column(DbType="decimal(12,4)")]        public decimal CajaTotal { get { return this._cajaTotal; } set { if (this._cajaTotal == value) return; this._cajaTotal = value; OnPropertyChanged(PropertyNames.CajaTotal); } }
        /// <summary>
        /// Decimal equality is numeric and ignores scale: assigning 5.0m when the field holds
        /// 5.0000m returns early, keeps 5.0000m and raises no notification.
        /// </summary>
        [JsonProperty]        [Column(DbType="decimal(12,4)")]        public decimal CantidadTotal { get { return this._cantidadTotal; } set { if (this._cantidadTotal == value) return; this._cantidadTotal = value; OnPropertyChanged(PropertyNames.CantidadTotal); } }
        /// <summary>
        /// A byte mapped to unsigned tinyint(2), so values range from 0 to 255.
        /// </summary>
        [JsonProperty]        [Column(DbType="tinyint(2) unsigned")]        public byte ClienteIVAClase { get { return this._clienteIVAClase; } set { if (this._clienteIVAClase == value) return; this._clienteIVAClase = value; OnPropertyChanged(PropertyNames.ClienteIVAClase); } }
        /// <summary>
        /// Unlike most ID columns here, this one is a signed long in bigint(12), so negative values
        /// are accepted.
        /// </summary>
        [JsonProperty]        [Column(DbType="bigint(12)")]        public long ClienteLoginID { get { return this._clienteLoginID; } set { if (this._clienteLoginID == value) return; this._clienteLoginID = value; OnPropertyChanged(PropertyNames.ClienteLoginID); } }
        [JsonProperty]        [Column(DbType="tinyint(2) unsigned")]        public byte ClienteReglaIVA { get { return this._clienteReglaIVA; } set { if (this._clienteReglaIVA == value) return; this._clienteReglaIVA = value; OnPropertyChanged(PropertyNames.ClienteReglaIVA); } }
        /// <summary>
        /// decimal(5,2) caps the value at 999.99, with two decimals, and the same applies to
        /// Descuento2 and DescuentoExtra.
        /// </summary>
        [JsonProperty]        [Column(DbType="decimal(5,2)")]        public decimal Descuento { get { return this._descuento; } set { if (this._descuento == value) return; this._descuento = value; OnPropertyChanged(PropertyNames.Descuento); } }
        [JsonProperty]        [Column(DbType="decimal(5,2)")]        public decimal Descuento2 { get { return this._descuento2; } set { if (this._descuento2 == value) return; this._descuento2 = value; OnPropertyChanged(PropertyNames.Descuento2); } }
        /// <summary>
        /// decimal(10,4) allows values up to 999999.9999, and DescuentoTotal uses the same type.
        /// </summary>
        [JsonProperty]        [Column(DbType="decimal(10,4)")]        public decimal DescuentoDirecto { get { return this._descuentoDirecto; } set { if (this._descuentoDirecto == value) return; this._descuentoDirecto = value; OnPropertyChanged(PropertyNames.DescuentoDirecto); } }
        [JsonProperty]        [Column(DbType="decimal(5,2)")]        public decimal DescuentoExtra { get { return this._descuentoExtra; } set { if (this._descuentoExtra == value) return; this._descuentoExtra = value; OnPropertyChanged(PropertyNames.DescuentoExtra); } }
        [JsonProperty]        [Column(DbType="decimal(10,4)")]        public decimal DescuentoTotal { get { return this._descuentoTotal; } set { if (this._descuentoTotal == value) return; this._descuentoTotal = value; OnPropertyChanged(PropertyNames.DescuentoTotal); } }
        /// <summary>
        /// String == compares content ordinally, so assigning an equal string notifies only once.
        /// Null and "" compare unequal, so assigning null over the initial "" stores null and
        /// notifies. The setter itself checks neither IsNullable=false nor StringLength=64.
        /// </summary>
        [JsonProperty]        [Column(StringLength=64, IsNullable=false)]        public string DeviceUUID { get { return this._deviceUUID; } set { if (this._deviceUUID == value) return; this._deviceUUID = value; OnPropertyChanged(PropertyNames.DeviceUUID); } }
        [JsonProperty]        [Column(StringLength=60, IsNullable=false)]        public string DocumentoAdjuntoSimbolo { get { return this._documentoAdjuntoSimbolo; } set { if (this._documentoAdjuntoSimbolo == value) return; this._documentoAdjuntoSimbolo = value; OnPropertyChanged(PropertyNames.DocumentoAdjuntoSimbolo); } }
        [JsonProperty]        [Column(DbType="bigint(18) unsigned")]        public ulong DocumentoDestinoNo { get { return this._documentoDestinoNo; } set { if (this._documentoDestinoNo == value) return; this._documentoDestinoNo = value; OnPropertyChanged(PropertyNames.DocumentoDestinoNo); } }
        [JsonProperty]        [Column(StringLength=40, IsNullable=false)]        public string DocumentoDestinoTipo { get { return this._documentoDestinoTipo; } set { if (this._documentoDestinoTipo == value) return; this._documentoDestinoTipo = value; OnPropertyChanged(PropertyNames.DocumentoDestinoTipo); } }
        /// <summary>
        /// IsNullable=false with no StringLength, so the column length is left to FreeSql's default
        /// for strings.
        /// </summary>
        [JsonProperty]        [Column(IsNullable=false)]        public string DocumentoHash { get { return this._documentoHash; } set { if (this._documentoHash == value) return; this._documentoHash = value; OnPropertyChanged(PropertyNames.DocumentoHash); } }
        /// <summary>
        /// A signed long, unlike the other document-number properties, which are ulong mapped to
        /// unsigned bigint(18).
        /// </summary>
        [JsonProperty]        [Column(DbType="bigint(18)")]        public long DocumentoIntercambioNo { get { return this._documentoIntercambioNo; } set { if (this._documentoIntercambioNo == value) return; this._documentoIntercambioNo = value; OnPropertyChanged(PropertyNames.DocumentoIntercambioNo); } }
        [JsonProperty]        [Column(DbType="bigint(18) unsigned")]        public ulong DocumentoNoEnServidor { get { return this._documentoNoEnServidor; } set { if (this._documentoNoEnServidor == value) return; this._documentoNoEnServidor = value; OnPropertyChanged(PropertyNames.DocumentoNoEnServidor); } }
        [JsonProperty]        [Column(DbType="bigint(18) unsigned")]        public ulong DocumentoNoOriginal { get { return this._documentoNoOriginal; } set { if (this._documentoNoOriginal == value) return; this._documentoNoOriginal = value; OnPropertyChanged(PropertyNames.DocumentoNoOriginal); } }
        [JsonProperty]        [Column(DbType="bigint(18) unsigned")]        public ulong DocumentoOrigenNo { get { return this._documentoOrigenNo; } set { if (this._documentoOrigenNo == value) return; this._documentoOrigenNo = value; OnPropertyChanged(PropertyNames.DocumentoOrigenNo); } }
        [JsonProperty]        [Column(StringLength=40, IsNullable=false)]        public string DocumentoOrigenTipo { get { return this._documentoOrigenTipo; } set { if (this._documentoOrigenTipo == value) return; this._documentoOrigenTipo = value; OnPropertyChanged(PropertyNames.DocumentoOrigenTipo); } }
        [JsonProperty]        [Column(DbType="tinyint(1)")]        public sbyte EmailMandado { get { return this._emailMandado; } set { if (this._emailMandado == value) return; this._emailMandado = value; OnPropertyChanged(PropertyNames.EmailMandado); } }
        /// <summary>
        /// An unsigned bigint(12) column, narrower in declared width than the document numbers.
        /// </summary>
        [JsonProperty]        [Column(DbType="bigint(12) unsigned")]        public ulong EmpresaID { get { return this._empresaID; } set { if (this._empresaID == value) return; this._empresaID = value; OnPropertyChanged(PropertyNames.EmpresaID); } }
        /// <summary>
        /// decimal(14,4) allows 10 digits before the point, as Total does.
        /// </summary>
        [JsonProperty]        [Column(DbType="decimal(14,4)")]        public decimal EnvioGasto { get { return this._envioGasto; } set { if (this._envioGasto == value) return; this._envioGasto = value; OnPropertyChanged(PropertyNames.EnvioGasto); } }
        /// <summary>
        /// For DateTime?, two nulls count as equal, so setting null twice notifies once.
        /// </summary>
        [JsonProperty]        [Column(DbType="date")]        public DateTime? Fecha { get { return this._fecha; } set { if (this._fecha == value) return; this._fecha = value; OnPropertyChanged(PropertyNames.Fecha); } }
        /// <summary>
        /// A date column keeps no time of day, so any time part held in memory is not part of what
        /// the column stores.
        /// </summary>
        [JsonProperty]        [Column(DbType="date")]        public DateTime? FechaAlbaran { get { return this._fechaAlbaran; } set { if (this._fechaAlbaran == value) return; this._fechaAlbaran = value; OnPropertyChanged(PropertyNames.FechaAlbaran); } }
        /// <summary>
        /// InsertValueSql makes FreeSql write current_timestamp() on insert in place of the
        /// property value. The property is a non-nullable DateTime whose field starts at
        /// DateTime.MinValue until it is assigned or loaded. DateTime == compares ticks only, so
        /// assigning the same instant with a different Kind returns early and keeps the old Kind.
        /// </summary>
        [JsonProperty]        [Column(DbType="datetime", InsertValueSql = "current_timestamp()")]        public DateTime FechaEntrada { get { return this._fechaEntrada; } set { if (this._fechaEntrada == value) return; this._fechaEntrada = value; OnPropertyChanged(PropertyNames.FechaEntrada); } }
        /// <summary>
        /// datetime, unlike the date columns Fecha and FechaAlbaran, keeps the time of day;
        /// FechaStock is declared the same way.
        /// </summary>
        [JsonProperty]        [Column(DbType="datetime")]        public DateTime? FechaOriginal { get { return this._fechaOriginal; } set { if (this._fechaOriginal == value) return; this._fechaOriginal = value; OnPropertyChanged(PropertyNames.FechaOriginal); } }
        [JsonProperty]        [Column(DbType="datetime")]        public DateTime? FechaStock { get { return this._fechaStock; } set { if (this._fechaStock == value) return; this._fechaStock = value; OnPropertyChanged(PropertyNames.FechaStock); } }
        [JsonProperty]        [Column(DbType="decimal(12,4)")]        public decimal Ganancias { get { return this._ganancias; } set { if (this._ganancias == value) return; this._ganancias = value; OnPropertyChanged(PropertyNames.Ganancias); } }
        [JsonProperty]        [Column(DbType="tinyint(1)")]        public sbyte HayAdjunto { get { return this._hayAdjunto; } set { if (this._hayAdjunto == value) return; this._hayAdjunto = value; OnPropertyChanged(PropertyNames.HayAdjunto); } }
        [JsonProperty]        [Column(DbType="tinyint(1)")]        public sbyte Imprimido { get { return this._imprimido; } set { if (this._imprimido == value) return; this._imprimido = value; OnPropertyChanged(PropertyNames.Imprimido); } }
        [JsonProperty]        [Column(DbType="tinyint(2) unsigned")]        public byte IVASerie { get { return this._ivaSerie; } set { if (this._ivaSerie == value) return; this._ivaSerie = value; OnPropertyChanged(PropertyNames.IVASerie); } }
        /// <summary>
        /// No Column attribute, so uint uses FreeSql's default mapping, as LogID does for ulong.
        /// </summary>
        [JsonProperty]        public uint LineaTotal { get { return this._lineaTotal; } set { if (this._lineaTotal == value) return; this._lineaTotal = value; OnPropertyChanged(PropertyNames.LineaTotal); } }
        [JsonProperty]        public ulong LogID { get { return this._logID; } set { if (this._logID == value) return; this._logID = value; OnPropertyChanged(PropertyNames.LogID); } }
        [JsonProperty]        [Column(DbType="tinyint(1)")]        public sbyte Modificando { get { return this._modificando; } set { if (this._modificando == value) return; this._modificando = value; OnPropertyChanged(PropertyNames.Modificando); } }
        /// <summary>
        /// The only string property here not marked IsNullable=false, and its length limit of 2048
        /// is far above the others, which range from 16 to 64.
        /// </summary>
        [JsonProperty]        [Column(StringLength=2048)]        public string Observacion { get { return this._observacion; } set { if (this._observacion == value) return; this._observacion = value; OnPropertyChanged(PropertyNames.Observacion); } }
        [JsonProperty]        public ushort OperadorID { get { return this._operadorID; } set { if (this._operadorID == value) return; this._operadorID = value; OnPropertyChanged(PropertyNames.OperadorID); } }
        [JsonProperty]        [Column(StringLength=16, IsNullable=false)]        public string OrdenadorNombre { get { return this._ordenadorNombre; } set { if (this._ordenadorNombre == value) return; this._ordenadorNombre = value; OnPropertyChanged(PropertyNames.OrdenadorNombre); } }
        [JsonProperty]        [Column(DbType="decimal(12,4)")]        public decimal PaqueteTotal { get { return this._paqueteTotal; } set { if (this._paqueteTotal == value) return; this._paqueteTotal = value; OnPropertyChanged(PropertyNames.PaqueteTotal); } }
        /// <summary>
        /// Starts at 1 because its backing field is initialized to 1, unlike the other byte
        /// properties, which start at 0.
        /// </summary>
        [JsonProperty]        [Column(DbType="tinyint(2) unsigned")]        public byte PrecioUsado { get { return this._precioUsado; } set { if (this._precioUsado == value) return; this._precioUsado = value; OnPropertyChanged(PropertyNames.PrecioUsado); } }
        /// <summary>
        /// Neither this nor ProgressStatus carries a Column attribute, so both use the default byte
        /// mapping.
        /// </summary>
        [JsonProperty]        public byte ProgressID { get { return this._progressID; } set { if (this._progressID == value) return; this._progressID = value; OnPropertyChanged(PropertyNames.ProgressID); } }
        [JsonProperty]        public byte ProgressStatus { get { return this._progressStatus; } set { if (this._progressStatus == value) return; this._progressStatus = value; OnPropertyChanged(PropertyNames.ProgressStatus); } }
        [JsonProperty]        [Column(DbType="tinyint(2) unsigned")]        public byte ReglaIVA { get { return this._reglaIVA; } set { if (this._reglaIVA == value) return; this._reglaIVA = value; OnPropertyChanged(PropertyNames.ReglaIVA); } }
        /// <summary>
        /// A string column limited to 16 characters with IsNullable=false, unlike the numeric
        /// ushort ID properties.
        /// </summary>
        [JsonProperty]        [Column(StringLength=16, IsNullable=false)]        public string SubTiendaID { get { return this._subTiendaID; } set { if (this._subTiendaID == value) return; this._subTiendaID = value; OnPropertyChanged(PropertyNames.SubTiendaID); } }
        [JsonProperty]        public ushort SucursalID { get { return this._sucursalID; } set { if (this._sucursalID == value) return; this._sucursalID = value; OnPropertyChanged(PropertyNames.SucursalID); } }
        /// <summary>
        /// The setter only stores what the caller passes. No code here fills in this timestamp or
        /// TiempoUltimoEditar automatically.
        /// </summary>
        [JsonProperty]        [Column(DbType="datetime")]        public DateTime? TiempoUltimoActualizar { get { return this._tiempoUltimoActualizar; } set { if (this._tiempoUltimoActualizar == value) return; this._tiempoUltimoActualizar = value; OnPropertyChanged(PropertyNames.TiempoUltimoActualizar); } }
        [JsonProperty]        [Column(DbType="datetime")]        public DateTime? TiempoUltimoEditar { get { return this._tiempoUltimoEditar; } set { if (this._tiempoUltimoEditar == value) return; this._tiempoUltimoEditar = value; OnPropertyChanged(PropertyNames.TiempoUltimoEditar); } }
        /// <summary>
        /// Stored as given. No property in this class computes Total from the discounts, EnvioGasto
        /// or the other totals, so callers must keep them consistent.
        /// </summary>
        [JsonProperty]        [Column(DbType="decimal(14,4)")]        public decimal Total { get { return this._total; } set { if (this._total == value) return; this._total = value; OnPropertyChanged(PropertyNames.Total); } }
        [JsonProperty]        public ushort TransporteModoID { get { return this._transporteModoID; } set { if (this._transporteModoID == value) return; this._transporteModoID = value; OnPropertyChanged(PropertyNames.TransporteModoID); } }
        [JsonProperty]        public ushort TransportistaID { get { return this._transportistaID; } set { if (this._transportistaID == value) return; this._transportistaID = value; OnPropertyChanged(PropertyNames.TransportistaID); } }
        /// <summary>
        /// This class only stores the flag and never reads it; the same holds for UsarFechaStock.
        /// </summary>
        [JsonProperty]        [Column(DbType="tinyint(1)")]        public sbyte UsarClienteReglaIVA { get { return this._usarClienteReglaIVA; } set { if (this._usarClienteReglaIVA == value) return; this._usarClienteReglaIVA = value; OnPropertyChanged(PropertyNames.UsarClienteReglaIVA); } }
        [JsonProperty]        [Column(DbType="tinyint(1)")]        public sbyte UsarFechaStock { get { return this._usarFechaStock; } set { if (this._usarFechaStock == value) return; this._usarFechaStock = value; OnPropertyChanged(PropertyNames.UsarFechaStock); } }
        [JsonProperty]        public ushort VerificadorID { get { return this._verificadorID; } set { if (this._verificadorID == value) return; this._verificadorID = value; OnPropertyChanged(PropertyNames.VerificadorID); } }
        /// <summary>
        /// The last mapped property, using the same decimal(12,4) range as the other totals.
        /// </summary>
        [JsonProperty]        [Column(DbType="decimal(12,4)")]        public decimal VolumenPesoTotal { get { return this._volumenPesoTotal; } set { if (this._volumenPesoTotal == value) return; this._volumenPesoTotal = value; OnPropertyChanged(PropertyNames.VolumenPesoTotal); } }

        /// <summary>
        /// Backing fields are hidden from debugger windows by DebuggerBrowsable(Never), so
        /// inspecting an instance shows only the properties. Writing a field directly skips the
        /// equality check and OnPropertyChanged.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private ulong _documentoNo = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private ushort _agenteID = 0;
        /// <summary>
        /// The initial value 1 is what a new, unsaved instance carries for AlmacenID.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private ushort _almacenID = 1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private sbyte _anulado = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private sbyte _bloqueado = 0;
        /// <summary>
        /// Decimal initializers carry the same number of decimals as their column, for example
        /// 0.0000m for decimal(12,4). The scale persists until a numerically different value is
        /// assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private decimal _cajaTotal = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private decimal _cantidadTotal = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private byte _clienteIVAClase = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private long _clienteLoginID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private byte _clienteReglaIVA = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private decimal _descuento = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private decimal _descuento2 = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private decimal _descuentoDirecto = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private decimal _descuentoExtra = 0.00m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private decimal _descuentoTotal = 0.0000m;
        /// <summary>
        /// String fields start as "" rather than null, so a new instance already has a non-null
        /// value for each IsNullable=false column.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private string _deviceUUID = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private string _documentoAdjuntoSimbolo = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private ulong _documentoDestinoNo = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private string _documentoDestinoTipo = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private string _documentoHash = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private long _documentoIntercambioNo = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private ulong _documentoNoEnServidor = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private ulong _documentoNoOriginal = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private ulong _documentoOrigenNo = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private string _documentoOrigenTipo = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private sbyte _emailMandado = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private ulong _empresaID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private decimal _envioGasto = 0.0000m;
        /// <summary>
        /// Nullable date fields start as null, and the first non-null assignment raises a
        /// notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private DateTime? _fecha;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private DateTime? _fechaAlbaran;
        /// <summary>
        /// The only non-nullable DateTime field, left at DateTime.MinValue by default.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private DateTime _fechaEntrada;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private DateTime? _fechaOriginal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private DateTime? _fechaStock;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private decimal _ganancias = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private sbyte _hayAdjunto = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private sbyte _imprimido = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private byte _ivaSerie = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private uint _lineaTotal = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private ulong _logID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private sbyte _modificando = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private string _observacion = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private ushort _operadorID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private string _ordenadorNombre = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private decimal _paqueteTotal = 0.0000m;
        /// <summary>
        /// The initial value 1 here is what PrecioUsado returns on a new instance.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private byte _precioUsado = 1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private byte _progressID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private byte _progressStatus = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private byte _reglaIVA = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private string _subTiendaID = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private ushort _sucursalID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private DateTime? _tiempoUltimoActualizar;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private DateTime? _tiempoUltimoEditar;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private decimal _total = 0.0000m;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private ushort _transporteModoID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private ushort _transportistaID = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private sbyte _usarClienteReglaIVA = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private sbyte _usarFechaStock = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private ushort _verificadorID = 0;
        /// <summary>
        /// The closing braces on this line end both the class and the namespace.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]        private decimal _volumenPesoTotal = 0.0000m;    }}
