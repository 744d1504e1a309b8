/*
 * Maps one row of the pedidoproveedor table to an object that raises change notifications and
 * serializes to JSON on an opt-in basis. Every public property wraps a private field: the getter
 * returns the field, and the setter compares the new value with the stored one, writes it, then
 * calls the inherited OnPropertyChanged with the matching name constant from the nested
 * DORVOLIORes class. Column attributes give FreeSql each column's database type, length,
 * nullability, key and insert default, and properties without one are mapped from their C# type.
 * The private fields are the only state, and nothing here validates values or requires calls in a
 * set order.
 */
using System;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Models.Dto;
using DORVOLIO.API;

namespace DalroBex
{

	/// <summary>
	/// Each property setter returns early when the new value equals the stored one, so
	/// OnPropertyChanged fires only on a real change; assigning the same value again raises
	/// nothing. Only members marked [JsonProperty] take part in JSON because of
	/// MemberSerialization.OptIn. DisableSyncStructure keeps FreeSql from creating or altering the
	/// table to match this class.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "pedidoproveedor", DisableSyncStructure = true)]
	public class Pedidoproveedor : DataTableBase
	{
		/// <summary>
		/// DORVOLIORes holds one string constant per property, each equal to that property's own
		/// name, and every setter passes its own constant to OnPropertyChanged. Listeners receive
		/// the string, not the identifier, so renaming a property without changing its constant's
		/// text leaves them receiving the old name; both must change together.
		/// </summary>
		public class DORVOLIORes
		{
			/// <summary>
			/// These are const fields, so other assemblies that use them get the text copied in at
			/// build time and must be rebuilt if a value here changes.
			/// </summary>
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
			public const string FechaAlbaranProveedor = "FechaAlbaranProveedor";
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
			public const string UsarFechaStock = "UsarFechaStock";
			public const string VerificadorID = "VerificadorID";
			public const string VolumenPesoTotal = "VolumenPesoTotal";
		}
		#region Fields

		/// <summary>
		/// DebuggerBrowsable(Never) hides each backing field from the debugger's variable windows,
		/// so a record shows each value once, through its property. A new record's DocumentoNo is 0
		/// until a key is assigned.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _DocumentoNo = 0;

		/// <summary>
		/// AgenteID, OperadorID, SucursalID, TransporteModoID, TransportistaID and VerificadorID
		/// are ushort, holding 0 to 65535; assigning a larger int needs an explicit cast, which in
		/// unchecked code wraps, so 65536 becomes 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _AgenteID = 0;

		/// <summary>
		/// AlmacenID starts at 1, unlike the other IDs, so a new record points at warehouse 1
		/// unless it is set.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _AlmacenID = 1;

		/// <summary>
		/// Flag fields held as sbyte map to tinyint(1) columns; the code treats them as numbers, so
		/// any value from -128 to 127 is accepted, not just 0 and 1.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _Anulado = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _Bloqueado = 0;

		/// <summary>
		/// CajaTotal, CantidadTotal, Ganancias, PaqueteTotal and VolumenPesoTotal map to
		/// decimal(12,4), which allows at most eight digits before the point and four after, so
		/// 99999999.9999 is the largest value that fits.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _CajaTotal = 0.0000m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _CantidadTotal = 0.0000m;

		/// <summary>
		/// Descuento, Descuento2 and DescuentoExtra map to decimal(5,2), which holds at most 999.99
		/// with two decimals; a value such as 12.345 is rounded or rejected by the database, not by
		/// this class.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Descuento = 0.00m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Descuento2 = 0.00m;

		/// <summary>
		/// DescuentoDirecto and DescuentoTotal use decimal(10,4), so amounts up to 999999.9999 fit.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _DescuentoDirecto = 0.0000m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _DescuentoExtra = 0.00m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _DescuentoTotal = 0.0000m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DeviceUUID = "";

		/// <summary>
		/// Like DeviceUUID, the other strings whose columns are declared non-nullable start as an
		/// empty string rather than null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DocumentoAdjuntoSimbolo = "";

