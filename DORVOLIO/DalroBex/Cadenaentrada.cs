/*
 * Maps one row of the cadenaentrada table to an object that FreeSql can read and write and that
 * Json.NET can serialize. It also reports each real change to a value. Every public property is
 * both a column and a JSON member. Its setter compares the new value with the private backing
 * field and returns early when they match; otherwise it stores the value and calls
 * OnPropertyChanged with a name taken from DORVOLIO.API.ci. The backing fields at the end of the
 * class hold the starting values of a new object, set by field initializers without going through
 * the setters.
 */
using System;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;
using DORVOLIO.Models.Dto;

namespace DalroBex
{
	/// <summary>
	/// Under OptIn, Json.NET reads and writes only members marked JsonProperty, which here are all
	/// the public properties. The private backing fields have no such mark and stay out of the
	/// JSON. Deserializing goes through the setters, so each incoming value that differs from the
	/// default raises a change event. DisableSyncStructure keeps FreeSql from creating or altering
	/// the table from this class, so editing a column attribute below does not change the database
	/// and must be kept in agreement with it.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "cadenaentrada", DisableSyncStructure = true)]
	public class Cadenaentrada: DORVOLIO.Models.Dto.DataTableBase
	{
#pragma warning disable CS1591
		/// <summary>
		/// DocumentoNo is the primary key, so FreeSql uses it to pick the row in updates and
		/// deletes. Its setter shows the pattern every property follows: assigning 5 over 5 returns
		/// before anything changes and raises no event, while assigning 6 over 5 stores 6 and then
		/// raises the change.
		/// </summary>
		[JsonProperty][Column(IsPrimary = true, DbType="bigint(18) unsigned")]
		public ulong DocumentoNo { get => this._documentoNo; set { if (this._documentoNo==value) return; this._documentoNo = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoNo);}}
		/// <summary>
		/// Properties with no Column attribute, such as AgenteID, are mapped by FreeSql from their
		/// C# type and name alone. A ushort holds 0 to 65535.
		/// </summary>
		[JsonProperty]
		public ushort AgenteID { get => this._agenteID; set { if (this._agenteID==value) return; this._agenteID = value; OnPropertyChanged(DORVOLIO.API.ci.AgenteID);}}
		/// <summary>
		/// AlmacenID starts at 1, not 0, because its backing field is initialised to 1, so a new
		/// record refers to 1 until it is changed.
		/// </summary>
		[JsonProperty]
		public ushort AlmacenID { get => this._almacenID; set { if (this._almacenID==value) return; this._almacenID = value; OnPropertyChanged(DORVOLIO.API.ci.AlmacenID);}}
		/// <summary>
		/// The flag properties use sbyte over a tinyint(1) column rather than bool, so they compare
		/// and store plain numbers. The setter accepts any value from -128 to 127, and nothing in
		/// this class limits a flag to 0 and 1.
		/// </summary>
		[JsonProperty][Column(DbType="tinyint(1)")]
		public sbyte Anulado { get => this._anulado; set { if (this._anulado==value) return; this._anulado = value; OnPropertyChanged(DORVOLIO.API.ci.Anulado);}}
		[JsonProperty][Column(DbType="tinyint(1)")]
		public sbyte Bloqueado { get => this._bloqueado; set { if (this._bloqueado==value) return; this._bloqueado = value; OnPropertyChanged(DORVOLIO.API.ci.Bloqueado);}}
		/// <summary>
		/// Both CadenaTienda IDs are unsigned 64-bit values. In MySQL-style types, the (12) in
		/// bigint(12) is a display width and does not narrow the stored range.
		/// </summary>
		[JsonProperty][Column(DbType="bigint(12) unsigned")]
		public ulong CadenaTiendaEntradaID { get => this._cadenaTiendaEntradaID; set { if (this._cadenaTiendaEntradaID==value) return; this._cadenaTiendaEntradaID = value; OnPropertyChanged(DORVOLIO.API.ci.CadenaTiendaEntradaID);}}
		[JsonProperty][Column(DbType="bigint(12) unsigned")]
		public ulong CadenaTiendaSalidaID { get => this._cadenaTiendaSalidaID; set { if (this._cadenaTiendaSalidaID==value) return; this._cadenaTiendaSalidaID = value; OnPropertyChanged(DORVOLIO.API.ci.CadenaTiendaSalidaID);}}
		/// <summary>
		/// Decimal setters compare with decimal.Equals, which ignores scale. For example, 2.5M and
		/// 2.5000M count as equal, so setting 2.5000 over 2.5 leaves 2.5 in place and raises no
		/// event. decimal(12,4) allows 8 digits before the point and 4 after, so 99999999.9999 is
		/// the largest value.
		/// </summary>
		[JsonProperty][Column(DbType="decimal(12,4)")]
		public decimal CajaTotal { get => this._cajaTotal; set { if (decimal.Equals(this._cajaTotal,value)) return; this._cajaTotal = value; OnPropertyChanged(DORVOLIO.API.ci.CajaTotal);}}
		/// <summary>
		/// The column keeps four decimal places, so a value such as 1.23456 set here cannot be held
		/// exactly by the table.
		/// </summary>
		[JsonProperty][Column(DbType="decimal(12,4)")]
		public decimal CantidadTotal { get => this._cantidadTotal; set { if (decimal.Equals(this._cantidadTotal,value)) return; this._cantidadTotal = value; OnPropertyChanged(DORVOLIO.API.ci.CantidadTotal);}}
		[JsonProperty][Column(DbType="tinyint(1)")]
		public sbyte Cargado { get => this._cargado; set { if (this._cargado==value) return; this._cargado = value; OnPropertyChanged(DORVOLIO.API.ci.Cargado);}}
		[JsonProperty][Column(DbType="tinyint(1)")]
		public sbyte Descargado { get => this._descargado; set { if (this._descargado==value) return; this._descargado = value; OnPropertyChanged(DORVOLIO.API.ci.Descargado);}}
		/// <summary>
		/// Descuento, Descuento2 and DescuentoExtra are decimal(5,2): three digits before the point
		/// and two after, so 999.99 is the largest value each column can hold.
		/// </summary>
		[JsonProperty][Column(DbType="decimal(5,2)")]
		public decimal Descuento { get => this._descuento; set { if (decimal.Equals(this._descuento,value)) return; this._descuento = value; OnPropertyChanged(DORVOLIO.API.ci.Descuento);}}
		[JsonProperty][Column(DbType="decimal(5,2)")]
		public decimal Descuento2 { get => this._descuento2; set { if (decimal.Equals(this._descuento2,value)) return; this._descuento2 = value; OnPropertyChanged(DORVOLIO.API.ci.Descuento2);}}
		/// <summary>
		/// DescuentoDirecto and DescuentoTotal are decimal(10,4), reaching 999999.9999, which is
		/// wider than the three decimal(5,2) discount columns.
		/// </summary>
		[JsonProperty][Column(DbType="decimal(10,4)")]
		public decimal DescuentoDirecto { get => this._descuentoDirecto; set { if (decimal.Equals(this._descuentoDirecto,value)) return; this._descuentoDirecto = value; OnPropertyChanged(DORVOLIO.API.ci.DescuentoDirecto);}}
		[JsonProperty][Column(DbType="decimal(5,2)")]
		public decimal DescuentoExtra { get => this._descuentoExtra; set { if (decimal.Equals(this._descuentoExtra,value)) return; this._descuentoExtra = value; OnPropertyChanged(DORVOLIO.API.ci.DescuentoExtra);}}
		[JsonProperty][Column(DbType="decimal(10,4)")]
		public decimal DescuentoTotal { get => this._descuentoTotal; set { if (decimal.Equals(this._descuentoTotal,value)) return; this._descuentoTotal = value; OnPropertyChanged(DORVOLIO.API.ci.DescuentoTotal);}}
		/// <summary>
		/// String setters use ordinal comparison, so the check is exact and case-sensitive: setting
		/// "abc" over "ABC" raises an event. Null and the empty string differ, so setting null over
		/// the starting "" also raises one.
		/// </summary>
		[JsonProperty][Column(StringLength=64, IsNullable = false)]
		public string DeviceUUID { get => this._deviceUUID; set { if (string.Equals(this._deviceUUID,value, StringComparison.Ordinal)) return; this._deviceUUID = value; OnPropertyChanged(DORVOLIO.API.ci.DeviceUUID);}}
		/// <summary>
		/// IsNullable = false makes the column NOT NULL. The backing field starts as "", so a new
		/// record already has a non-null value for it.
		/// </summary>
		[JsonProperty][Column(StringLength=60, IsNullable = false)]
		public string DocumentoAdjuntoSimbolo { get => this._documentoAdjuntoSimbolo; set { if (string.Equals(this._documentoAdjuntoSimbolo,value, StringComparison.Ordinal)) return; this._documentoAdjuntoSimbolo = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoAdjuntoSimbolo);}}
		[JsonProperty][Column(DbType="bigint(18) unsigned")]
		public ulong DocumentoDestinoNo { get => this._documentoDestinoNo; set { if (this._documentoDestinoNo==value) return; this._documentoDestinoNo = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoDestinoNo);}}
		/// <summary>
		/// DocumentoHash is a NOT NULL string with no length given here, and it starts as "".
		/// </summary>
		[JsonProperty][Column(IsNullable = false)]
		public string DocumentoHash { get => this._documentoHash; set { if (string.Equals(this._documentoHash,value, StringComparison.Ordinal)) return; this._documentoHash = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoHash);}}
		/// <summary>
		/// DocumentoIntercambioNo is the only signed long among the document numbers and matches a
		/// signed bigint(18) column, so unlike its neighbours it can hold negative values.
		/// </summary>
		[JsonProperty][Column(DbType="bigint(18)")]
		public long DocumentoIntercambioNo { get => this._documentoIntercambioNo; set { if (this._documentoIntercambioNo==value) return; this._documentoIntercambioNo = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoIntercambioNo);}}
		/// <summary>
		/// DocumentoNoEnServidor and DocumentoNoOriginal are separate unsigned numbers from
		/// DocumentoNo. Each starts at 0 and changes only through its own setter.
		/// </summary>
		[JsonProperty][Column(DbType="bigint(18) unsigned")]
		public ulong DocumentoNoEnServidor { get => this._documentoNoEnServidor; set { if (this._documentoNoEnServidor==value) return; this._documentoNoEnServidor = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoNoEnServidor);}}
		[JsonProperty][Column(DbType="bigint(18) unsigned")]
		public ulong DocumentoNoOriginal { get => this._documentoNoOriginal; set { if (this._documentoNoOriginal==value) return; this._documentoNoOriginal = value; OnPropertyChanged(DORVOLIO.API.ci.DocumentoNoOriginal);}}
		[JsonProperty][Column(DbType="tinyint(1)")]
		public sbyte EmailMandado { get => this._emailMandado; set { if (this._emailMandado==value) return; this._emailMandado = value; OnPropertyChanged(DORVOLIO.API.ci.EmailMandado);}}
		/// <summary>
		/// decimal(14,4) reaches 9999999999.9999, the widest money range in this class, shared with
		/// Total.
		/// </summary>
		[JsonProperty][Column(DbType="decimal(14,4)")]
		public decimal EnvioGasto { get => this._envioGasto; set { if (decimal.Equals(this._envioGasto,value)) return; this._envioGasto = value; OnPropertyChanged(DORVOLIO.API.ci.EnvioGasto);}}
		/// <summary>
		/// Nullable.Equals treats two nulls as equal, so setting null over null raises no event.
		/// </summary>
		[JsonProperty][Column(DbType="date")]
		public DateTime? Fecha { get => this._fecha; set { if (Nullable.Equals(this._fecha,value)) return; this._fecha = value; OnPropertyChanged(DORVOLIO.API.ci.Fecha);}}
		/// <summary>
		/// InsertValueSql makes FreeSql write current_timestamp() on insert instead of the property
		/// value, so the database clock sets this column for new rows. DateTime.Equals compares
		/// ticks only, so two values with equal ticks but a different Kind count as equal and raise
		/// no event.
		/// </summary>
		[JsonProperty][Column(DbType="datetime", InsertValueSql="current_timestamp()")]
		public DateTime FechaEntrada { get => this._fechaEntrada; set { if (DateTime.Equals(this._fechaEntrada,value)) return; this._fechaEntrada = value; OnPropertyChanged(DORVOLIO.API.ci.FechaEntrada);}}
		/// <summary>
		/// Fecha maps to a date column and keeps only the day, while FechaOriginal maps to datetime
		/// and keeps the time of day as well.
		/// </summary>
		[JsonProperty][Column(DbType="datetime")]
		public DateTime? FechaOriginal { get => this._fechaOriginal; set { if (Nullable.Equals(this._fechaOriginal,value)) return; this._fechaOriginal = value; OnPropertyChanged(DORVOLIO.API.ci.FechaOriginal);}}
		[JsonProperty][Column(DbType="decimal(12,4)")]
		public decimal Ganancias { get => this._ganancias; set { if (decimal.Equals(this._ganancias,value)) return; this._ganancias = value; OnPropertyChanged(DORVOLIO.API.ci.Ganancias);}}
		[JsonProperty][Column(DbType="tinyint(1)")]
		public sbyte HayAdjunto { get => this._hayAdjunto; set { if (this._hayAdjunto==value) return; this._hayAdjunto = value; OnPropertyChanged(DORVOLIO.API.ci.HayAdjunto);}}
		[JsonProperty][Column(DbType="tinyint(1)")]
		public sbyte Imprimido { get => this._imprimido; set { if (this._imprimido==value) return; this._imprimido = value; OnPropertyChanged(DORVOLIO.API.ci.Imprimido);}}
		/// <summary>
		/// IVASerie, PrecioUsado and ReglaIVA are bytes over tinyint(2) unsigned columns, so each
		/// holds 0 to 255.
		/// </summary>
		[JsonProperty][Column(DbType="tinyint(2) unsigned")]
		public byte IVASerie { get => this._ivaSerie; set { if (this._ivaSerie==value) return; this._ivaSerie = value; OnPropertyChanged(DORVOLIO.API.ci.IVASerie);}}
		/// <summary>
		/// LineaTotal is an unsigned 32-bit count mapped by its type alone, with a range of 0 to
		/// 4294967295.
		/// </summary>
		[JsonProperty]
		public uint LineaTotal { get => this._lineaTotal; set { if (this._lineaTotal==value) return; this._lineaTotal = value; OnPropertyChanged(DORVOLIO.API.ci.LineaTotal);}}
		[JsonProperty]
		public ulong LogID { get => this._logID; set { if (this._logID==value) return; this._logID = value; OnPropertyChanged(DORVOLIO.API.ci.LogID);}}
		[JsonProperty][Column(DbType="tinyint(1)")]
		public sbyte Modificando { get => this._modificando; set { if (this._modificando==value) return; this._modificando = value; OnPropertyChanged(DORVOLIO.API.ci.Modificando);}}
		/// <summary>
		/// Observacion is the only string column not marked IsNullable = false. It is also the only
		/// string that starts as null. Ordinal equality treats null over null as equal, so clearing
		/// it twice raises a single event.
		/// </summary>
		[JsonProperty][Column(StringLength=2048)]
		public string Observacion { get => this._observacion; set { if (string.Equals(this._observacion,value, StringComparison.Ordinal)) return; this._observacion = value; OnPropertyChanged(DORVOLIO.API.ci.Observacion);}}
		[JsonProperty]
		public ushort OperadorID { get => this._operadorID; set { if (this._operadorID==value) return; this._operadorID = value; OnPropertyChanged(DORVOLIO.API.ci.OperadorID);}}
		/// <summary>
		/// OrdenadorNombre and SubTiendaID are limited to 16 characters by their columns, and both
		/// start as "".
		/// </summary>
		[JsonProperty][Column(StringLength=16, IsNullable = false)]
		public string OrdenadorNombre { get => this._ordenadorNombre; set { if (string.Equals(this._ordenadorNombre,value, StringComparison.Ordinal)) return; this._ordenadorNombre = value; OnPropertyChanged(DORVOLIO.API.ci.OrdenadorNombre);}}
		[JsonProperty][Column(DbType="decimal(12,4)")]
		public decimal PaqueteTotal { get => this._paqueteTotal; set { if (decimal.Equals(this._paqueteTotal,value)) return; this._paqueteTotal = value; OnPropertyChanged(DORVOLIO.API.ci.PaqueteTotal);}}
		/// <summary>
		/// PrecioUsado, like AlmacenID, starts at 1 rather than 0.
		/// </summary>
		[JsonProperty][Column(DbType="tinyint(2) unsigned")]
		public byte PrecioUsado { get => this._precioUsado; set { if (this._precioUsado==value) return; this._precioUsado = value; OnPropertyChanged(DORVOLIO.API.ci.PrecioUsado);}}
		/// <summary>
		/// ProgressID and ProgressStatus carry no Column attribute, so FreeSql maps them from the
		/// byte type, giving a range of 0 to 255.
		/// </summary>
		[JsonProperty]
		public byte ProgressID { get => this._progressID; set { if (this._progressID==value) return; this._progressID = value; OnPropertyChanged(DORVOLIO.API.ci.ProgressID);}}
		[JsonProperty]
		public byte ProgressStatus { get => this._progressStatus; set { if (this._progressStatus==value) return; this._progressStatus = value; OnPropertyChanged(DORVOLIO.API.ci.ProgressStatus);}}
		[JsonProperty][Column(DbType="tinyint(2) unsigned")]
		public byte ReglaIVA { get => this._reglaIVA; set { if (this._reglaIVA==value) return; this._reglaIVA = value; OnPropertyChanged(DORVOLIO.API.ci.ReglaIVA);}}
		[JsonProperty][Column(StringLength=16, IsNullable = false)]
		public string SubTiendaID { get => this._subTiendaID; set { if (string.Equals(this._subTiendaID,value, StringComparison.Ordinal)) return; this._subTiendaID = value; OnPropertyChanged(DORVOLIO.API.ci.SubTiendaID);}}
		/// <summary>
		/// Both edit timestamps stay null in a new record until set.
		/// </summary>
		[JsonProperty][Column(DbType="datetime")]
		public DateTime? TiempoUltimoActualizar { get => this._tiempoUltimoActualizar; set { if (Nullable.Equals(this._tiempoUltimoActualizar,value)) return; this._tiempoUltimoActualizar = value; OnPropertyChanged(DORVOLIO.API.ci.TiempoUltimoActualizar);}}
		/// <summary>
		/// Nullable.Equals lets a null be replaced by a time and then set back to null, and each of
		/// those steps raises an event. Setting an equal non-null time raises none.
		/// </summary>
		[JsonProperty][Column(DbType="datetime")]
		public DateTime? TiempoUltimoEditar { get => this._tiempoUltimoEditar; set { if (Nullable.Equals(this._tiempoUltimoEditar,value)) return; this._tiempoUltimoEditar = value; OnPropertyChanged(DORVOLIO.API.ci.TiempoUltimoEditar);}}
		/// <summary>
		/// Total shares the decimal(14,4) range of EnvioGasto.
		/// </summary>
		[JsonProperty][Column(DbType="decimal(14,4)")]
		public decimal Total { get => this._total; set { if (decimal.Equals(this._total,value)) return; this._total = value; OnPropertyChanged(DORVOLIO.API.ci.Total);}}
		/// <summary>
		/// The transport and verifier IDs are ushort values that start at 0.
		/// </summary>
		[JsonProperty]
		public ushort TransporteModoID { get => this._transporteModoID; set { if (this._transporteModoID==value) return; this._transporteModoID = value; OnPropertyChanged(DORVOLIO.API.ci.TransporteModoID);}}
		[JsonProperty]
		public ushort TransportistaID { get => this._transportistaID; set { if (this._transportistaID==value) return; this._transportistaID = value; OnPropertyChanged(DORVOLIO.API.ci.TransportistaID);}}
		[JsonProperty]
		public ushort VerificadorID { get => this._verificadorID; set { if (this._verificadorID==value) return; this._verificadorID = value; OnPropertyChanged(DORVOLIO.API.ci.VerificadorID);}}
		/// <summary>
		/// VolumenPesoTotal keeps four decimal places like the other totals, up to 99999999.9999.
		/// </summary>
		[JsonProperty][Column(DbType="decimal(12,4)")]
		public decimal VolumenPesoTotal { get => this._volumenPesoTotal; set { if (decimal.Equals(this._volumenPesoTotal,value)) return; this._volumenPesoTotal = value; OnPropertyChanged(DORVOLIO.API.ci.VolumenPesoTotal);}}
