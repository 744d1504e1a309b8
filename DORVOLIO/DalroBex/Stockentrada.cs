/*
 * Maps one row of the stockentrada table to an object that FreeSql reads and writes and
 * Newtonsoft.Json serializes. Each column is a property backed by a private field. Its setter
 * compares the incoming value with the stored one, assigns it, and passes the matching name from
 * the nested ci class to the inherited OnPropertyChanged. Column attributes give FreeSql the
 * database type, length, nullability and key. Properties without them are mapped by FreeSql's
 * default rules for their C# type. The field initializers at the bottom give an unsaved object its
 * starting values.
 */
using System;
using System.Diagnostics;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using FreeSql;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using DORVOLIO.API;

namespace DalroBex
{
	/// <summary>
	/// Only members marked [JsonProperty] are serialized, because of MemberSerialization.OptIn.
	/// DisableSyncStructure stops FreeSql from creating or altering the "stockentrada" table, so
	/// each column attribute here has to match the table as it already exists. Every setter returns
	/// early when the value is unchanged, so OnPropertyChanged fires only on a real change.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn), Table(Name = "stockentrada", DisableSyncStructure = true)]
	public class Stockentrada : DataTableBase
	{
		/// <summary>
		/// Holds one string constant per property, each equal to that property's name. The setters
		/// pass these to OnPropertyChanged. Renaming a property without also changing its constant
		/// makes the notification carry the old name.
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
		/// This is the primary key. Its field starts at 0, so a new record needs a number assigned
		/// before two records can be told apart.
		/// </summary>
		[JsonProperty, Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
		public ulong DocumentoNo { get => _documentoNo; set { if (_documentoNo == value) return; _documentoNo = value; OnPropertyChanged(ci.DocumentoNo); } }
		/// <summary>
		/// This has no Column attribute, so FreeSql picks the column type from ushort by its
		/// default mapping. With DisableSyncStructure set, the existing column must already accept
		/// values from 0 to 65535.
		/// </summary>
		[JsonProperty]
		public ushort AgenteID { get => _agenteID; set { if (_agenteID == value) return; _agenteID = value; OnPropertyChanged(ci.AgenteID); } }
		/// <summary>
		/// Json.NET fills JsonProperty members through their setters, so deserializing runs the
		/// same equality check. For example, "AlmacenID": 1 matches the initializer of 1 and raises
		/// nothing, while "AlmacenID": 2 assigns the value and raises AlmacenID.
		/// </summary>
		[JsonProperty]
		public ushort AlmacenID { get => _almacenID; set { if (_almacenID == value) return; _almacenID = value; OnPropertyChanged(ci.AlmacenID); } }
		/// <summary>
		/// A tinyint(1) column is read into an sbyte rather than a bool. The setter therefore
		/// accepts any value from -128 to 127, not only 0 and 1. The other tinyint(1) flags in this
		/// class follow the same rule.
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte Anulado { get => _anulado; set { if (_anulado == value) return; _anulado = value; OnPropertyChanged(ci.Anulado); } }
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte Bloqueado { get => _bloqueado; set { if (_bloqueado == value) return; _bloqueado = value; OnPropertyChanged(ci.Bloqueado); } }
		/// <summary>
		/// decimal(12,4) allows 8 digits before the point and 4 after, so the largest value is
		/// 99999999.9999. decimal.Equals compares numeric value and ignores scale. Setting 0M while
		/// the field holds 0.0000M returns early, so the field keeps the 0.0000M scale and no
		/// change is reported.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal CajaTotal { get => _cajaTotal; set { if (decimal.Equals(_cajaTotal, value)) return; _cajaTotal = value; OnPropertyChanged(ci.CajaTotal); } }
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal CantidadTotal { get => _cantidadTotal; set { if (decimal.Equals(_cantidadTotal, value)) return; _cantidadTotal = value; OnPropertyChanged(ci.CantidadTotal); } }
		/// <summary>
		/// decimal(5,2) holds at most 999.99 with two decimals. The setter does not check this
		/// range, so a larger C# decimal reaches the database unchanged. Descuento2 and
		/// DescuentoExtra share this column type.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(5,2)")]
		public decimal Descuento { get => _descuento; set { if (decimal.Equals(_descuento, value)) return; _descuento = value; OnPropertyChanged(ci.Descuento); } }
		[JsonProperty, Column(DbType = "decimal(5,2)")]
		public decimal Descuento2 { get => _descuento2; set { if (decimal.Equals(_descuento2, value)) return; _descuento2 = value; OnPropertyChanged(ci.Descuento2); } }
		/// <summary>
		/// decimal(10,4) allows 6 integer digits and 4 decimals, so the largest value is
		/// 999999.9999. DescuentoTotal uses the same column type.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(10,4)")]
		public decimal DescuentoDirecto { get => _descuentoDirecto; set { if (decimal.Equals(_descuentoDirecto, value)) return; _descuentoDirecto = value; OnPropertyChanged(ci.DescuentoDirecto); } }
		[JsonProperty, Column(DbType = "decimal(5,2)")]
		public decimal DescuentoExtra { get => _descuentoExtra; set { if (decimal.Equals(_descuentoExtra, value)) return; _descuentoExtra = value; OnPropertyChanged(ci.DescuentoExtra); } }
		[JsonProperty, Column(DbType = "decimal(10,4)")]
		public decimal DescuentoTotal { get => _descuentoTotal; set { if (decimal.Equals(_descuentoTotal, value)) return; _descuentoTotal = value; OnPropertyChanged(ci.DescuentoTotal); } }
		/// <summary>
		/// The static string.Equals does an ordinal, case-sensitive comparison. Null equals null,
		/// but null does not equal the empty string. Replacing the initial "" with null therefore
		/// counts as a change and raises DeviceUUID, as does changing only the letter case.
		/// </summary>
		[JsonProperty, Column(StringLength = 64, IsNullable = false)]
		public string DeviceUUID { get => _deviceUUID; set { if (string.Equals(_deviceUUID, value)) return; _deviceUUID = value; OnPropertyChanged(ci.DeviceUUID); } }
		[JsonProperty, Column(StringLength = 60, IsNullable = false)]
		public string DocumentoAdjuntoSimbolo { get => _documentoAdjuntoSimbolo; set { if (string.Equals(_documentoAdjuntoSimbolo, value)) return; _documentoAdjuntoSimbolo = value; OnPropertyChanged(ci.DocumentoAdjuntoSimbolo); } }
		/// <summary>
		/// In bigint(18) unsigned, the 18 is a MySQL display width, not a limit on digits. The
		/// column still holds the full unsigned 64-bit range, which ulong matches. The other
		/// unsigned bigint document numbers work the same way.
		/// </summary>
		[JsonProperty, Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoDestinoNo { get => _documentoDestinoNo; set { if (_documentoDestinoNo == value) return; _documentoDestinoNo = value; OnPropertyChanged(ci.DocumentoDestinoNo); } }
		[JsonProperty, Column(StringLength = 40, IsNullable = false)]
		public string DocumentoDestinoTipo { get => _documentoDestinoTipo; set { if (string.Equals(_documentoDestinoTipo, value)) return; _documentoDestinoTipo = value; OnPropertyChanged(ci.DocumentoDestinoTipo); } }
		/// <summary>
		/// IsNullable is false here, but no StringLength or DbType is given. The column length
		/// therefore comes from FreeSql's default string mapping, unlike the other strings, which
		/// set an explicit length.
		/// </summary>
		[JsonProperty, Column(IsNullable = false)]
		public string DocumentoHash { get => _documentoHash; set { if (string.Equals(_documentoHash, value)) return; _documentoHash = value; OnPropertyChanged(ci.DocumentoHash); } }
		/// <summary>
		/// This is the only signed bigint document number, so it can hold negative values, unlike
		/// the ulong numbers around it.
		/// </summary>
		[JsonProperty, Column(DbType = "bigint(18)")]
		public long DocumentoIntercambioNo { get => _documentoIntercambioNo; set { if (_documentoIntercambioNo == value) return; _documentoIntercambioNo = value; OnPropertyChanged(ci.DocumentoIntercambioNo); } }
		[JsonProperty, Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoEnServidor { get => _documentoNoEnServidor; set { if (_documentoNoEnServidor == value) return; _documentoNoEnServidor = value; OnPropertyChanged(ci.DocumentoNoEnServidor); } }
		[JsonProperty, Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoOriginal { get => _documentoNoOriginal; set { if (_documentoNoOriginal == value) return; _documentoNoOriginal = value; OnPropertyChanged(ci.DocumentoNoOriginal); } }
		[JsonProperty, Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoOrigenNo { get => _documentoOrigenNo; set { if (_documentoOrigenNo == value) return; _documentoOrigenNo = value; OnPropertyChanged(ci.DocumentoOrigenNo); } }
		[JsonProperty, Column(StringLength = 40, IsNullable = false)]
		public string DocumentoOrigenTipo { get => _documentoOrigenTipo; set { if (string.Equals(_documentoOrigenTipo, value)) return; _documentoOrigenTipo = value; OnPropertyChanged(ci.DocumentoOrigenTipo); } }
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte EmailMandado { get => _emailMandado; set { if (_emailMandado == value) return; _emailMandado = value; OnPropertyChanged(ci.EmailMandado); } }
		/// <summary>
		/// bigint(12) unsigned differs from the document numbers only in display width. The stored
		/// range is the same unsigned 64-bit range, held in a ulong.
		/// </summary>
		[JsonProperty, Column(DbType = "bigint(12) unsigned")]
		public ulong EmpresaID { get => _empresaID; set { if (_empresaID == value) return; _empresaID = value; OnPropertyChanged(ci.EmpresaID); } }
		/// <summary>
		/// decimal(14,4) allows 10 integer digits and 4 decimals, so the largest value is
		/// 9999999999.9999. This is the widest decimal column in the class, shared only with Total.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(14,4)")]
		public decimal EnvioGasto { get => _envioGasto; set { if (decimal.Equals(_envioGasto, value)) return; _envioGasto = value; OnPropertyChanged(ci.EnvioGasto); } }
		/// <summary>
		/// The date column keeps only the calendar day, so any time of day set here is not stored.
		/// The nullable comparison treats null and null as equal, so clearing an already-null Fecha
		/// raises nothing.
		/// </summary>
		[JsonProperty, Column(DbType = "date")]
		public DateTime? Fecha { get => _fecha; set { if (_fecha == value) return; _fecha = value; OnPropertyChanged(ci.Fecha); } }
		/// <summary>
		/// On insert, FreeSql writes current_timestamp() in place of the property value. Without
		/// that, _fechaEntrada would be stored as DateTime.MinValue because it has no initializer.
		/// </summary>
		[JsonProperty, Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
		public DateTime FechaEntrada { get => _fechaEntrada; set { if (_fechaEntrada == value) return; _fechaEntrada = value; OnPropertyChanged(ci.FechaEntrada); } }
		/// <summary>
		/// DateTime equality compares ticks and ignores Kind. Setting the same instant with a
		/// different DateTimeKind returns early, and the stored value keeps its old Kind. This also
		/// holds for TiempoUltimoActualizar and TiempoUltimoEditar.
		/// </summary>
		[JsonProperty, Column(DbType = "datetime")]
		public DateTime? FechaOriginal { get => _fechaOriginal; set { if (_fechaOriginal == value) return; _fechaOriginal = value; OnPropertyChanged(ci.FechaOriginal); } }
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal Ganancias { get => _ganancias; set { if (decimal.Equals(_ganancias, value)) return; _ganancias = value; OnPropertyChanged(ci.Ganancias); } }
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte HayAdjunto { get => _hayAdjunto; set { if (_hayAdjunto == value) return; _hayAdjunto = value; OnPropertyChanged(ci.HayAdjunto); } }
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte Imprimido { get => _imprimido; set { if (_imprimido == value) return; _imprimido = value; OnPropertyChanged(ci.Imprimido); } }
		/// <summary>
		/// tinyint(2) unsigned maps to byte, covering 0 to 255; the 2 is only a display width.
		/// PrecioUsado and ReglaIVA use the same mapping.
		/// </summary>
		[JsonProperty, Column(DbType = "tinyint(2) unsigned")]
		public byte IVASerie { get => _ivaSerie; set { if (_ivaSerie == value) return; _ivaSerie = value; OnPropertyChanged(ci.IVASerie); } }
		/// <summary>
		/// LineaTotal has no Column attribute, so its column type follows FreeSql's default for
		/// uint. The existing table column must hold values up to 4294967295 for reads and writes
		/// to round-trip.
		/// </summary>
		[JsonProperty]
		public uint LineaTotal { get => _lineaTotal; set { if (_lineaTotal == value) return; _lineaTotal = value; OnPropertyChanged(ci.LineaTotal); } }
		[JsonProperty]
		public ulong LogID { get => _logID; set { if (_logID == value) return; _logID = value; OnPropertyChanged(ci.LogID); } }
		[JsonProperty, Column(DbType = "tinyint(1)")]
		public sbyte Modificando { get => _modificando; set { if (_modificando == value) return; _modificando = value; OnPropertyChanged(ci.Modificando); } }
		/// <summary>
		/// This is the only string column without IsNullable = false, and its field starts as null
		/// rather than "". The column may therefore hold NULL, and a new record is inserted with a
		/// null here unless it is set first.
		/// </summary>
		[JsonProperty, Column(StringLength = 2048)]
		public string Observacion { get => _observacion; set { if (string.Equals(_observacion, value)) return; _observacion = value; OnPropertyChanged(ci.Observacion); } }
		[JsonProperty]
		public ushort OperadorID { get => _operadorID; set { if (_operadorID == value) return; _operadorID = value; OnPropertyChanged(ci.OperadorID); } }
		/// <summary>
		/// The 16-character StringLength is only a column description for FreeSql. The setter
		/// accepts a string of any length, so a longer value is passed on to the database as is.
		/// SubTiendaID has the same limit.
		/// </summary>
		[JsonProperty, Column(StringLength = 16, IsNullable = false)]
		public string OrdenadorNombre { get => _ordenadorNombre; set { if (string.Equals(_ordenadorNombre, value)) return; _ordenadorNombre = value; OnPropertyChanged(ci.OrdenadorNombre); } }
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal PaqueteTotal { get => _paqueteTotal; set { if (decimal.Equals(_paqueteTotal, value)) return; _paqueteTotal = value; OnPropertyChanged(ci.PaqueteTotal); } }
		[JsonProperty, Column(DbType = "tinyint(2) unsigned")]
		public byte PrecioUsado { get => _precioUsado; set { if (_precioUsado == value) return; _precioUsado = value; OnPropertyChanged(ci.PrecioUsado); } }
		/// <summary>
		/// ProgressID and ProgressStatus carry no Column attribute, so FreeSql maps their byte type
		/// by default. Both start at 0 on a new object.
		/// </summary>
		[JsonProperty]
		public byte ProgressID { get => _progressID; set { if (_progressID == value) return; _progressID = value; OnPropertyChanged(ci.ProgressID); } }
		[JsonProperty]
		public byte ProgressStatus { get => _progressStatus; set { if (_progressStatus == value) return; _progressStatus = value; OnPropertyChanged(ci.ProgressStatus); } }
		[JsonProperty, Column(DbType = "tinyint(2) unsigned")]
		public byte ReglaIVA { get => _reglaIVA; set { if (_reglaIVA == value) return; _reglaIVA = value; OnPropertyChanged(ci.ReglaIVA); } }
		[JsonProperty, Column(StringLength = 16, IsNullable = false)]
		public string SubTiendaID { get => _subTiendaID; set { if (string.Equals(_subTiendaID, value)) return; _subTiendaID = value; OnPropertyChanged(ci.SubTiendaID); } }
		[JsonProperty]
		public ushort SucursalID { get => _sucursalID; set { if (_sucursalID == value) return; _sucursalID = value; OnPropertyChanged(ci.SucursalID); } }
		[JsonProperty, Column(DbType = "datetime")]
		public DateTime? TiempoUltimoActualizar { get => _tiempoUltimoActualizar; set { if (_tiempoUltimoActualizar == value) return; _tiempoUltimoActualizar = value; OnPropertyChanged(ci.TiempoUltimoActualizar); } }
		[JsonProperty, Column(DbType = "datetime")]
		public DateTime? TiempoUltimoEditar { get => _tiempoUltimoEditar; set { if (_tiempoUltimoEditar == value) return; _tiempoUltimoEditar = value; OnPropertyChanged(ci.TiempoUltimoEditar); } }
		/// <summary>
		/// Total shares decimal(14,4) with EnvioGasto, so values above 9999999999.9999 do not fit
		/// the column. Like every decimal setter here, it ignores scale when deciding whether the
		/// value changed.
		/// </summary>
		[JsonProperty, Column(DbType = "decimal(14,4)")]
		public decimal Total { get => _total; set { if (decimal.Equals(_total, value)) return; _total = value; OnPropertyChanged(ci.Total); } }
		[JsonProperty]
		public ushort TransporteModoID { get => _transporteModoID; set { if (_transporteModoID == value) return; _transporteModoID = value; OnPropertyChanged(ci.TransporteModoID); } }
		[JsonProperty]
		public ushort TransportistaID { get => _transportistaID; set { if (_transportistaID == value) return; _transportistaID = value; OnPropertyChanged(ci.TransportistaID); } }
		[JsonProperty]
		public ushort VerificadorID { get => _verificadorID; set { if (_verificadorID == value) return; _verificadorID = value; OnPropertyChanged(ci.VerificadorID); } }
		[JsonProperty, Column(DbType = "decimal(12,4)")]
		public decimal VolumenPesoTotal { get => _volumenPesoTotal; set { if (decimal.Equals(_volumenPesoTotal, value)) return; _volumenPesoTotal = value; OnPropertyChanged(ci.VolumenPesoTotal); } }

		/// <summary>
		/// Backing fields are hidden from the debugger so that only the properties show. Their
		/// initializers are the values a new record is inserted with.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ulong _documentoNo = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ushort _agenteID = 0;
		/// <summary>
		/// This is one of only two numeric fields that start at a non-zero value; the other is
		/// _precioUsado. A new record is therefore inserted with AlmacenID 1 unless a caller sets
		/// it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ushort _almacenID = 1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		sbyte _anulado = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		sbyte _bloqueado = 0;
		/// <summary>
		/// The initializer's scale of four decimals matches the column's decimal(12,4). A value
		/// with a different scale but equal numeric value never replaces it, because the setter
		/// returns early on decimal.Equals.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _cajaTotal = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _cantidadTotal = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _descuento = 0.00M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _descuento2 = 0.00M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _descuentoDirecto = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _descuentoExtra = 0.00M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _descuentoTotal = 0.0000M;
		/// <summary>
		/// Starting at "" rather than null gives a new object a value that fits the IsNullable =
		/// false column. Every other non-nullable string field starts the same way.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _deviceUUID = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _documentoAdjuntoSimbolo = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ulong _documentoDestinoNo = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _documentoDestinoTipo = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _documentoHash = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		long _documentoIntercambioNo = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ulong _documentoNoEnServidor = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ulong _documentoNoOriginal = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ulong _documentoOrigenNo = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _documentoOrigenTipo = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		sbyte _emailMandado = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ulong _empresaID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _envioGasto = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		DateTime? _fecha = null;
		/// <summary>
		/// Serializing a new object before it has been inserted or loaded writes DateTime.MinValue
		/// here, because the field has no initializer and the property is a non-nullable DateTime.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		DateTime _fechaEntrada;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		DateTime? _fechaOriginal = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _ganancias = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		sbyte _hayAdjunto = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		sbyte _imprimido = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		byte _ivaSerie = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		uint _lineaTotal = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ulong _logID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		sbyte _modificando = 0;
		/// <summary>
		/// Null here matches the nullable column behind Observacion. Setting "" later counts as a
		/// change, because the setter's string.Equals treats null and "" as different.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _observacion = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ushort _operadorID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _ordenadorNombre = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _paqueteTotal = 0.0000M;
		/// <summary>
		/// Along with _almacenID, this is a non-zero starting value. A new record is inserted with
		/// PrecioUsado 1 unless a caller sets it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		byte _precioUsado = 1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		byte _progressID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		byte _progressStatus = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		byte _reglaIVA = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _subTiendaID = "";
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ushort _sucursalID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		DateTime? _tiempoUltimoActualizar = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		DateTime? _tiempoUltimoEditar = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _total = 0.0000M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ushort _transporteModoID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ushort _transportistaID = 0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ushort _verificadorID = 0;
		/// <summary>
		/// Like the other decimal fields, this starts at zero with the same four-decimal scale as
		/// its decimal(12,4) column.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		decimal _volumenPesoTotal = 0.0000M;
	}
}
