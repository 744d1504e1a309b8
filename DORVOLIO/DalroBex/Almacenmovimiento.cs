/*
 * Maps one row of the almacenmovimiento table to a change-notifying object that FreeSql reads and
 * writes and Json.NET serializes. Each public property wraps a private backing field holding its
 * default, and every setter follows the same path: compare the incoming value with the stored one,
 * return early if they are equal, otherwise store it and call the inherited OnPropertyChanged with
 * the matching name constant from the nested ci class. The Column attributes fix database types,
 * lengths and nullability, while the JsonProperty markers choose what goes into JSON.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using FreeSql.DataAnnotations;
using System.Runtime.CompilerServices;
using DORVOLIO.API;

namespace DalroBex {
	/// <summary>
	/// With opt-in serialization only members carrying JsonProperty reach JSON, so the private
	/// backing fields and the ci constants stay out. DisableSyncStructure keeps FreeSql's
	/// code-first sync from creating or altering this table from the class.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn), Table(Name = "almacenmovimiento", DisableSyncStructure = true)]
	public class Almacenmovimiento : DORVOLIO.Models.Dto.DataTableBase {
		/// <summary>
		/// Holds each property's name as a constant equal to that name, and the setters pass it to
		/// OnPropertyChanged. Renaming a property without updating its constant would raise
		/// notifications under the old name.
		/// </summary>
		public class ci
		{
			public const string AlmacenDestinoID = "AlmacenDestinoID";
			public const string AlmacenOrigenID = "AlmacenOrigenID";
			public const string Bloqueado = "Bloqueado";
			public const string CajaTotal = "CajaTotal";
			public const string CantidadTotal = "CantidadTotal";
			public const string DocumentoAdjuntoSimbolo = "DocumentoAdjuntoSimbolo";
			public const string DocumentoIntercambioNo = "DocumentoIntercambioNo";
			public const string DocumentoNo = "DocumentoNo";
			public const string DocumentoNoEnServidor = "DocumentoNoEnServidor";
			public const string DocumentoNoOriginal = "DocumentoNoOriginal";
			public const string EnvioGasto = "EnvioGasto";
			public const string Fecha = "Fecha";
			public const string FechaEntrada = "FechaEntrada";
			public const string FechaOriginal = "FechaOriginal";
			public const string LineaTotal = "LineaTotal";
			public const string Modificando = "Modificando";
			public const string Observacion = "Observacion";
			public const string OperadorID = "OperadorID";
			public const string OrdenadorNombre = "OrdenadorNombre";
			public const string PaqueteTotal = "PaqueteTotal";
			public const string PrecioUsado = "PrecioUsado";
			public const string SubTiendaID = "SubTiendaID";
			public const string TiempoUltimoActualizar = "TiempoUltimoActualizar";
			public const string TiempoUltimoEditar = "TiempoUltimoEditar";
			public const string Total = "Total";
			public const string TransporteModoID = "TransporteModoID";
			public const string TransportistaID = "TransportistaID";
			public const string VerificadorID = "VerificadorID";
			public const string VolumenPesoTotal = "VolumenPesoTotal";
		}
		/// <summary>
		/// The primary key is stored as an unsigned 64-bit column and exposed as ulong. A new
		/// instance carries 0 until it is set.
		/// </summary>
		[JsonProperty, Column(IsPrimary = true, DbType = "bigint(18) unsigned")]
		public ulong DocumentoNo {
			get { return this._DocumentoNo; }
			set {
				// The early return means that assigning the value already held raises no
				// notification; setting 5 twice in a row notifies only once.
				if(this._DocumentoNo==value) return;
				this._DocumentoNo = value;
				OnPropertyChanged(ci.DocumentoNo);
			}
		}
		private ulong _DocumentoNo = 0UL;
		/// <summary>
		/// Defaults to 1, as does AlmacenOrigenID, so a new instance carries 1 rather than 0 in
		/// both.
		/// </summary>
		[JsonProperty, Column(DbType = "smallint(5)")]
		public short AlmacenDestinoID {
			get { return this._AlmacenDestinoID; }
			set {
				if(this._AlmacenDestinoID==value) return;
				this._AlmacenDestinoID = value;
				OnPropertyChanged(ci.AlmacenDestinoID);
			}
		}
		private short _AlmacenDestinoID = 1;
		[JsonProperty, Column(DbType = "smallint(5)")]
		public short AlmacenOrigenID {
			get { return this._AlmacenOrigenID; }
			set {
				if(this._AlmacenOrigenID==value) return;
				this._AlmacenOrigenID = value;
				OnPropertyChanged(ci.AlmacenOrigenID);
			}
		}
		private short _AlmacenOrigenID = 1;
		/// <summary>
		/// The tinyint(1) column is exposed as sbyte, so any value from -128 to 127 can be set, not
		/// only 0 and 1; Modificando follows the same pattern.
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte Bloqueado {
			get { return this._Bloqueado; }
			set {
				if(this._Bloqueado==value) return;
				this._Bloqueado = value;
				OnPropertyChanged(ci.Bloqueado);
			}
		}
		private sbyte _Bloqueado = 0;
		/// <summary>
		/// decimal(12,4) keeps four fractional and eight integer digits, so the largest storable
		/// magnitude is 99999999.9999; CantidadTotal, PaqueteTotal and VolumenPesoTotal share this
		/// type.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal CajaTotal {
			get { return this._CajaTotal; }
			set {
				if(this._CajaTotal==value) return;
				this._CajaTotal = value;
				OnPropertyChanged(ci.CajaTotal);
			}
		}
		private decimal _CajaTotal = 0.0000M;
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal CantidadTotal {
			get { return this._CantidadTotal; }
			set {
				if(this._CantidadTotal==value) return;
				this._CantidadTotal = value;
				OnPropertyChanged(ci.CantidadTotal);
			}
		}
		private decimal _CantidadTotal = 0.0000M;
		/// <summary>
		/// Declared non-nullable in the database, and the field starts as an empty string, not
		/// null; OrdenadorNombre and SubTiendaID follow the same rule with a 16-character limit.
		/// </summary>
		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string DocumentoAdjuntoSimbolo {
			get { return this._DocumentoAdjuntoSimbolo; }
			set {
				// Ordinal comparison is case-sensitive and tells null from empty, so changing
				// "abc" to "ABC", or "" to null, stores the new value and notifies.
				if(string.Equals(this._DocumentoAdjuntoSimbolo, value, StringComparison.Ordinal)) return;
				this._DocumentoAdjuntoSimbolo = value;
				OnPropertyChanged(ci.DocumentoAdjuntoSimbolo);
			}
		}
		private string _DocumentoAdjuntoSimbolo = "";
		[JsonProperty, Column(DbType = "bigint(18)")]
		public long DocumentoIntercambioNo {
			get { return this._DocumentoIntercambioNo; }
			set {
				if(this._DocumentoIntercambioNo==value) return;
				this._DocumentoIntercambioNo = value;
				OnPropertyChanged(ci.DocumentoIntercambioNo);
			}
		}
		private long _DocumentoIntercambioNo = 0L;
		[JsonProperty, Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoEnServidor {
			get { return this._DocumentoNoEnServidor; }
			set {
				if(this._DocumentoNoEnServidor==value) return;
				this._DocumentoNoEnServidor = value;
				OnPropertyChanged(ci.DocumentoNoEnServidor);
			}
		}
		private ulong _DocumentoNoEnServidor = 0UL;
		[JsonProperty, Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoOriginal {
			get { return this._DocumentoNoOriginal; }
			set {
				if(this._DocumentoNoOriginal==value) return;
				this._DocumentoNoOriginal = value;
				OnPropertyChanged(ci.DocumentoNoOriginal);
			}
		}
		private ulong _DocumentoNoOriginal = 0UL;
		/// <summary>
		/// decimal(14,4) allows ten integer digits, up to 9999999999.9999, two more than the
		/// decimal(12,4) columns; Total uses the same type.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(14,4)")]
		public decimal EnvioGasto {
			get { return this._EnvioGasto; }
			set {
				if(this._EnvioGasto==value) return;
				this._EnvioGasto = value;
				OnPropertyChanged(ci.EnvioGasto);
			}
		}
		private decimal _EnvioGasto = 0.0000M;
		/// <summary>
		/// A date column has no time part, so the database does not keep any time of day set here;
		/// null is allowed.
		/// </summary>
		[JsonProperty, Column(DbType = "date")]
		public DateTime? Fecha {
			get { return this._Fecha; }
			set {
				// object.Equals treats two nulls as equal and compares non-null values as DateTime
				// values, so clearing an already null Fecha raises nothing.
				if(object.Equals(this._Fecha, value)) return;
				this._Fecha = value;
				OnPropertyChanged(ci.Fecha);
			}
		}
		private DateTime? _Fecha;
		/// <summary>
		/// On insert FreeSql writes current_timestamp() instead of this property's value, so the
		/// stored time comes from the database clock. Until a row is read back, the field holds
		/// DateTime's default.
		/// </summary>
		[JsonProperty, Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
		public DateTime FechaEntrada {
			get { return this._FechaEntrada; }
			set {
				if(object.Equals(this._FechaEntrada, value)) return;
				this._FechaEntrada = value;
				OnPropertyChanged(ci.FechaEntrada);
			}
		}
		private DateTime _FechaEntrada;
		[JsonProperty, Column(DbType = "datetime")]
		public DateTime? FechaOriginal {
			get { return this._FechaOriginal; }
			set {
				if(object.Equals(this._FechaOriginal, value)) return;
				this._FechaOriginal = value;
				OnPropertyChanged(ci.FechaOriginal);
			}
		}
		private DateTime? _FechaOriginal;
		/// <summary>
		/// With no Column attribute, FreeSql maps this property by its name and CLR type;
		/// OperadorID, TransporteModoID, TransportistaID and VerificadorID are likewise
		/// unattributed.
		/// </summary>
		[JsonProperty]
		public uint LineaTotal {
			get { return this._LineaTotal; }
			set {
				if(this._LineaTotal==value) return;
				this._LineaTotal = value;
				OnPropertyChanged(ci.LineaTotal);
			}
		}
		private uint _LineaTotal = 0U;
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte Modificando {
			get { return this._Modificando; }
			set {
				if(this._Modificando==value) return;
				this._Modificando = value;
				OnPropertyChanged(ci.Modificando);
			}
		}
		private sbyte _Modificando = 0;
		/// <summary>
		/// Unlike the other strings, this one is nullable and defaults to null, with room for 2048
		/// characters.
		/// </summary>
		[JsonProperty, Column(StringLength = 2048)]
		public string Observacion {
			get { return this._Observacion; }
			set {
				if(string.Equals(this._Observacion, value, StringComparison.Ordinal)) return;
				this._Observacion = value;
				OnPropertyChanged(ci.Observacion);
			}
		}
		private string _Observacion = null;
		[JsonProperty]
		public ushort OperadorID {
			get { return this._OperadorID; }
			set {
				if(this._OperadorID==value) return;
				this._OperadorID = value;
				OnPropertyChanged(ci.OperadorID);
			}
		}
		private ushort _OperadorID = 0;
		[JsonProperty, Column(StringLength = 16, IsNullable = false)]
		public string OrdenadorNombre {
			get { return this._OrdenadorNombre; }
			set {
				if(string.Equals(this._OrdenadorNombre, value, StringComparison.Ordinal)) return;
				this._OrdenadorNombre = value;
				OnPropertyChanged(ci.OrdenadorNombre);
			}
		}
		private string _OrdenadorNombre = "";
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal PaqueteTotal {
			get { return this._PaqueteTotal; }
			set {
				if(this._PaqueteTotal==value) return;
				this._PaqueteTotal = value;
				OnPropertyChanged(ci.PaqueteTotal);
			}
		}
		private decimal _PaqueteTotal = 0.0000M;
		/// <summary>
		/// Stored as an unsigned tinyint and exposed as byte (0 to 255), defaulting to 1.
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(2) unsigned")]
		public byte PrecioUsado {
			get { return this._PrecioUsado; }
			set {
				if(this._PrecioUsado==value) return;
				this._PrecioUsado = value;
				OnPropertyChanged(ci.PrecioUsado);
			}
		}
		private byte _PrecioUsado = 1;
		[JsonProperty, Column(StringLength = 16, IsNullable = false)]
		public string SubTiendaID {
			get { return this._SubTiendaID; }
			set {
				if(string.Equals(this._SubTiendaID, value, StringComparison.Ordinal)) return;
				this._SubTiendaID = value;
				OnPropertyChanged(ci.SubTiendaID);
			}
		}
		private string _SubTiendaID = "";
		/// <summary>
		/// This and TiempoUltimoEditar are nullable datetime columns that keep the time of day,
		/// unlike Fecha, and both start as null.
		/// </summary>
		[JsonProperty, Column(DbType = "datetime")]
		public DateTime? TiempoUltimoActualizar {
			get { return this._TiempoUltimoActualizar; }
			set {
				if(object.Equals(this._TiempoUltimoActualizar, value)) return;
				this._TiempoUltimoActualizar = value;
				OnPropertyChanged(ci.TiempoUltimoActualizar);
			}
		}
		private DateTime? _TiempoUltimoActualizar;
		[JsonProperty, Column(DbType = "datetime")]
		public DateTime? TiempoUltimoEditar {
			get { return this._TiempoUltimoEditar; }
			set {
				if(object.Equals(this._TiempoUltimoEditar, value)) return;
				this._TiempoUltimoEditar = value;
				OnPropertyChanged(ci.TiempoUltimoEditar);
			}
		}
		private DateTime? _TiempoUltimoEditar;
		[JsonProperty, Column(DbType = "decimal(14,4)")]
		public decimal Total {
			get { return this._Total; }
			set {
				if(this._Total==value) return;
				this._Total = value;
				OnPropertyChanged(ci.Total);
			}
		}
		private decimal _Total = 0.0000M;
		[JsonProperty]
		public ushort TransporteModoID {
			get { return this._TransporteModoID; }
			set {
				if(this._TransporteModoID==value) return;
				this._TransporteModoID = value;
				OnPropertyChanged(ci.TransporteModoID);
			}
		}
		private ushort _TransporteModoID = 0;
		[JsonProperty]
		public ushort TransportistaID {
			get { return this._TransportistaID; }
			set {
				if(this._TransportistaID==value) return;
				this._TransportistaID = value;
				OnPropertyChanged(ci.TransportistaID);
			}
		}
		private ushort _TransportistaID = 0;
		[JsonProperty]
		public ushort VerificadorID {
			get { return this._VerificadorID; }
			set {
				if(this._VerificadorID==value) return;
				this._VerificadorID = value;
				OnPropertyChanged(ci.VerificadorID);
			}
		}
		private ushort _VerificadorID = 0;
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal VolumenPesoTotal {
			get { return this._VolumenPesoTotal; }
			set {
				if(this._VolumenPesoTotal==value) return;
				this._VolumenPesoTotal = value;
				OnPropertyChanged(ci.VolumenPesoTotal);
			}
		}
		private decimal _VolumenPesoTotal = 0.0000M;
	}
}