#pragma warning restore CS1591
		/// <summary>
		/// Backing fields are hidden from the debugger so each value appears once, under its
		/// property. Their initializers set a new object's defaults directly, so no change event is
		/// raised for them.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong _documentoNo = (ulong)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort _agenteID = (ushort)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort _almacenID = (ushort)1;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte _anulado = (sbyte)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte _bloqueado = (sbyte)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong _cadenaTiendaEntradaID = (ulong)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong _cadenaTiendaSalidaID = (ulong)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _cajaTotal = 0.0000M;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _cantidadTotal = 0.0000M;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte _cargado = (sbyte)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte _descargado = (sbyte)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _descuento = 0.00M;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _descuento2 = 0.00M;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _descuentoDirecto = 0.0000M;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _descuentoExtra = 0.00M;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _descuentoTotal = 0.0000M;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _deviceUUID = "";
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _documentoAdjuntoSimbolo = "";
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong _documentoDestinoNo = (ulong)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _documentoHash = "";
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private long _documentoIntercambioNo = (long)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong _documentoNoEnServidor = (ulong)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong _documentoNoOriginal = (ulong)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte _emailMandado = (sbyte)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _envioGasto = 0.0000M;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime? _fecha;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime _fechaEntrada;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime? _fechaOriginal;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _ganancias = 0.0000M;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte _hayAdjunto = (sbyte)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte _imprimido = (sbyte)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte _ivaSerie = (byte)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private uint _lineaTotal = (uint)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ulong _logID = (ulong)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private sbyte _modificando = (sbyte)0;
		/// <summary>
		/// A new record starts with a null reference in Observacion, so an unset remark is
		/// stored as SQL null and reads as empty.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _observacion = null;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort _operadorID = (ushort)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _ordenadorNombre = "";
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _paqueteTotal = 0.0000M;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte _precioUsado = (byte)1;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte _progressID = (byte)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte _progressStatus = (byte)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte _reglaIVA = (byte)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _subTiendaID = "";
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime? _tiempoUltimoActualizar;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private DateTime? _tiempoUltimoEditar;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _total = 0.0000M;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort _transporteModoID = (ushort)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort _transportistaID = (ushort)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort _verificadorID = (ushort)0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _volumenPesoTotal = 0.0000M;
	}
}
