/*
 * Holds one row of the stocksalida table as an object that FreeSql can read and write and
 * Newtonsoft.Json can serialize. Every column is a private backing field, hidden from the
 * debugger, behind a public property. Each setter ignores a value equal to the current one;
 * otherwise it stores the value and passes the column's name from the nested ci constants to the
 * inherited OnPropertyChanged. Column attributes give the database type, length and nullability
 * where the CLR type alone is not enough. Several fields start with defaults such as 1 or an empty
 * string, so a new instance holds no null in a non-nullable string column. No member reads
 * another, so properties can be set in any order.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics;

namespace DalroBex {
	/// <summary>
	/// Maps to the "stocksalida" table; DisableSyncStructure keeps FreeSql from creating or
	/// altering that table, so the column attributes here must match the live schema by hand. OptIn
	/// means only members marked JsonProperty are serialized.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn), Table(Name="stocksalida", DisableSyncStructure = true)]
	public class Stocksalida : DataTableBase {
		/// <summary>
		/// Each constant's value is the exact name of the property it belongs to, so the strings
		/// passed to OnPropertyChanged match the property names. If a constant's value drifts from
		/// its property name, notifications name a member that does not exist, and the compiler
		/// will not catch that.
		/// </summary>
		public class ci
		{
			public const string AgenteID = "AgenteID";
			public const string AlmacenID = "AlmacenID";
			public const string Anulado = "Anulado";
			public const string Bloqueado = "Bloqueado";
			public const string CajaTotal = "CajaTotal";
			public const string CantidadTotal = "CantidadTotal";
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
			public const string FechaEntrada = "FechaEntrada";
			public const string FechaOriginal = "FechaOriginal";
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
			public const string VerificadorID = "VerificadorID";
			public const string VolumenPesoTotal = "VolumenPesoTotal";
		}

		/// <summary>
		/// _DocumentoNo starts at 0, so every new instance carries key 0 until one is assigned, and
		/// two unsaved instances share the same key. DebuggerBrowsable Never on this and every
		/// other backing field hides the field in the debugger, so only the property is shown.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _DocumentoNo;

		/// <summary>
		/// The single-column primary key; keep it unique, since saves and lookups identify the row
		/// by it alone.
		/// </summary>
		[JsonProperty, Column(IsPrimary = true, DbType="bigint(18) unsigned")]
		public ulong DocumentoNo { get => _DocumentoNo;
			// Every setter follows this pattern: an equal value returns early, so no change is
			// reported and a record is not marked dirty by reassigning the same value. Add new
			// properties the same way so notification stays consistent.
			set {
				if (_DocumentoNo == value) return;
				// The field is written before the notification, so any handler that reads
				// DocumentoNo during OnPropertyChanged already sees the new value. Every setter
				// keeps this order.
				_DocumentoNo = value;
				// Notifies with the key from ci rather than a string literal, so renaming the
				// property means updating ci as well.
				OnPropertyChanged(ci.DocumentoNo);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _AgenteID;

		/// <summary>
		/// AgenteID and the other properties without a Column attribute take their database type
		/// from FreeSql's default mapping for the CLR type. Because serialization is opt-in, a new
		/// property also needs JsonProperty, or it will be stored in the table but left out of the
		/// JSON.
		/// </summary>
		[JsonProperty]
		public ushort AgenteID { get => _AgenteID;
			set {
				if (_AgenteID == value) return;
				_AgenteID = value;
				OnPropertyChanged(ci.AgenteID);
			}
		}

		/// <summary>
		/// AlmacenID defaults to 1, not 0. On a fresh instance, assigning 1 hits the early return
		/// and raises no notification, while assigning 0 does.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _AlmacenID = 1;

		[JsonProperty]
		public ushort AlmacenID { get => _AlmacenID;
			set {
				if (_AlmacenID == value) return;
				_AlmacenID = value;
				OnPropertyChanged(ci.AlmacenID);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _Anulado;

		/// <summary>
		/// tinyint(1) stored in an sbyte; the code treats it as a small integer, so any value from
		/// -128 to 127 is accepted and nothing limits it to 0 or 1.
		/// </summary>
		[JsonProperty, Column(DbType="tinyint(1)")]
		public sbyte Anulado { get => _Anulado;
			set {
				if (_Anulado == value) return;
				_Anulado = value;
				OnPropertyChanged(ci.Anulado);
			}
		}

		/// <summary>
		/// Newtonsoft.Json writes sbyte as a number, so this flag and the other tinyint(1) flags
		/// appear in JSON as numbers such as 0 or 1, not as true or false.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _Bloqueado;

		[JsonProperty, Column(DbType="tinyint(1)")]
		public sbyte Bloqueado { get => _Bloqueado;
			set {
				if (_Bloqueado == value) return;
				_Bloqueado = value;
				OnPropertyChanged(ci.Bloqueado);
			}
		}

		/// <summary>
		/// decimal(12,4) keeps four decimal places and up to eight integer digits, so it holds at
		/// most 99999999.9999 of either sign. A value such as 1.23456 has more decimals than the
		/// column stores.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _CajaTotal = 0.0000m;

		[JsonProperty, Column(DbType="decimal(12,4)")]
		public decimal CajaTotal { get => _CajaTotal;
			set {
				// decimal == compares numeric value, not scale. Setting 5.00m while 5.0000m is
				// held therefore returns early, and the held scale stays unchanged.
				if (_CajaTotal == value) return;
				_CajaTotal = value;
				OnPropertyChanged(ci.CajaTotal);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _CantidadTotal = 0.0000m;

		[JsonProperty, Column(DbType="decimal(12,4)")]
		public decimal CantidadTotal { get => _CantidadTotal;
			set {
				if (_CantidadTotal == value) return;
				_CantidadTotal = value;
				OnPropertyChanged(ci.CantidadTotal);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Descuento = 0.00m;

		/// <summary>
		/// decimal(5,2) holds at most 999.99 with two decimals, e.g. 12.5 is stored as 12.50;
		/// values beyond that range are refused or truncated by the database.
		/// </summary>
		[JsonProperty, Column(DbType="decimal(5,2)")]
		public decimal Descuento { get => _Descuento;
			set {
				if (_Descuento == value) return;
				_Descuento = value;
				OnPropertyChanged(ci.Descuento);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Descuento2 = 0.00m;

		/// <summary>
		/// Descuento2 and DescuentoExtra use the same decimal(5,2) type as Descuento, with the same
		/// 999.99 ceiling, and start at 0.00.
		/// </summary>
		[JsonProperty, Column(DbType="decimal(5,2)")]
		public decimal Descuento2 { get => _Descuento2;
			set {
				if (_Descuento2 == value) return;
				_Descuento2 = value;
				OnPropertyChanged(ci.Descuento2);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _DescuentoDirecto = 0.0000m;

		/// <summary>
		/// decimal(10,4) allows up to 999999.9999, a wider range than the decimal(5,2) discount
		/// fields.
		/// </summary>
		[JsonProperty, Column(DbType="decimal(10,4)")]
		public decimal DescuentoDirecto { get => _DescuentoDirecto;
			set {
				if (_DescuentoDirecto == value) return;
				_DescuentoDirecto = value;
				OnPropertyChanged(ci.DescuentoDirecto);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _DescuentoExtra = 0.00m;

		[JsonProperty, Column(DbType="decimal(5,2)")]
		public decimal DescuentoExtra { get => _DescuentoExtra;
			set {
				if (_DescuentoExtra == value) return;
				_DescuentoExtra = value;
				OnPropertyChanged(ci.DescuentoExtra);
			}
		}

		/// <summary>
		/// DescuentoTotal holds at most 999999.9999, far less than Total's 9999999999.9999. A
		/// discount total above that limit does not fit even when Total does.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _DescuentoTotal = 0.0000m;

		[JsonProperty, Column(DbType="decimal(10,4)")]
		public decimal DescuentoTotal { get => _DescuentoTotal;
			set {
				if (_DescuentoTotal == value) return;
				_DescuentoTotal = value;
				OnPropertyChanged(ci.DescuentoTotal);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DeviceUUID = "";

		/// <summary>
		/// Non-nullable with a 64-character limit, which is why the field starts as an empty
		/// string; assigning null here breaks the insert.
		/// </summary>
		[JsonProperty, Column(StringLength=64, IsNullable=false)]
		public string DeviceUUID { get => _DeviceUUID;
			set {
				// String == is ordinal and case-sensitive. Replacing "abc" with "ABC" notifies,
				// and so does replacing "" with null, because null and the empty string are not
				// equal.
				if (_DeviceUUID == value) return;
				_DeviceUUID = value;
				OnPropertyChanged(ci.DeviceUUID);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DocumentoAdjuntoSimbolo = "";

		[JsonProperty, Column(StringLength=60, IsNullable=false)]
		public string DocumentoAdjuntoSimbolo { get => _DocumentoAdjuntoSimbolo;
			set {
				if (_DocumentoAdjuntoSimbolo == value) return;
				_DocumentoAdjuntoSimbolo = value;
				OnPropertyChanged(ci.DocumentoAdjuntoSimbolo);
			}
		}

		/// <summary>
		/// DocumentoDestinoNo, like DocumentoOrigenNo, DocumentoNoOriginal and
		/// DocumentoNoEnServidor, uses the same unsigned bigint type as the primary key, so any
		/// DocumentoNo value fits in it. The field starts at 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _DocumentoDestinoNo;

		[JsonProperty, Column(DbType="bigint(18) unsigned")]
		public ulong DocumentoDestinoNo { get => _DocumentoDestinoNo;
			set {
				if (_DocumentoDestinoNo == value) return;
				_DocumentoDestinoNo = value;
				OnPropertyChanged(ci.DocumentoDestinoNo);
			}
		}

		/// <summary>
		/// Non-nullable with at most 40 characters; DocumentoOrigenTipo has the same limit.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DocumentoDestinoTipo = "";

		[JsonProperty, Column(StringLength=40, IsNullable=false)]
		public string DocumentoDestinoTipo { get => _DocumentoDestinoTipo;
			set {
				if (_DocumentoDestinoTipo == value) return;
				_DocumentoDestinoTipo = value;
				OnPropertyChanged(ci.DocumentoDestinoTipo);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DocumentoHash = "";

		/// <summary>
		/// Non-nullable but with no StringLength, so FreeSql uses its default text length for this
		/// column.
		/// </summary>
		[JsonProperty, Column(IsNullable=false)]
		public string DocumentoHash { get => _DocumentoHash;
			set {
				if (_DocumentoHash == value) return;
				_DocumentoHash = value;
				OnPropertyChanged(ci.DocumentoHash);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _DocumentoIntercambioNo;

		/// <summary>
		/// Signed, unlike the other document numbers, so negative values are allowed here.
		/// </summary>
		[JsonProperty, Column(DbType="bigint(18)")]
		public long DocumentoIntercambioNo { get => _DocumentoIntercambioNo;
			set {
				if (_DocumentoIntercambioNo == value) return;
				_DocumentoIntercambioNo = value;
				OnPropertyChanged(ci.DocumentoIntercambioNo);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _DocumentoNoEnServidor;

		[JsonProperty, Column(DbType="bigint(18) unsigned")]
		public ulong DocumentoNoEnServidor { get => _DocumentoNoEnServidor;
			set {
				if (_DocumentoNoEnServidor == value) return;
				_DocumentoNoEnServidor = value;
				OnPropertyChanged(ci.DocumentoNoEnServidor);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _DocumentoNoOriginal;

		[JsonProperty, Column(DbType="bigint(18) unsigned")]
		public ulong DocumentoNoOriginal { get => _DocumentoNoOriginal;
			set {
				if (_DocumentoNoOriginal == value) return;
				_DocumentoNoOriginal = value;
				OnPropertyChanged(ci.DocumentoNoOriginal);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _DocumentoOrigenNo;

		[JsonProperty, Column(DbType="bigint(18) unsigned")]
		public ulong DocumentoOrigenNo { get => _DocumentoOrigenNo;
			set {
				if (_DocumentoOrigenNo == value) return;
				_DocumentoOrigenNo = value;
				OnPropertyChanged(ci.DocumentoOrigenNo);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DocumentoOrigenTipo = "";

		[JsonProperty, Column(StringLength=40, IsNullable=false)]
		public string DocumentoOrigenTipo { get => _DocumentoOrigenTipo;
			set {
				if (_DocumentoOrigenTipo == value) return;
				_DocumentoOrigenTipo = value;
				OnPropertyChanged(ci.DocumentoOrigenTipo);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _EmailMandado;

		[JsonProperty, Column(DbType="tinyint(1)")]
		public sbyte EmailMandado { get => _EmailMandado;
			set {
				if (_EmailMandado == value) return;
				_EmailMandado = value;
				OnPropertyChanged(ci.EmailMandado);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _EmpresaID;

		/// <summary>
		/// bigint(12) only sets the display width; the stored range is still the full unsigned
		/// 64-bit range of ulong.
		/// </summary>
		[JsonProperty, Column(DbType="bigint(12) unsigned")]
		public ulong EmpresaID { get => _EmpresaID;
			set {
				if (_EmpresaID == value) return;
				_EmpresaID = value;
				OnPropertyChanged(ci.EmpresaID);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _EnvioGasto = 0.0000m;

		/// <summary>
		/// decimal(14,4) matches Total, allowing up to 9999999999.9999.
		/// </summary>
		[JsonProperty, Column(DbType="decimal(14,4)")]
		public decimal EnvioGasto { get => _EnvioGasto;
			set {
				if (_EnvioGasto == value) return;
				_EnvioGasto = value;
				OnPropertyChanged(ci.EnvioGasto);
			}
		}

		/// <summary>
		/// Fecha is nullable and mapped to a date column, so null is a valid value and the column
		/// does not keep the time of day on the DateTime. FechaOriginal, further down, uses
		/// datetime and keeps the time.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _Fecha;

		[JsonProperty, Column(DbType="date")]
		public DateTime? Fecha { get => _Fecha;
			set {
				// Equality on DateTime? is true for two nulls and otherwise compares ticks only,
				// ignoring Kind. A UTC value and a local value with the same ticks count as equal
				// and raise no notification.
				if (_Fecha == value) return;
				_Fecha = value;
				OnPropertyChanged(ci.Fecha);
			}
		}

		/// <summary>
		/// Unlike the other dates, this one is not nullable, so it holds DateTime.MinValue until it
		/// is assigned or loaded.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _FechaEntrada;

		/// <summary>
		/// On insert FreeSql sends current_timestamp() instead of this property's value, so the
		/// database clock sets the entry time and whatever the object held before the insert is
		/// ignored.
		/// </summary>
		[JsonProperty, Column(DbType="datetime", InsertValueSql="current_timestamp()")]
		public DateTime FechaEntrada { get => _FechaEntrada;
			set {
				if (_FechaEntrada == value) return;
				_FechaEntrada = value;
				OnPropertyChanged(ci.FechaEntrada);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _FechaOriginal;

		[JsonProperty, Column(DbType="datetime")]
		public DateTime? FechaOriginal { get => _FechaOriginal;
			set {
				if (_FechaOriginal == value) return;
				_FechaOriginal = value;
				OnPropertyChanged(ci.FechaOriginal);
			}
		}

		/// <summary>
		/// Ganancias is a signed decimal(12,4), so it can hold negative amounts down to
		/// -99999999.9999.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Ganancias = 0.0000m;

		[JsonProperty, Column(DbType="decimal(12,4)")]
		public decimal Ganancias { get => _Ganancias;
			set {
				if (_Ganancias == value) return;
				_Ganancias = value;
				OnPropertyChanged(ci.Ganancias);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _HayAdjunto;

		[JsonProperty, Column(DbType="tinyint(1)")]
		public sbyte HayAdjunto { get => _HayAdjunto;
			set {
				if (_HayAdjunto == value) return;
				_HayAdjunto = value;
				OnPropertyChanged(ci.HayAdjunto);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _Imprimido;

		[JsonProperty, Column(DbType="tinyint(1)")]
		public sbyte Imprimido { get => _Imprimido;
			set {
				if (_Imprimido == value) return;
				_Imprimido = value;
				OnPropertyChanged(ci.Imprimido);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _IVASerie;

		/// <summary>
		/// tinyint(2) unsigned; the 2 is only a display width, so the stored range is still 0 to
		/// 255.
		/// </summary>
		[JsonProperty, Column(DbType="tinyint(2) unsigned")]
		public byte IVASerie { get => _IVASerie;
			set {
				if (_IVASerie == value) return;
				_IVASerie = value;
				OnPropertyChanged(ci.IVASerie);
			}
		}

		/// <summary>
		/// LineaTotal is a uint with FreeSql's default column mapping, so in the object it ranges
		/// from 0 to 4294967295 and starts at 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private uint _LineaTotal;

		[JsonProperty]
		public uint LineaTotal { get => _LineaTotal;
			set {
				if (_LineaTotal == value) return;
				_LineaTotal = value;
				OnPropertyChanged(ci.LineaTotal);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _LogID;

		[JsonProperty]
		public ulong LogID { get => _LogID;
			set {
				if (_LogID == value) return;
				_LogID = value;
				OnPropertyChanged(ci.LogID);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _Modificando;

		[JsonProperty, Column(DbType="tinyint(1)")]
		public sbyte Modificando { get => _Modificando;
			set {
				if (_Modificando == value) return;
				_Modificando = value;
				OnPropertyChanged(ci.Modificando);
			}
		}

		/// <summary>
		/// Observacion is the only string field that starts as null, and its Column sets no
		/// IsNullable=false, so null is accepted here. Text is limited to 2048 characters.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Observacion = null;

		[JsonProperty, Column(StringLength=2048)]
		public string Observacion { get => _Observacion;
			set {
				if (_Observacion == value) return;
				_Observacion = value;
				OnPropertyChanged(ci.Observacion);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _OperadorID;

		[JsonProperty]
		public ushort OperadorID { get => _OperadorID;
			set {
				if (_OperadorID == value) return;
				_OperadorID = value;
				OnPropertyChanged(ci.OperadorID);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _OrdenadorNombre = "";

		/// <summary>
		/// Limited to 16 characters and non-nullable; longer names are refused or truncated by the
		/// database.
		/// </summary>
		[JsonProperty, Column(StringLength=16, IsNullable=false)]
		public string OrdenadorNombre { get => _OrdenadorNombre;
			set {
				if (_OrdenadorNombre == value) return;
				_OrdenadorNombre = value;
				OnPropertyChanged(ci.OrdenadorNombre);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _PaqueteTotal = 0.0000m;

		[JsonProperty, Column(DbType="decimal(12,4)")]
		public decimal PaqueteTotal { get => _PaqueteTotal;
			set {
				if (_PaqueteTotal == value) return;
				_PaqueteTotal = value;
				OnPropertyChanged(ci.PaqueteTotal);
			}
		}

		/// <summary>
		/// PrecioUsado also defaults to 1 and has the same 0 to 255 byte range as IVASerie. On a
		/// new instance, assigning 1 raises no notification.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _PrecioUsado = 1;

		[JsonProperty, Column(DbType="tinyint(2) unsigned")]
		public byte PrecioUsado { get => _PrecioUsado;
			set {
				if (_PrecioUsado == value) return;
				_PrecioUsado = value;
				OnPropertyChanged(ci.PrecioUsado);
			}
		}

		/// <summary>
		/// ProgressID and ProgressStatus are bytes with the default mapping, so each holds 0 to 255
		/// and starts at 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _ProgressID;

		[JsonProperty]
		public byte ProgressID { get => _ProgressID;
			set {
				if (_ProgressID == value) return;
				_ProgressID = value;
				OnPropertyChanged(ci.ProgressID);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _ProgressStatus;

		[JsonProperty]
		public byte ProgressStatus { get => _ProgressStatus;
			set {
				if (_ProgressStatus == value) return;
				_ProgressStatus = value;
				OnPropertyChanged(ci.ProgressStatus);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _ReglaIVA;

		[JsonProperty, Column(DbType="tinyint(2) unsigned")]
		public byte ReglaIVA { get => _ReglaIVA;
			set {
				if (_ReglaIVA == value) return;
				_ReglaIVA = value;
				OnPropertyChanged(ci.ReglaIVA);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _SubTiendaID = "";

		/// <summary>
		/// Stored as a string of at most 16 characters, not as a number like the other IDs, so
		/// leading zeros and letters are kept.
		/// </summary>
		[JsonProperty, Column(StringLength=16, IsNullable=false)]
		public string SubTiendaID { get => _SubTiendaID;
			set {
				if (_SubTiendaID == value) return;
				_SubTiendaID = value;
				OnPropertyChanged(ci.SubTiendaID);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _SucursalID;

		[JsonProperty]
		public ushort SucursalID { get => _SucursalID;
			set {
				if (_SucursalID == value) return;
				_SucursalID = value;
				OnPropertyChanged(ci.SucursalID);
			}
		}

		/// <summary>
		/// TiempoUltimoActualizar and TiempoUltimoEditar are nullable datetime columns with no
		/// InsertValueSql. Unlike FechaEntrada, their values come from the object, including null,
		/// rather than from the database clock.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _TiempoUltimoActualizar;

		[JsonProperty, Column(DbType="datetime")]
		public DateTime? TiempoUltimoActualizar { get => _TiempoUltimoActualizar;
			set {
				if (_TiempoUltimoActualizar == value) return;
				_TiempoUltimoActualizar = value;
				OnPropertyChanged(ci.TiempoUltimoActualizar);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _TiempoUltimoEditar;

		[JsonProperty, Column(DbType="datetime")]
		public DateTime? TiempoUltimoEditar { get => _TiempoUltimoEditar;
			set {
				if (_TiempoUltimoEditar == value) return;
				_TiempoUltimoEditar = value;
				OnPropertyChanged(ci.TiempoUltimoEditar);
			}
		}

		/// <summary>
		/// Total is decimal(14,4), while CajaTotal, CantidadTotal and PaqueteTotal are
		/// decimal(12,4). Total's ceiling of 9999999999.9999 is therefore roughly a hundred times
		/// theirs of 99999999.9999.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Total = 0.0000m;

		[JsonProperty, Column(DbType="decimal(14,4)")]
		public decimal Total { get => _Total;
			set {
				if (_Total == value) return;
				_Total = value;
				OnPropertyChanged(ci.Total);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _TransporteModoID;

		[JsonProperty]
		public ushort TransporteModoID { get => _TransporteModoID;
			set {
				if (_TransporteModoID == value) return;
				_TransporteModoID = value;
				OnPropertyChanged(ci.TransporteModoID);
			}
		}

		/// <summary>
		/// The ushort ID properties each hold 0 to 65535 and start at 0, except AlmacenID, which
		/// starts at 1.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _TransportistaID;

		[JsonProperty]
		public ushort TransportistaID { get => _TransportistaID;
			set {
				if (_TransportistaID == value) return;
				_TransportistaID = value;
				OnPropertyChanged(ci.TransportistaID);
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _VerificadorID;

		[JsonProperty]
		public ushort VerificadorID { get => _VerificadorID;
			set {
				if (_VerificadorID == value) return;
				_VerificadorID = value;
				OnPropertyChanged(ci.VerificadorID);
			}
		}

		/// <summary>
		/// VolumenPesoTotal is decimal(12,4) like the other quantity totals, so values above
		/// 99999999.9999 do not fit. A property added after this one needs a matching constant in
		/// ci and the same guarded setter.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _VolumenPesoTotal = 0.0000m;

		[JsonProperty, Column(DbType="decimal(12,4)")]
		public decimal VolumenPesoTotal { get => _VolumenPesoTotal;
			set {
				if (_VolumenPesoTotal == value) return;
				_VolumenPesoTotal = value;
				OnPropertyChanged(ci.VolumenPesoTotal);
			}
		}
	}
}