		/// <summary>
		/// DocumentoDestinoNo, DocumentoOrigenNo, DocumentoNoOriginal and DocumentoNoEnServidor all
		/// start at 0, and nothing in this class links them to DocumentoNo or to each other.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _DocumentoDestinoNo = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DocumentoDestinoTipo = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DocumentoHash = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _DocumentoIntercambioNo = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _DocumentoNoEnServidor = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _DocumentoNoOriginal = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _DocumentoOrigenNo = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DocumentoOrigenTipo = "";

		/// <summary>
		/// EmailMandado starts at 0, as every other sbyte flag field does.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _EmailMandado = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _EmpresaID = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _EnvioGasto = 0.0000m;

		/// <summary>
		/// Fecha and FechaAlbaranProveedor map to date columns, so the database keeps only the day;
		/// a value of 10:30 on a given day reads back at midnight.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _Fecha = null;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _FechaAlbaranProveedor = null;

		/// <summary>
		/// FechaEntrada is the only non-nullable date; until set it holds DateTime.MinValue, and
		/// the column's insert SQL supplies the current timestamp instead.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _FechaEntrada;

		/// <summary>
		/// FechaOriginal and FechaStock map to datetime columns and keep the time of day, unlike
		/// Fecha.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _FechaOriginal = null;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _FechaStock = null;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Ganancias = 0.0000m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _HayAdjunto = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _Imprimido = 0;

		/// <summary>
		/// IVASerie and ReglaIVA start at 0, while PrecioUsado, the third byte mapped to tinyint
		/// unsigned, starts at 1.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _IVASerie = 0;

		/// <summary>
		/// LineaTotal is a uint, 0 to 4294967295; LogID, a ulong, also has no Column attribute and
		/// is mapped the same way.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private uint _LineaTotal = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _LogID = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _Modificando = 0;

		/// <summary>
		/// The Observacion column is not marked non-nullable like the other strings.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Observacion = null;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _OperadorID = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _OrdenadorNombre = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _PaqueteTotal = 0.0000m;

		/// <summary>
		/// PrecioUsado starts at 1 rather than 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _PrecioUsado = 1;

		/// <summary>
		/// ProgressID and ProgressStatus are bytes without a Column attribute, so each holds 0 to
		/// 255.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _ProgressID = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _ProgressStatus = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _ReglaIVA = 0;

		/// <summary>
		/// SubTiendaID is a string, unlike the numeric ...ID fields, so it follows string rules:
		/// "01" and "1" are different values and raise a change when one replaces the other.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _SubTiendaID = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _SucursalID = 0;

		/// <summary>
		/// Both Tiempo fields start null, and nothing in this class stamps them when another
		/// property changes, so any timestamp must be set by the caller.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _TiempoUltimoActualizar = null;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _TiempoUltimoEditar = null;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Total = 0.0000m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _TransporteModoID = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _TransportistaID = 0;

		/// <summary>
		/// UsarFechaStock is a flag like Anulado; this class does not tie it to whether FechaStock
		/// holds a value.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _UsarFechaStock = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _VerificadorID = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _VolumenPesoTotal = 0.0000m;

		#endregion

		#region Properties

		/// <summary>
		/// DocumentoNo is the primary key; changing it on a loaded record makes later updates
		/// target a different row.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
		public ulong DocumentoNo
		{
			get => _DocumentoNo;
			set
			{
				if (_DocumentoNo == value) return;
				_DocumentoNo = value;
				// The event is raised only after the field is written, so a handler that reads
				// DocumentoNo sees the new key; raising it first would hand handlers the old
				// value.
				OnPropertyChanged(DORVOLIORes.DocumentoNo);
			}
		}

		[JsonProperty]
		public ushort AgenteID
		{
			get => _AgenteID;
			set
			{
				if (_AgenteID == value) return;
				_AgenteID = value;
				OnPropertyChanged(DORVOLIORes.AgenteID);
			}
		}

