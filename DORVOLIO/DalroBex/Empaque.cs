/*
 * Represents one row of the empaque table as a FreeSql entity whose public properties are also
 * serialized to JSON. Every property follows one pattern: a private backing field with a default,
 * a getter that returns it, and a setter that returns early on an equal value, otherwise stores
 * the value and calls the inherited OnPropertyChanged with the matching name from the nested ci
 * class. Because serialization is opt-in, only members marked JsonProperty reach JSON, which here
 * is every public property; the backing fields and ci constants do not. Column attributes give the
 * database types, lengths and nullability that the existing table must already have.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
namespace DalroBex
{
	/// <summary>
	/// Maps the class to table "empaque"; DisableSyncStructure stops FreeSql from creating or
	/// altering the table, so the column attributes below must match the existing schema by hand
	/// rather than drive it.
	/// </summary>
	[TableAttribute(Name = @"empaque", DisableSyncStructure = true)]
	[JsonObject(MemberSerialization.OptIn)]
	public class Empaque : DataTableBase
	{
		/// <summary>
		/// Holds one string constant per property, each equal to the property's own name, so every
		/// setter passes a compile-checked name to OnPropertyChanged instead of a literal. Renaming
		/// a property without renaming its constant would make change events report the old name
		/// while the code still compiles.
		/// </summary>
		public class ci
		{
			/// <summary>
			/// Constants are listed alphabetically, not in property order, so a new column's
			/// constant can go anywhere in this list without affecting behaviour.
			/// </summary>
			public const string ActualDate = "ActualDate";
			public const string AgenteID = "AgenteID";
			public const string AlmacenID = "AlmacenID";
			public const string Anulado = "Anulado";
			public const string Bloqueado = "Bloqueado";
			public const string CajaTotal = "CajaTotal";
			public const string CantidadTotal = "CantidadTotal";
			public const string CaseNumber = "CaseNumber";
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
			/// <summary>
			/// Named for the primary key; a listener keyed on this name learns when the record
			/// starts pointing at a different row.
			/// </summary>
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
			public const string ForecastDate = "ForecastDate";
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
			public const string ShipDate = "ShipDate";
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
		/// <summary>
		/// Backing fields are hidden from the debugger so each value shows once, through its
		/// property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ulong _DocumentoNo = 0uL;
		/// <summary>
		/// Nullable date fields have no initializer and start as null, so their columns stay NULL
		/// unless a value is assigned.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		DateTime? _ActualDate;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ushort _AgenteID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ushort _AlmacenID = 1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		sbyte _Anulado = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		sbyte _Bloqueado = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _CajaTotal = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _CantidadTotal = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _CaseNumber = @"";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _Descuento = 0.00M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _Descuento2 = 0.00M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _DescuentoDirecto = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _DescuentoExtra = 0.00M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _DescuentoTotal = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _DeviceUUID = @"";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _DocumentoAdjuntoSimbolo = @"";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ulong _DocumentoDestinoNo = 0uL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _DocumentoDestinoTipo = @"";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _DocumentoHash = @"";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		long _DocumentoIntercambioNo = 0L;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ulong _DocumentoNoEnServidor = 0uL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ulong _DocumentoNoOriginal = 0uL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ulong _DocumentoOrigenNo = 0uL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _DocumentoOrigenTipo = @"";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		sbyte _EmailMandado = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ulong _EmpresaID = 0uL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _EnvioGasto = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		DateTime? _Fecha;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		DateTime? _FechaAlbaranProveedor;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		DateTime _FechaEntrada;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		DateTime? _FechaOriginal;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		DateTime? _FechaStock;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		DateTime? _ForecastDate;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _Ganancias = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		sbyte _HayAdjunto = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		sbyte _Imprimido = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		byte _IVASerie = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		uint _LineaTotal = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ulong _LogID = 0uL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		sbyte _Modificando = 0;
		/// <summary>
		/// A new record's Observacion is an empty string, so a check for null or empty detects an
		/// unset note.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Observacion = @"";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ushort _OperadorID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _OrdenadorNombre = @"";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _PaqueteTotal = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		byte _PrecioUsado = 1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		byte _ProgressID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		byte _ProgressStatus = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		byte _ReglaIVA = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		DateTime? _ShipDate;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _SubTiendaID = @"";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ushort _SucursalID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		DateTime? _TiempoUltimoActualizar;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		DateTime? _TiempoUltimoEditar;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _Total = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ushort _TransporteModoID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ushort _TransportistaID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		sbyte _UsarFechaStock = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ushort _VerificadorID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _VolumenPesoTotal = 0.0000M;
		/// <summary>
		/// DocumentoNo is the primary key; changing it on a loaded record changes which row later
		/// updates address.
		/// </summary>
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "bigint(18) unsigned", IsPrimary = true)]
		public ulong DocumentoNo
		{
			// Returns the backing field directly; nothing is computed or loaded on read.
			get => _DocumentoNo;
			set
			{
				// A getter-only read of an equal value returns before notifying, so assigning the
				// same number twice raises a single change event at most.
				if (_DocumentoNo == value) return;
				// The value is stored before notifying, so a handler that reads DocumentoNo during
				// OnPropertyChanged sees the new number. Swapping these two lines would hand
				// listeners the old value.
				_DocumentoNo = value;
				OnPropertyChanged(ci.DocumentoNo);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "date")]
		public DateTime? ActualDate
		{
			get => _ActualDate;
			set
			{
				// Nullable comparison: null equals null, and a null against any date counts as a
				// change.
				if (_ActualDate == value) return;
				_ActualDate = value;
				// A date column keeps no time of day, so a value such as 14:30 on some day is
				// stored as that day alone and reloads at midnight; comparing the reloaded value
				// with the one assigned would then report a difference.
				OnPropertyChanged(ci.ActualDate);
			}
		}
		[JsonPropertyAttribute]
		public ushort AgenteID
		{
			// No Column attribute, so the ushort type alone sets the mapping; values run from 0 to
			// 65535.
			get => _AgenteID;
			set
			{
				if (_AgenteID == value) return;
				_AgenteID = value;
				OnPropertyChanged(ci.AgenteID);
			}
		}
		[JsonPropertyAttribute]
		public ushort AlmacenID
		{
			// Reads the field that starts at 1, so a record never assigned an AlmacenID reports 1
			// here, not 0.
			get => _AlmacenID;
			set
			{
				if (_AlmacenID == value) return;
				_AlmacenID = value;
				OnPropertyChanged(ci.AlmacenID);
			}
		}
		/// <summary>
		/// Flag columns are tinyint(1) in the table but sbyte here, so callers test against 0 and 1
		/// rather than true and false; nothing in the setter limits other values.
		/// </summary>
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "tinyint(1)")]
		public sbyte Anulado
		{
			get => _Anulado;
			set
			{
				// Any sbyte from -128 to 127 passes this guard; assigning 2 after 1 counts as a
				// change even though both are non-zero.
				if (_Anulado == value) return;
				_Anulado = value;
				OnPropertyChanged(ci.Anulado);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "tinyint(1)")]
		public sbyte Bloqueado
		{
			get => _Bloqueado;
			set
			{
				if (_Bloqueado == value) return;
				_Bloqueado = value;
				OnPropertyChanged(ci.Bloqueado);
			}
		}
		/// <summary>
		/// decimal(12,4) holds up to 8 whole digits and 4 decimals, for example 12345678.1234; a
		/// larger value fails or is rejected at save time by the database, not by this setter.
		/// </summary>
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "decimal(12,4)")]
		public decimal CajaTotal
		{
			// decimal(12,4) has a separate comment; the getter returns whatever was assigned,
			// including more than four decimals, until the database stores it.
			get => _CajaTotal;
			set
			{
				// decimal equality ignores scale: 5.0M and 5.0000M compare equal, so changing only
				// trailing zeros raises no event and leaves the field holding the earlier scale.
				if (_CajaTotal == value) return;
				_CajaTotal = value;
				OnPropertyChanged(ci.CajaTotal);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "decimal(12,4)")]
		public decimal CantidadTotal
		{
			get => _CantidadTotal;
			set
			{
				// Same decimal(12,4) limits as CajaTotal; the setter accepts negatives and values
				// of any size.
				if (_CantidadTotal == value) return;
				_CantidadTotal = value;
				OnPropertyChanged(ci.CantidadTotal);
			}
		}
		/// <summary>
		/// StringLength 40 is the column limit; the setter accepts longer text and only the
		/// database enforces it.
		/// </summary>
		[JsonPropertyAttribute]
		[ColumnAttribute(StringLength = 40, IsNullable = false)]
		public string CaseNumber
		{
			get => _CaseNumber;
			set
			{
				// String equality is ordinal and case-sensitive, so changing only letter case
				// still raises a change.
				if (_CaseNumber == value) return;
				_CaseNumber = value;
				OnPropertyChanged(ci.CaseNumber);
			}
		}
		/// <summary>
		/// decimal(5,2) allows up to 999.99, for example 12.50; the setter does not check the
		/// range.
		/// </summary>
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "decimal(5,2)")]
		public decimal Descuento
		{
			// decimal(5,2) keeps two decimals, so a value such as 12.345 does not fit the column's
			// scale exactly when saved.
			get => _Descuento;
			set
			{
				if (_Descuento == value) return;
				_Descuento = value;
				OnPropertyChanged(ci.Descuento);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "decimal(5,2)")]
		public decimal Descuento2
		{
			// Same decimal(5,2) column type as Descuento; the two hold separate values and no code
			// here relates them.
			get => _Descuento2;
			set
			{
				if (_Descuento2 == value) return;
				_Descuento2 = value;
				OnPropertyChanged(ci.Descuento2);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "decimal(10,4)")]
		public decimal DescuentoDirecto
		{
			// decimal(10,4) allows 6 whole digits and 4 decimals, for example 999999.9999, unlike
			// the two-decimal Descuento columns.
			get => _DescuentoDirecto;
			set
			{
				if (_DescuentoDirecto == value) return;
				_DescuentoDirecto = value;
				OnPropertyChanged(ci.DescuentoDirecto);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "decimal(5,2)")]
		public decimal DescuentoExtra
		{
			// decimal(5,2) again, so at most 999.99 like Descuento and Descuento2.
			get => _DescuentoExtra;
			set
			{
				if (_DescuentoExtra == value) return;
				_DescuentoExtra = value;
				OnPropertyChanged(ci.DescuentoExtra);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "decimal(10,4)")]
		public decimal DescuentoTotal
		{
			// Same decimal(10,4) type as DescuentoDirecto; it is stored as assigned and not
			// computed from the other discount properties here.
			get => _DescuentoTotal;
			set
			{
				if (_DescuentoTotal == value) return;
				_DescuentoTotal = value;
				OnPropertyChanged(ci.DescuentoTotal);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(StringLength = 64, IsNullable = false)]
		public string DeviceUUID
		{
			// The column holds at most 64 characters and, like the other non-nullable strings,
			// starts empty.
			get => _DeviceUUID;
			set
			{
				if (_DeviceUUID == value) return;
				_DeviceUUID = value;
				OnPropertyChanged(ci.DeviceUUID);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(StringLength = 60, IsNullable = false)]
		public string DocumentoAdjuntoSimbolo
		{
			// Limited to 60 characters and non-nullable; the field starts as an empty string.
			get => _DocumentoAdjuntoSimbolo;
			set
			{
				if (_DocumentoAdjuntoSimbolo == value) return;
				_DocumentoAdjuntoSimbolo = value;
				OnPropertyChanged(ci.DocumentoAdjuntoSimbolo);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "bigint(18) unsigned")]
		public ulong DocumentoDestinoNo
		{
			// Shares the primary key's unsigned bigint type, so any DocumentoNo value fits here;
			// it starts at 0.
			get => _DocumentoDestinoNo;
			set
			{
				if (_DocumentoDestinoNo == value) return;
				_DocumentoDestinoNo = value;
				OnPropertyChanged(ci.DocumentoDestinoNo);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(StringLength = 40, IsNullable = false)]
		public string DocumentoDestinoTipo
		{
			// Up to 40 characters, the same limit as CaseNumber and DocumentoOrigenTipo.
			get => _DocumentoDestinoTipo;
			set
			{
				if (_DocumentoDestinoTipo == value) return;
				_DocumentoDestinoTipo = value;
				OnPropertyChanged(ci.DocumentoDestinoTipo);
			}
		}
		/// <summary>
		/// No StringLength is given, so this column uses the FreeSql default length for strings.
		/// </summary>
		[JsonPropertyAttribute]
		[ColumnAttribute(IsNullable = false)]
		public string DocumentoHash
		{
			// Starts empty; nothing in this class computes a hash or keeps it in step with the
			// other properties.
			get => _DocumentoHash;
			set
			{
				if (_DocumentoHash == value) return;
				_DocumentoHash = value;
				OnPropertyChanged(ci.DocumentoHash);
			}
		}
		/// <summary>
		/// Unlike the other document numbers this one is signed, so it may hold negative values.
		/// </summary>
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "bigint(18)")]
		public long DocumentoIntercambioNo
		{
			// bigint(18) without unsigned maps to long, so values range from long.MinValue to
			// long.MaxValue.
			get => _DocumentoIntercambioNo;
			set
			{
				if (_DocumentoIntercambioNo == value) return;
				_DocumentoIntercambioNo = value;
				OnPropertyChanged(ci.DocumentoIntercambioNo);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoEnServidor
		{
			// Another unsigned bigint(18) document number, starting at 0 and independent of
			// DocumentoNo in this class.
			get => _DocumentoNoEnServidor;
			set
			{
				if (_DocumentoNoEnServidor == value) return;
				_DocumentoNoEnServidor = value;
				OnPropertyChanged(ci.DocumentoNoEnServidor);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoOriginal
		{
			// Set only through this setter; no code here copies DocumentoNo into it.
			get => _DocumentoNoOriginal;
			set
			{
				if (_DocumentoNoOriginal == value) return;
				_DocumentoNoOriginal = value;
				OnPropertyChanged(ci.DocumentoNoOriginal);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "bigint(18) unsigned")]
		public ulong DocumentoOrigenNo
		{
			// Pairs by name with DocumentoOrigenTipo below, but each property is set and notified
			// on its own.
			get => _DocumentoOrigenNo;
			set
			{
				if (_DocumentoOrigenNo == value) return;
				_DocumentoOrigenNo = value;
				OnPropertyChanged(ci.DocumentoOrigenNo);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(StringLength = 40, IsNullable = false)]
		public string DocumentoOrigenTipo
		{
			// Up to 40 characters; setting it does not touch DocumentoOrigenNo.
			get => _DocumentoOrigenTipo;
			set
			{
				if (_DocumentoOrigenTipo == value) return;
				_DocumentoOrigenTipo = value;
				OnPropertyChanged(ci.DocumentoOrigenTipo);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "tinyint(1)")]
		public sbyte EmailMandado
		{
			// Another tinyint(1) flag held as sbyte, starting at 0.
			get => _EmailMandado;
			set
			{
				if (_EmailMandado == value) return;
				_EmailMandado = value;
				OnPropertyChanged(ci.EmailMandado);
			}
		}
		/// <summary>
		/// bigint(12) unsigned limits the display width only; the value still maps to a full ulong.
		/// </summary>
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "bigint(12) unsigned")]
		public ulong EmpresaID
		{
			// ulong covers the full unsigned bigint range, so no stored value can overflow this
			// property.
			get => _EmpresaID;
			set
			{
				if (_EmpresaID == value) return;
				_EmpresaID = value;
				OnPropertyChanged(ci.EmpresaID);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "decimal(14,4)")]
		public decimal EnvioGasto
		{
			// decimal(14,4), the same type as Total: up to 10 whole digits and 4 decimals.
			get => _EnvioGasto;
			set
			{
				if (_EnvioGasto == value) return;
				_EnvioGasto = value;
				OnPropertyChanged(ci.EnvioGasto);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "date")]
		public DateTime? Fecha
		{
			// Nullable date; null and a set date differ, so clearing it after a value raises a
			// change.
			get => _Fecha;
			set
			{
				if (_Fecha == value) return;
				_Fecha = value;
				OnPropertyChanged(ci.Fecha);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "date")]
		public DateTime? FechaAlbaranProveedor
		{
			// Another date column, so any time part is lost on storage, as with ActualDate.
			get => _FechaAlbaranProveedor;
			set
			{
				if (_FechaAlbaranProveedor == value) return;
				_FechaAlbaranProveedor = value;
				OnPropertyChanged(ci.FechaAlbaranProveedor);
			}
		}
		/// <summary>
		/// FechaEntrada is not nullable and the database fills it with current_timestamp() on
		/// insert, so the value set here before the first insert is not what gets stored.
		/// </summary>
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "datetime", InsertValueSql = "current_timestamp()")]
		public DateTime FechaEntrada
		{
			// Returns the in-memory value, which for a newly inserted record may differ from the
			// timestamp the database filled in until the row is read again.
			get => _FechaEntrada;
			set
			{
				// A default DateTime equals another default DateTime, so assigning
				// DateTime.MinValue to a new record raises no change.
				if (_FechaEntrada == value) return;
				_FechaEntrada = value;
				OnPropertyChanged(ci.FechaEntrada);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "datetime")]
		public DateTime? FechaOriginal
		{
			// datetime keeps the time of day, unlike the date columns Fecha and ShipDate.
			get => _FechaOriginal;
			set
			{
				if (_FechaOriginal == value) return;
				_FechaOriginal = value;
				OnPropertyChanged(ci.FechaOriginal);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "datetime")]
		public DateTime? FechaStock
		{
			// A datetime column, so hours and minutes survive storage; it starts null.
			get => _FechaStock;
			set
			{
				if (_FechaStock == value) return;
				_FechaStock = value;
				OnPropertyChanged(ci.FechaStock);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "date")]
		public DateTime? ForecastDate
		{
			// Stored as date only, so a forecast with a time of day reloads at midnight.
			get => _ForecastDate;
			set
			{
				if (_ForecastDate == value) return;
				_ForecastDate = value;
				OnPropertyChanged(ci.ForecastDate);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "decimal(12,4)")]
		public decimal Ganancias
		{
			// decimal(12,4) is not unsigned, so negative values are accepted by the type as well
			// as positive ones.
			get => _Ganancias;
			set
			{
				if (_Ganancias == value) return;
				_Ganancias = value;
				OnPropertyChanged(ci.Ganancias);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "tinyint(1)")]
		public sbyte HayAdjunto
		{
			// Flag held as sbyte; callers test it against 0 or 1 like the other tinyint(1)
			// columns.
			get => _HayAdjunto;
			set
			{
				if (_HayAdjunto == value) return;
				_HayAdjunto = value;
				OnPropertyChanged(ci.HayAdjunto);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "tinyint(1)")]
		public sbyte Imprimido
		{
			// tinyint(1) flag starting at 0; the setter raises a change for any new sbyte value.
			get => _Imprimido;
			set
			{
				if (_Imprimido == value) return;
				_Imprimido = value;
				OnPropertyChanged(ci.Imprimido);
			}
		}
		/// <summary>
		/// tinyint(2) unsigned fits a byte, 0 to 255.
		/// </summary>
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "tinyint(2) unsigned")]
		public byte IVASerie
		{
			// Starts at 0; any byte assigned passes straight through to the column.
			get => _IVASerie;
			set
			{
				if (_IVASerie == value) return;
				_IVASerie = value;
				OnPropertyChanged(ci.IVASerie);
			}
		}
		/// <summary>
		/// Properties with no Column attribute take their column type from the .NET type through
		/// FreeSql's default mapping.
		/// </summary>
		[JsonPropertyAttribute]
		public uint LineaTotal
		{
			// uint keeps counts from 0 to 4294967295; a negative count cannot be assigned without
			// a cast.
			get => _LineaTotal;
			set
			{
				if (_LineaTotal == value) return;
				_LineaTotal = value;
				OnPropertyChanged(ci.LineaTotal);
			}
		}
		[JsonPropertyAttribute]
		public ulong LogID
		{
			// ulong with no Column attribute, so the default mapping chooses the column type.
			get => _LogID;
			set
			{
				if (_LogID == value) return;
				_LogID = value;
				OnPropertyChanged(ci.LogID);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "tinyint(1)")]
		public sbyte Modificando
		{
			// tinyint(1) flag starting at 0, held as sbyte.
			get => _Modificando;
			set
			{
				if (_Modificando == value) return;
				_Modificando = value;
				OnPropertyChanged(ci.Modificando);
			}
		}
		/// <summary>
		/// StringLength 2048 caps the note; longer text is refused by the database, not here.
		/// </summary>
		[JsonPropertyAttribute]
		[ColumnAttribute(StringLength = 2048)]
		public string Observacion
		{
			// The only string property whose Column attribute omits IsNullable = false, so its
			// nullability follows FreeSql's default for strings.
			get => _Observacion;
			set
			{
				if (_Observacion == value) return;
				_Observacion = value;
				OnPropertyChanged(ci.Observacion);
			}
		}
		[JsonPropertyAttribute]
		public ushort OperadorID
		{
			// ushort ID with default mapping, starting at 0.
			get => _OperadorID;
			set
			{
				if (_OperadorID == value) return;
				_OperadorID = value;
				OnPropertyChanged(ci.OperadorID);
			}
		}
		/// <summary>
		/// The column holds at most 16 characters; longer names fail on save.
		/// </summary>
		[JsonPropertyAttribute]
		[ColumnAttribute(StringLength = 16, IsNullable = false)]
		public string OrdenadorNombre
		{
			// Up to 16 characters and non-nullable; the field starts empty.
			get => _OrdenadorNombre;
			set
			{
				if (_OrdenadorNombre == value) return;
				_OrdenadorNombre = value;
				OnPropertyChanged(ci.OrdenadorNombre);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "decimal(12,4)")]
		public decimal PaqueteTotal
		{
			// decimal(12,4), the same type as CajaTotal and CantidadTotal.
			get => _PaqueteTotal;
			set
			{
				if (_PaqueteTotal == value) return;
				_PaqueteTotal = value;
				OnPropertyChanged(ci.PaqueteTotal);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "tinyint(2) unsigned")]
		public byte PrecioUsado
		{
			// Returns the field that starts at 1, so an unset record reports 1.
			get => _PrecioUsado;
			set
			{
				if (_PrecioUsado == value) return;
				_PrecioUsado = value;
				OnPropertyChanged(ci.PrecioUsado);
			}
		}
		[JsonPropertyAttribute]
		public byte ProgressID
		{
			// byte with no Column attribute, starting at 0; its values are not interpreted
			// anywhere in this class.
			get => _ProgressID;
			set
			{
				if (_ProgressID == value) return;
				_ProgressID = value;
				OnPropertyChanged(ci.ProgressID);
			}
		}
		[JsonPropertyAttribute]
		public byte ProgressStatus
		{
			// byte starting at 0; setting it does not change ProgressID.
			get => _ProgressStatus;
			set
			{
				if (_ProgressStatus == value) return;
				_ProgressStatus = value;
				OnPropertyChanged(ci.ProgressStatus);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "tinyint(2) unsigned")]
		public byte ReglaIVA
		{
			// tinyint(2) unsigned as a byte, so 0 to 255, starting at 0.
			get => _ReglaIVA;
			set
			{
				if (_ReglaIVA == value) return;
				_ReglaIVA = value;
				OnPropertyChanged(ci.ReglaIVA);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "date")]
		public DateTime? ShipDate
		{
			// date column; any time part is dropped when stored.
			get => _ShipDate;
			set
			{
				if (_ShipDate == value) return;
				_ShipDate = value;
				OnPropertyChanged(ci.ShipDate);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(StringLength = 16, IsNullable = false)]
		public string SubTiendaID
		{
			// Although named as an ID it is a string of up to 16 characters, unlike the numeric
			// IDs here.
			get => _SubTiendaID;
			set
			{
				if (_SubTiendaID == value) return;
				_SubTiendaID = value;
				OnPropertyChanged(ci.SubTiendaID);
			}
		}
		[JsonPropertyAttribute]
		public ushort SucursalID
		{
			// ushort with default mapping, starting at 0.
			get => _SucursalID;
			set
			{
				if (_SucursalID == value) return;
				_SucursalID = value;
				OnPropertyChanged(ci.SucursalID);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "datetime")]
		public DateTime? TiempoUltimoActualizar
		{
			// Nullable datetime; nothing in this class sets it automatically when other properties
			// change.
			get => _TiempoUltimoActualizar;
			set
			{
				if (_TiempoUltimoActualizar == value) return;
				_TiempoUltimoActualizar = value;
				OnPropertyChanged(ci.TiempoUltimoActualizar);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "datetime")]
		public DateTime? TiempoUltimoEditar
		{
			// Separate from TiempoUltimoActualizar; each is assigned and notified on its own.
			get => _TiempoUltimoEditar;
			set
			{
				if (_TiempoUltimoEditar == value) return;
				_TiempoUltimoEditar = value;
				OnPropertyChanged(ci.TiempoUltimoEditar);
			}
		}
		/// <summary>
		/// decimal(14,4) allows up to 10 whole digits with 4 decimals, for example 1234567890.1234.
		/// </summary>
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "decimal(14,4)")]
		public decimal Total
		{
			// Stored as assigned; it is not computed from the line, discount or shipping
			// properties in this class.
			get => _Total;
			set
			{
				if (_Total == value) return;
				_Total = value;
				OnPropertyChanged(ci.Total);
			}
		}
		[JsonPropertyAttribute]
		public ushort TransporteModoID
		{
			// ushort ID with default mapping, starting at 0.
			get => _TransporteModoID;
			set
			{
				if (_TransporteModoID == value) return;
				_TransporteModoID = value;
				OnPropertyChanged(ci.TransporteModoID);
			}
		}
		[JsonPropertyAttribute]
		public ushort TransportistaID
		{
			// ushort, so values run from 0 to 65535.
			get => _TransportistaID;
			set
			{
				if (_TransportistaID == value) return;
				_TransportistaID = value;
				OnPropertyChanged(ci.TransportistaID);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "tinyint(1)")]
		public sbyte UsarFechaStock
		{
			// tinyint(1) flag as sbyte; FechaStock is a separate property, and setting this one
			// does not change it.
			get => _UsarFechaStock;
			set
			{
				if (_UsarFechaStock == value) return;
				_UsarFechaStock = value;
				OnPropertyChanged(ci.UsarFechaStock);
			}
		}
		[JsonPropertyAttribute]
		public ushort VerificadorID
		{
			// ushort with default mapping, starting at 0.
			get => _VerificadorID;
			set
			{
				if (_VerificadorID == value) return;
				_VerificadorID = value;
				OnPropertyChanged(ci.VerificadorID);
			}
		}
		[JsonPropertyAttribute]
		[ColumnAttribute(DbType = "decimal(12,4)")]
		public decimal VolumenPesoTotal
		{
			// decimal(12,4) like the other totals, starting at 0.0000M; it follows the same guard,
			// store, notify order as every property above.
			get => _VolumenPesoTotal;
			set
			{
				if (_VolumenPesoTotal == value) return;
				_VolumenPesoTotal = value;
				OnPropertyChanged(ci.VolumenPesoTotal);
			}
		}
	}
}
