/*
 * Maps one row of the inventario table, keyed by an unsigned DocumentoNo, to an object for FreeSql
 * and Newtonsoft.Json. It holds totals in fixed-point decimal columns, nullable date and time
 * stamps, small-integer IDs and sbyte flags. Every setter compares the new value with its backing
 * field, returns early on equality, and only otherwise stores it and calls OnPropertyChanged with
 * the matching PropertyNames constant. New instances start from the field initializers, so
 * AlmacenID and PrecioUsado begin at 1 while the other numbers begin at zero.
 */
using System;
using System.Diagnostics;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using Newtonsoft.Json;
using FreeSql.DataAnnotations;

namespace DalroBex {
	/// <summary>
	/// The DisableSyncStructure flag stops FreeSql from building or changing the table from this
	/// class, so the Column attributes only describe the existing schema. Under
	/// MemberSerialization.OptIn, only members marked JsonProperty reach JSON.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn), Table(Name = "inventario", DisableSyncStructure = true)]
	public class Inventario : DataTableBase {

		/// <summary>
		/// These DateTime fields have no initializer, so the nullable ones start as null and
		/// _fechaEntrada starts at DateTime.MinValue.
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
		/// Primary key stored as an unsigned 64-bit number, so it cannot hold negative values.
		/// </summary>
		[JsonProperty, Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
		public ulong DocumentoNo {
			get => _documentoNo;
			set {
				if (_documentoNo == value) return;
				_documentoNo = value;
				OnPropertyChanged(PropertyNames.DocumentoNo);
			}
		}
		[JsonProperty]
		public ushort AlmacenID {
			get => _almacenID;
			set {
				if (_almacenID == value) return;
				_almacenID = value;
				OnPropertyChanged(PropertyNames.AlmacenID);
			}
		}
		[JsonProperty]
		public ushort ArticuloClaseID {
			get => _articuloClaseID;
			set {
				if (_articuloClaseID == value) return;
				_articuloClaseID = value;
				OnPropertyChanged(PropertyNames.ArticuloClaseID);
			}
		}
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte Bloqueado {
			get => _bloqueado;
			set {
				if (_bloqueado == value) return;
				_bloqueado = value;
				OnPropertyChanged(PropertyNames.Bloqueado);
			}
		}
		/// <summary>
		/// With decimal(12,4), the column keeps 4 decimal places and at most 8 digits before the
		/// point, so 12345678.1234 fits but 123456789 does not.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal CajaTotal {
			get => _cajaTotal;
			set {
				if (_cajaTotal == value) return;
				_cajaTotal = value;
				OnPropertyChanged(PropertyNames.CajaTotal);
			}
		}
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal CantidadTotal {
			get => _cantidadTotal;
			set {
				if (_cantidadTotal == value) return;
				_cantidadTotal = value;
				OnPropertyChanged(PropertyNames.CantidadTotal);
			}
		}
		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string DocumentoAdjuntoSimbolo {
			get => _documentoAdjuntoSimbolo;
			set {
				if (string.Equals(_documentoAdjuntoSimbolo, value, StringComparison.Ordinal)) return;
				_documentoAdjuntoSimbolo = value;
				OnPropertyChanged(PropertyNames.DocumentoAdjuntoSimbolo);
			}
		}
		/// <summary>
		/// Unlike the other document numbers, this one is signed (long over a signed bigint), so it
		/// can carry negative values.
		/// </summary>
		[JsonProperty, Column(DbType = "bigint(18)")]
		public long DocumentoIntercambioNo {
			get => _documentoIntercambioNo;
			set {
				if (_documentoIntercambioNo == value) return;
				_documentoIntercambioNo = value;
				OnPropertyChanged(PropertyNames.DocumentoIntercambioNo);
			}
		}
		[JsonProperty, Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoEnServidor {
			get => _documentoNoEnServidor;
			set {
				if (_documentoNoEnServidor == value) return;
				_documentoNoEnServidor = value;
				OnPropertyChanged(PropertyNames.DocumentoNoEnServidor);
			}
		}
		[JsonProperty, Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoOriginal {
			get => _documentoNoOriginal;
			set {
				if (_documentoNoOriginal == value) return;
				_documentoNoOriginal = value;
				OnPropertyChanged(PropertyNames.DocumentoNoOriginal);
			}
		}
		/// <summary>
		/// decimal(14,4) leaves 10 digits before the point, two more than the decimal(12,4) totals,
		/// so 1234567890.5 fits here but not there.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(14,4)")]
		public decimal EnvioGasto {
			get => _envioGasto;
			set {
				if (_envioGasto == value) return;
				_envioGasto = value;
				OnPropertyChanged(PropertyNames.EnvioGasto);
			}
		}
		/// <summary>
		/// The date column has no time part, while FechaOriginal and the Tiempo columns use
		/// datetime.
		/// </summary>
		[JsonProperty, Column(DbType = "date")]
		public DateTime? Fecha {
			get => _fecha;
			set {
				// Lifted nullable equality treats two nulls as equal, so clearing an already-null
				// date raises no notification, while null against any date counts as a change.
				if (_fecha == value) return;
				_fecha = value;
				OnPropertyChanged(PropertyNames.Fecha);
			}
		}
		/// <summary>
		/// InsertValueSql makes FreeSql write the database's current_timestamp() on insert, so the
		/// entry time comes from the database clock rather than from this property's value.
		/// </summary>
		[JsonProperty, Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
		public DateTime FechaEntrada {
			get => _fechaEntrada;
			set {
				if (_fechaEntrada == value) return;
				_fechaEntrada = value;
				OnPropertyChanged(PropertyNames.FechaEntrada);
			}
		}
		[JsonProperty, Column(DbType = "datetime")]
		public DateTime? FechaOriginal {
			get => _fechaOriginal;
			set {
				if (_fechaOriginal == value) return;
				_fechaOriginal = value;
				OnPropertyChanged(PropertyNames.FechaOriginal);
			}
		}
		[JsonProperty]
		public uint LineaTotal {
			get => _lineaTotal;
			set {
				if (_lineaTotal == value) return;
				_lineaTotal = value;
				OnPropertyChanged(PropertyNames.LineaTotal);
			}
		}
		/// <summary>
		/// Like Bloqueado, this flag is an sbyte over tinyint(1), so any value other than 0 or 1 is
		/// kept as given.
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte Modificando {
			get => _modificando;
			set {
				if (_modificando == value) return;
				_modificando = value;
				OnPropertyChanged(PropertyNames.Modificando);
			}
		}
		/// <summary>
		/// This is one of the two string columns here without IsNullable = false, which is why its
		/// field starts as null.
		/// </summary>
		[JsonProperty, Column(StringLength = 2048)]
		public string Observacion {
			get => _observacion;
			set {
				if (string.Equals(_observacion, value, StringComparison.Ordinal)) return;
				_observacion = value;
				OnPropertyChanged(PropertyNames.Observacion);
			}
		}
		[JsonProperty]
		public ushort OperadorID {
			get => _operadorID;
			set {
				if (_operadorID == value) return;
				_operadorID = value;
				OnPropertyChanged(PropertyNames.OperadorID);
			}
		}
		/// <summary>
		/// The length of 16 matches SubTiendaID. The mapping only declares that limit and does not
		/// truncate longer strings itself.
		/// </summary>
		[JsonProperty, Column(StringLength = 16, IsNullable = false)]
		public string OrdenadorNombre {
			get => _ordenadorNombre;
			set {
				if (string.Equals(_ordenadorNombre, value, StringComparison.Ordinal)) return;
				_ordenadorNombre = value;
				OnPropertyChanged(PropertyNames.OrdenadorNombre);
			}
		}
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal PaqueteTotal {
			get => _paqueteTotal;
			set {
				if (_paqueteTotal == value) return;
				_paqueteTotal = value;
				OnPropertyChanged(PropertyNames.PaqueteTotal);
			}
		}
		/// <summary>
		/// PrecioUsado is a byte over an unsigned tinyint, so it ranges from 0 to 255. Its field
		/// starts at 1, not 0.
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(2) unsigned")]
		public byte PrecioUsado {
			get => _precioUsado;
			set {
				if (_precioUsado == value) return;
				_precioUsado = value;
				OnPropertyChanged(PropertyNames.PrecioUsado);
			}
		}
		[JsonProperty, Column(StringLength = 16, IsNullable = false)]
		public string SubTiendaID {
			get => _subTiendaID;
			set {
				if (string.Equals(_subTiendaID, value, StringComparison.Ordinal)) return;
				_subTiendaID = value;
				OnPropertyChanged(PropertyNames.SubTiendaID);
			}
		}
		/// <summary>
		/// Both Tiempo columns are nullable datetime. Setting the same instant again raises
		/// nothing, but any change in ticks does.
		/// </summary>
		[JsonProperty, Column(DbType = "datetime")]
		public DateTime? TiempoUltimoActualizar {
			get => _tiempoUltimoActualizar;
			set {
				if (_tiempoUltimoActualizar == value) return;
				_tiempoUltimoActualizar = value;
				OnPropertyChanged(PropertyNames.TiempoUltimoActualizar);
			}
		}
		[JsonProperty, Column(DbType = "datetime")]
		public DateTime? TiempoUltimoEditar {
			get => _tiempoUltimoEditar;
			set {
				if (_tiempoUltimoEditar == value) return;
				_tiempoUltimoEditar = value;
				OnPropertyChanged(PropertyNames.TiempoUltimoEditar);
			}
		}
		[JsonProperty, Column(DbType = "decimal(14,4)")]
		public decimal Total {
			get => _total;
			set {
				if (_total == value) return;
				_total = value;
				OnPropertyChanged(PropertyNames.Total);
			}
		}
		/// <summary>
		/// The ID properties without a Column attribute take FreeSql's default column mapping for
		/// ushort, giving a range of 0 to 65535.
		/// </summary>
		[JsonProperty]
		public ushort TransporteModoID {
			get => _transporteModoID;
			set {
				if (_transporteModoID == value) return;
				_transporteModoID = value;
				OnPropertyChanged(PropertyNames.TransporteModoID);
			}
		}
		[JsonProperty]
		public ushort TransportistaID {
			get => _transportistaID;
			set {
				if (_transportistaID == value) return;
				_transportistaID = value;
				OnPropertyChanged(PropertyNames.TransportistaID);
			}
		}
		[JsonProperty]
		public ushort VerificadorID {
			get => _verificadorID;
			set {
				if (_verificadorID == value) return;
				_verificadorID = value;
				OnPropertyChanged(PropertyNames.VerificadorID);
			}
		}
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal VolumenPesoTotal {
			get => _volumenPesoTotal;
			set {
				if (_volumenPesoTotal == value) return;
				_volumenPesoTotal = value;
				OnPropertyChanged(PropertyNames.VolumenPesoTotal);
			}
		}

		/// <summary>
		/// Zero is the default key value until a document number is assigned.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _documentoNo = 0UL;
		/// <summary>
		/// AlmacenID starts at 1 rather than 0, so a new record that never sets it already carries
		/// the value 1.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _almacenID = 1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _articuloClaseID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _bloqueado = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _cajaTotal = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _cantidadTotal = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _documentoAdjuntoSimbolo = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _documentoIntercambioNo = 0L;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _documentoNoEnServidor = 0UL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _documentoNoOriginal = 0UL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _envioGasto = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private uint _lineaTotal = 0U;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _modificando = 0;
		/// <summary>
		/// A null start, paired with a column not marked IsNullable = false, lets a record be saved
		/// with no observation text.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _observacion = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _operadorID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ordenadorNombre = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _paqueteTotal = 0.0000M;
		/// <summary>
		/// PrecioUsado starts at 1, the second non-zero default in this class besides AlmacenID.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _precioUsado = 1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _subTiendaID = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _total = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _transporteModoID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _transportistaID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _verificadorID = 0;
		/// <summary>
		/// The initializers with four decimal places match the scale of the decimal(12,4) and
		/// decimal(14,4) columns. 0.0000M still compares equal to 0M in the setters.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _volumenPesoTotal = 0.0000M;
	}
}