		[JsonProperty]
		public ushort AlmacenID
		{
			get => _AlmacenID;
			set
			{
				// Newtonsoft fills properties through their setters, so reading JSON runs these
				// same checks: an incoming AlmacenID of 1 matches the default and raises nothing,
				// while 3 stores the value and raises one change.
				if (_AlmacenID == value) return;
				_AlmacenID = value;
				OnPropertyChanged(DORVOLIORes.AlmacenID);
			}
		}

		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte Anulado
		{
			get => _Anulado;
			set
			{
				// The comparison is on the number, so assigning 1 over 1 raises nothing, but going
				// from 1 to 2 raises a change even though both are nonzero.
				if (_Anulado == value) return;
				_Anulado = value;
				OnPropertyChanged(DORVOLIORes.Anulado);
			}
		}

		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte Bloqueado
		{
			get => _Bloqueado;
			set
			{
				if (_Bloqueado == value) return;
				_Bloqueado = value;
				OnPropertyChanged(DORVOLIORes.Bloqueado);
			}
		}

		[JsonProperty]
		[Column(DbType = "decimal(12,4)")]
		public decimal CajaTotal
		{
			get => _CajaTotal;
			set
			{
				// Decimal equality ignores trailing zeros, so with 5.0 stored, assigning 5.00
				// returns early and the field keeps 5.0 with its original scale.
				if (_CajaTotal == value) return;
				_CajaTotal = value;
				OnPropertyChanged(DORVOLIORes.CajaTotal);
			}
		}

		[JsonProperty]
		[Column(DbType = "decimal(12,4)")]
		public decimal CantidadTotal
		{
			get => _CantidadTotal;
			set
			{
				if (_CantidadTotal == value) return;
				_CantidadTotal = value;
				OnPropertyChanged(DORVOLIORes.CantidadTotal);
			}
		}

		[JsonProperty]
		[Column(DbType = "decimal(5,2)")]
		public decimal Descuento
		{
			get => _Descuento;
			set
			{
				if (_Descuento == value) return;
				_Descuento = value;
				OnPropertyChanged(DORVOLIORes.Descuento);
			}
		}

		[JsonProperty]
		[Column(DbType = "decimal(5,2)")]
		public decimal Descuento2
		{
			get => _Descuento2;
			set
			{
				if (_Descuento2 == value) return;
				_Descuento2 = value;
				OnPropertyChanged(DORVOLIORes.Descuento2);
			}
		}

		[JsonProperty]
		[Column(DbType = "decimal(10,4)")]
		public decimal DescuentoDirecto
		{
			get => _DescuentoDirecto;
			set
			{
				// Nothing here derives DescuentoTotal from Descuento, Descuento2, DescuentoExtra
				// or DescuentoDirecto; each is set on its own and raises only its own change.
				if (_DescuentoDirecto == value) return;
				_DescuentoDirecto = value;
				OnPropertyChanged(DORVOLIORes.DescuentoDirecto);
			}
		}

		[JsonProperty]
		[Column(DbType = "decimal(5,2)")]
		public decimal DescuentoExtra
		{
			get => _DescuentoExtra;
			set
			{
				if (_DescuentoExtra == value) return;
				_DescuentoExtra = value;
				OnPropertyChanged(DORVOLIORes.DescuentoExtra);
			}
		}

		[JsonProperty]
		[Column(DbType = "decimal(10,4)")]
		public decimal DescuentoTotal
		{
			get => _DescuentoTotal;
			set
			{
				if (_DescuentoTotal == value) return;
				_DescuentoTotal = value;
				OnPropertyChanged(DORVOLIORes.DescuentoTotal);
			}
		}

		/// <summary>
		/// DeviceUUID is limited to 64 characters and declared non-nullable; the field starts as an
		/// empty string so a new record satisfies that.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 64 , IsNullable = false)]
		public string DeviceUUID
		{
			get => _DeviceUUID;
			set
			{
				// String comparison here is ordinal and case-sensitive, so a change of letter case
				// counts as a change and raises the event.
				if (_DeviceUUID == value) return;
				_DeviceUUID = value;
				OnPropertyChanged(DORVOLIORes.DeviceUUID);
			}
		}

		[JsonProperty]
		[Column(StringLength = 60 , IsNullable = false)]
		public string DocumentoAdjuntoSimbolo
		{
			get => _DocumentoAdjuntoSimbolo;
			set
			{
				// The column allows 60 characters, but the setter takes any string, so a
				// 61-character value is caught only when the row reaches the database.
				if (_DocumentoAdjuntoSimbolo == value) return;
				_DocumentoAdjuntoSimbolo = value;
				OnPropertyChanged(DORVOLIORes.DocumentoAdjuntoSimbolo);
			}
		}

		[JsonProperty]
		[Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoDestinoNo
		{
			get => _DocumentoDestinoNo;
			set
			{
				if (_DocumentoDestinoNo == value) return;
				_DocumentoDestinoNo = value;
				OnPropertyChanged(DORVOLIORes.DocumentoDestinoNo);
			}
		}

		[JsonProperty]
		[Column(StringLength = 40 , IsNullable = false)]
		public string DocumentoDestinoTipo
		{
			get => _DocumentoDestinoTipo;
			set
			{
				// DocumentoDestinoTipo and DocumentoOrigenTipo share the same 40-character,
				// non-nullable column shape.
				if (_DocumentoDestinoTipo == value) return;
				_DocumentoDestinoTipo = value;
				OnPropertyChanged(DORVOLIORes.DocumentoDestinoTipo);
			}
		}

		/// <summary>
		/// DocumentoHash has no StringLength, so FreeSql uses its default length for the column.
		/// </summary>
		[JsonProperty]
		[Column(IsNullable = false)]
		public string DocumentoHash
		{
			get => _DocumentoHash;
			set
			{
				if (_DocumentoHash == value) return;
				_DocumentoHash = value;
				OnPropertyChanged(DORVOLIORes.DocumentoHash);
			}
		}

		/// <summary>
		/// DocumentoIntercambioNo is signed, unlike the other document numbers, so negative values
		/// are allowed.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "bigint(18)")]
		public long DocumentoIntercambioNo
		{
			get => _DocumentoIntercambioNo;
			set
			{
				if (_DocumentoIntercambioNo == value) return;
				_DocumentoIntercambioNo = value;
				OnPropertyChanged(DORVOLIORes.DocumentoIntercambioNo);
			}
		}

		[JsonProperty]
		[Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoEnServidor
		{
			get => _DocumentoNoEnServidor;
			set
			{
				// DocumentoNoEnServidor has the same database type as DocumentoNo but is not
				// marked as a key, so these attributes do not stop several rows from holding the
				// same value.
				if (_DocumentoNoEnServidor == value) return;
				_DocumentoNoEnServidor = value;
				OnPropertyChanged(DORVOLIORes.DocumentoNoEnServidor);
			}
		}

		[JsonProperty]
		[Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoOriginal
		{
			get => _DocumentoNoOriginal;
			set
			{
				if (_DocumentoNoOriginal == value) return;
				_DocumentoNoOriginal = value;
				OnPropertyChanged(DORVOLIORes.DocumentoNoOriginal);
			}
		}

		[JsonProperty]
		[Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoOrigenNo
		{
			get => _DocumentoOrigenNo;
			set
			{
				if (_DocumentoOrigenNo == value) return;
				_DocumentoOrigenNo = value;
				OnPropertyChanged(DORVOLIORes.DocumentoOrigenNo);
			}
		}

		[JsonProperty]
		[Column(StringLength = 40 , IsNullable = false)]
		public string DocumentoOrigenTipo
		{
			get => _DocumentoOrigenTipo;
			set
			{
				if (_DocumentoOrigenTipo == value) return;
				_DocumentoOrigenTipo = value;
				OnPropertyChanged(DORVOLIORes.DocumentoOrigenTipo);
			}
		}

		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte EmailMandado
		{
			get => _EmailMandado;
			set
			{
				if (_EmailMandado == value) return;
				_EmailMandado = value;
				OnPropertyChanged(DORVOLIORes.EmailMandado);
			}
		}

		/// <summary>
		/// EmpresaID maps to bigint(12) unsigned; the display width does not limit the stored
		/// range.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "bigint(12) unsigned")]
		public ulong EmpresaID
		{
			get => _EmpresaID;
			set
			{
				if (_EmpresaID == value) return;
				_EmpresaID = value;
				OnPropertyChanged(DORVOLIORes.EmpresaID);
			}
		}

		[JsonProperty]
		[Column(DbType = "decimal(14,4)")]
		public decimal EnvioGasto
		{
			get => _EnvioGasto;
			set
			{
				if (_EnvioGasto == value) return;
				_EnvioGasto = value;
				OnPropertyChanged(DORVOLIORes.EnvioGasto);
			}
		}

		[JsonProperty]
		[Column(DbType = "date")]
		public DateTime? Fecha
		{
			get => _Fecha;
			set
			{
				// Nullable dates compare equal when both are null, so setting null on a null value
				// raises nothing.
				if (_Fecha == value) return;
				_Fecha = value;
				OnPropertyChanged(DORVOLIORes.Fecha);
			}
		}

		[JsonProperty]
		[Column(DbType = "date")]
		public DateTime? FechaAlbaranProveedor
		{
			get => _FechaAlbaranProveedor;
			set
			{
				// Going from a date to null counts as a change and raises the event, as does going
				// from null to a date.
				if (_FechaAlbaranProveedor == value) return;
				_FechaAlbaranProveedor = value;
				OnPropertyChanged(DORVOLIORes.FechaAlbaranProveedor);
			}
		}

		/// <summary>
		/// On insert the database fills FechaEntrada with current_timestamp(), whatever value the
		/// property holds.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
		public DateTime FechaEntrada
		{
			// A record read from JSON that lacks FechaEntrada keeps DateTime.MinValue, because
			// Newtonsoft leaves absent members untouched.
			get => _FechaEntrada;
			set
			{
				// DateTime equality compares ticks only and ignores Kind, so assigning a UTC value
				// with the same ticks as a stored local value returns early, and the stored Kind
				// is kept.
				if (_FechaEntrada == value) return;
				_FechaEntrada = value;
				OnPropertyChanged(DORVOLIORes.FechaEntrada);
			}
		}

		[JsonProperty]
		[Column(DbType = "datetime")]
		public DateTime? FechaOriginal
		{
			get => _FechaOriginal;
			set
			{
				if (_FechaOriginal == value) return;
				_FechaOriginal = value;
				OnPropertyChanged(DORVOLIORes.FechaOriginal);
			}
		}

		[JsonProperty]
		[Column(DbType = "datetime")]
		public DateTime? FechaStock
		{
			get => _FechaStock;
			set
			{
				if (_FechaStock == value) return;
				_FechaStock = value;
				OnPropertyChanged(DORVOLIORes.FechaStock);
			}
		}

		[JsonProperty]
		[Column(DbType = "decimal(12,4)")]
		public decimal Ganancias
		{
			get => _Ganancias;
			set
			{
				if (_Ganancias == value) return;
				_Ganancias = value;
				OnPropertyChanged(DORVOLIORes.Ganancias);
			}
		}

		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte HayAdjunto
		{
			get => _HayAdjunto;
			set
			{
				if (_HayAdjunto == value) return;
				_HayAdjunto = value;
				OnPropertyChanged(DORVOLIORes.HayAdjunto);
			}
		}

		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte Imprimido
		{
			get => _Imprimido;
			set
			{
				if (_Imprimido == value) return;
				_Imprimido = value;
				OnPropertyChanged(DORVOLIORes.Imprimido);
			}
		}

		/// <summary>
		/// IVASerie, PrecioUsado and ReglaIVA map to tinyint unsigned, matching byte's 0 to 255
		/// range.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "tinyint(2) unsigned")]
		public byte IVASerie
		{
			get => _IVASerie;
			set
			{
				if (_IVASerie == value) return;
				_IVASerie = value;
				OnPropertyChanged(DORVOLIORes.IVASerie);
			}
		}

		/// <summary>
		/// Properties without a Column attribute are mapped by FreeSql from the C# type and name
		/// alone.
		/// </summary>
		[JsonProperty]
		public uint LineaTotal
		{
			get => _LineaTotal;
			set
			{
				if (_LineaTotal == value) return;
				_LineaTotal = value;
				OnPropertyChanged(DORVOLIORes.LineaTotal);
			}
		}

		[JsonProperty]
		public ulong LogID
		{
			get => _LogID;
			set
			{
				if (_LogID == value) return;
				_LogID = value;
				OnPropertyChanged(DORVOLIORes.LogID);
			}
		}

		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte Modificando
		{
			get => _Modificando;
			set
			{
				if (_Modificando == value) return;
				_Modificando = value;
				OnPropertyChanged(DORVOLIORes.Modificando);
			}
		}

		/// <summary>
		/// Observacion is capped at 2048 characters by the column length.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 2048)]
		public string Observacion
		{
			get => _Observacion;
			set
			{
				// String equality treats null and "" as different, so assigning "" to an
				// Observacion that is still null stores "" and raises a change.
				if (_Observacion == value) return;
				_Observacion = value;
				OnPropertyChanged(DORVOLIORes.Observacion);
			}
		}

		[JsonProperty]
		public ushort OperadorID
		{
			get => _OperadorID;
			set
			{
				if (_OperadorID == value) return;
				_OperadorID = value;
				OnPropertyChanged(DORVOLIORes.OperadorID);
			}
		}

		/// <summary>
		/// OrdenadorNombre and SubTiendaID are limited to 16 characters; longer values fail or are
		/// cut by the database.
		/// </summary>
		[JsonProperty]
		[Column(StringLength = 16 , IsNullable = false)]
		public string OrdenadorNombre
		{
			get => _OrdenadorNombre;
			set
			{
				if (_OrdenadorNombre == value) return;
				_OrdenadorNombre = value;
				OnPropertyChanged(DORVOLIORes.OrdenadorNombre);
			}
		}

		[JsonProperty]
		[Column(DbType = "decimal(12,4)")]
		public decimal PaqueteTotal
		{
			get => _PaqueteTotal;
			set
			{
				if (_PaqueteTotal == value) return;
				_PaqueteTotal = value;
				OnPropertyChanged(DORVOLIORes.PaqueteTotal);
			}
		}

		[JsonProperty]
		[Column(DbType = "tinyint(2) unsigned")]
		public byte PrecioUsado
		{
			get => _PrecioUsado;
			set
			{
				// On a new record, setting PrecioUsado to 1 returns early because the field
				// already starts at 1, so no change is raised for it.
				if (_PrecioUsado == value) return;
				_PrecioUsado = value;
				OnPropertyChanged(DORVOLIORes.PrecioUsado);
			}
		}

		[JsonProperty]
		public byte ProgressID
		{
			get => _ProgressID;
			set
			{
				if (_ProgressID == value) return;
				_ProgressID = value;
				OnPropertyChanged(DORVOLIORes.ProgressID);
			}
		}

		[JsonProperty]
		public byte ProgressStatus
		{
			get => _ProgressStatus;
			set
			{
				// Each setter raises at most one notification, so code that sets ProgressID and
				// then ProgressStatus to new values raises two, in the order they are assigned.
				if (_ProgressStatus == value) return;
				_ProgressStatus = value;
				OnPropertyChanged(DORVOLIORes.ProgressStatus);
			}
		}

		[JsonProperty]
		[Column(DbType = "tinyint(2) unsigned")]
		public byte ReglaIVA
		{
			get => _ReglaIVA;
			set
			{
				if (_ReglaIVA == value) return;
				_ReglaIVA = value;
				OnPropertyChanged(DORVOLIORes.ReglaIVA);
			}
		}

		[JsonProperty]
		[Column(StringLength = 16 , IsNullable = false)]
		public string SubTiendaID
		{
			get => _SubTiendaID;
			set
			{
				if (_SubTiendaID == value) return;
				_SubTiendaID = value;
				OnPropertyChanged(DORVOLIORes.SubTiendaID);
			}
		}

		[JsonProperty]
		public ushort SucursalID
		{
			get => _SucursalID;
			set
			{
				if (_SucursalID == value) return;
				_SucursalID = value;
				OnPropertyChanged(DORVOLIORes.SucursalID);
			}
		}

		[JsonProperty]
		[Column(DbType = "datetime")]
		public DateTime? TiempoUltimoActualizar
		{
			get => _TiempoUltimoActualizar;
			set
			{
				// These datetime columns declare no fractional precision, so the database keeps
				// whole seconds; a value reloaded from it can differ from the one assigned and
				// raise a change when set again.
				if (_TiempoUltimoActualizar == value) return;
				_TiempoUltimoActualizar = value;
				OnPropertyChanged(DORVOLIORes.TiempoUltimoActualizar);
			}
		}

		[JsonProperty]
		[Column(DbType = "datetime")]
		public DateTime? TiempoUltimoEditar
		{
			get => _TiempoUltimoEditar;
			set
			{
				if (_TiempoUltimoEditar == value) return;
				_TiempoUltimoEditar = value;
				OnPropertyChanged(DORVOLIORes.TiempoUltimoEditar);
			}
		}

		/// <summary>
		/// Total and EnvioGasto use decimal(14,4), up to 9999999999.9999; the class never checks it
		/// against the line, discount or other totals.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(14,4)")]
		public decimal Total
		{
			get => _Total;
			set
			{
				if (_Total == value) return;
				_Total = value;
				OnPropertyChanged(DORVOLIORes.Total);
			}
		}

		[JsonProperty]
		public ushort TransporteModoID
		{
			get => _TransporteModoID;
			set
			{
				if (_TransporteModoID == value) return;
				_TransporteModoID = value;
				OnPropertyChanged(DORVOLIORes.TransporteModoID);
			}
		}

		[JsonProperty]
		public ushort TransportistaID
		{
			get => _TransportistaID;
			set
			{
				if (_TransportistaID == value) return;
				_TransportistaID = value;
				OnPropertyChanged(DORVOLIORes.TransportistaID);
			}
		}

		[JsonProperty]
		[Column(DbType = "tinyint(1)")]
		public sbyte UsarFechaStock
		{
			get => _UsarFechaStock;
			set
			{
				if (_UsarFechaStock == value) return;
				_UsarFechaStock = value;
				OnPropertyChanged(DORVOLIORes.UsarFechaStock);
			}
		}

		[JsonProperty]
		public ushort VerificadorID
		{
			get => _VerificadorID;
			set
			{
				if (_VerificadorID == value) return;
				_VerificadorID = value;
				OnPropertyChanged(DORVOLIORes.VerificadorID);
			}
		}

		/// <summary>
		/// A new property needs a backing field, a DORVOLIORes constant with the same text, a
		/// setter in this same shape and a JsonProperty attribute; without that attribute, opt-in
		/// serialization skips it.
		/// </summary>
		[JsonProperty]
		[Column(DbType = "decimal(12,4)")]
		public decimal VolumenPesoTotal
		{
			get => _VolumenPesoTotal;
			set
			{
				if (_VolumenPesoTotal == value) return;
				_VolumenPesoTotal = value;
				OnPropertyChanged(DORVOLIORes.VolumenPesoTotal);
			}
		}

		#endregion
	}
}
