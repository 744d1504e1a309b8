/*
 * Maps rows of the albaranproveedor table to an object that FreeSql can read and write and
 * Newtonsoft.Json can serialize. Each public property wraps a private backing field. Its setter
 * returns early when the new value equals the stored one; otherwise it stores the value and calls
 * OnPropertyChanged from DataTableBase with the matching key from DORVOLIO.API.PropertyNames. With
 * OptIn member serialization, only members marked JsonProperty reach JSON, so the backing fields
 * never do. Column attributes pin database types, lengths and nullability, and the field
 * initializers at the end set the values a new instance starts with.
 */
using Newtonsoft.Json;
using System.Diagnostics;

// ======================================================
// AUTO-GENERADO - Este archivo se actualizará.
// Evite cambiar el contenido de este archivo.
// Defina una propiedad parcial en otro archivo para
// agregar validaciones adicionales.
// ======================================================
#pragma warning disable

namespace DalroBex
{
    [Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
	[FreeSql.DataAnnotations.Table(Name = "albaranproveedor", DisableSyncStructure = true)]
	public partial class Albaranproveedor : DORVOLIO.Models.Dto.DataTableBase
	{
		
		/// <summary>
		/// Primary key of the row. DisableSyncStructure on the table stops FreeSql from creating or
		/// altering the table, so this bigint(18) unsigned declaration describes the existing
		/// column rather than shaping it. A ulong also holds values above long.MaxValue that an
		/// unsigned column can return.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
		public ulong DocumentoNo { get => _documentoNo; set { if (_documentoNo == value) return; _documentoNo = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.DocumentoNo); } }

		/// <summary>
		/// This property has no Column attribute, so FreeSql maps it by convention from ushort,
		/// which allows 0 to 65535. A new instance starts at 0, so assigning 0 first raises no
		/// notification.
		/// </summary>
		[JsonProperty]
		public ushort AgenteID { get => _agenteID; set { if (_agenteID == value) return; _agenteID = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.AgenteID); } }

		/// <summary>
		/// The backing field starts at 1, not 0. On a fresh instance, assigning 1 is silent and
		/// assigning 0 notifies.
		/// </summary>
		[JsonProperty]
		public ushort AlmacenID { get => _almacenID; set { if (_almacenID == value) return; _almacenID = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.AlmacenID); } }

		/// <summary>
		/// The tinyint(1) flag is held as a signed byte and compared as a number, not as a bool.
		/// Going from 0 to 1 notifies, 1 to 1 is silent, and 1 to 2 also notifies even though both
		/// are non-zero.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
		public sbyte Anulado { get => _anulado; set { if (_anulado == value) return; _anulado = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.Anulado); } }

		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
		public sbyte Bloqueado { get => _bloqueado; set { if (_bloqueado == value) return; _bloqueado = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.Bloqueado); } }

		/// <summary>
		/// decimal(12,4) keeps at most 8 integer and 4 fractional digits, such as 12345678.1234.
		/// decimal.Equals compares numeric value, not scale: after 5.0m, assigning 5.0000m returns
		/// early, so the stored value keeps the scale of 5.0m.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
		public decimal CajaTotal { get => _cajaTotal; set { if (decimal.Equals(_cajaTotal, value)) return; _cajaTotal = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.CajaTotal); } }

		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
		public decimal CantidadTotal { get => _cantidadTotal; set { if (decimal.Equals(_cantidadTotal, value)) return; _cantidadTotal = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.CantidadTotal); } }

		/// <summary>
		/// decimal(5,2) allows at most 999.99. Descuento2 and DescuentoExtra share this type.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
		public decimal Descuento { get => _descuento; set { if (decimal.Equals(_descuento, value)) return; _descuento = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.Descuento); } }

		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
		public decimal Descuento2 { get => _descuento2; set { if (decimal.Equals(_descuento2, value)) return; _descuento2 = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.Descuento2); } }

		/// <summary>
		/// Declared as decimal(10,4), so it allows up to 6 integer digits and four decimals, for
		/// example 123456.7890. The two-decimal discount columns differ from this.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(10,4)")]
		public decimal DescuentoDirecto { get => _descuentoDirecto; set { if (decimal.Equals(_descuentoDirecto, value)) return; _descuentoDirecto = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.DescuentoDirecto); } }

		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
		public decimal DescuentoExtra { get => _descuentoExtra; set { if (decimal.Equals(_descuentoExtra, value)) return; _descuentoExtra = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.DescuentoExtra); } }

		/// <summary>
		/// Shares decimal(10,4) with DescuentoDirecto rather than the two-decimal type of the other
		/// discount columns.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(10,4)")]
		public decimal DescuentoTotal { get => _descuentoTotal; set { if (decimal.Equals(_descuentoTotal, value)) return; _descuentoTotal = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.DescuentoTotal); } }

		/// <summary>
		/// The comparison is ordinal and case-sensitive, so changing "ab" to "AB" notifies.
		/// string.Equals treats null and "" as different. Setting null over the "" default
		/// therefore stores null and notifies, although the column is declared not nullable.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 64, IsNullable = false)]
		public string DeviceUUID { get => _deviceUUID; set { if (string.Equals(_deviceUUID, value, System.StringComparison.Ordinal)) return; _deviceUUID = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.DeviceUUID); } }

		/// <summary>
		/// Limited to 60 characters in the column and declared not nullable. The backing field
		/// starts as "".
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 60, IsNullable = false)]
		public string DocumentoAdjuntoSimbolo { get => _documentoAdjuntoSimbolo; set { if (string.Equals(_documentoAdjuntoSimbolo, value, System.StringComparison.Ordinal)) return; _documentoAdjuntoSimbolo = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.DocumentoAdjuntoSimbolo); } }

		/// <summary>
		/// Unsigned document number with the same bigint(18) type as DocumentoNo.
		/// DocumentoDestinoTipo, just below, is the string stored with it.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoDestinoNo { get => _documentoDestinoNo; set { if (_documentoDestinoNo == value) return; _documentoDestinoNo = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.DocumentoDestinoNo); } }

		/// <summary>
		/// Up to 40 characters, not nullable, and compared ordinally like the other strings.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)]
		public string DocumentoDestinoTipo { get => _documentoDestinoTipo; set { if (string.Equals(_documentoDestinoTipo, value, System.StringComparison.Ordinal)) return; _documentoDestinoTipo = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.DocumentoDestinoTipo); } }

		/// <summary>
		/// No StringLength is given, so its length comes from FreeSql's default string mapping.
		/// Only IsNullable = false is set.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(IsNullable = false)]
		public string DocumentoHash { get => _documentoHash; set { if (string.Equals(_documentoHash, value, System.StringComparison.Ordinal)) return; _documentoHash = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.DocumentoHash); } }

		/// <summary>
		/// Unlike the other document numbers, this one is a signed long on a signed bigint(18), so
		/// negative values are accepted and stored.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "bigint(18)")]
		public long DocumentoIntercambioNo { get => _documentoIntercambioNo; set { if (_documentoIntercambioNo == value) return; _documentoIntercambioNo = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.DocumentoIntercambioNo); } }

		/// <summary>
		/// Another unsigned bigint(18) document number. Its default 0 is the value a new instance
		/// holds until it is set or loaded.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoEnServidor { get => _documentoNoEnServidor; set { if (_documentoNoEnServidor == value) return; _documentoNoEnServidor = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.DocumentoNoEnServidor); } }

		/// <summary>
		/// Same type and default as DocumentoNoEnServidor. The equality check on ulong is exact.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoNoOriginal { get => _documentoNoOriginal; set { if (_documentoNoOriginal == value) return; _documentoNoOriginal = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.DocumentoNoOriginal); } }

		/// <summary>
		/// Stored with DocumentoOrigenTipo, the 40-character string just below, in the same way the
		/// destination pair is stored.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
		public ulong DocumentoOrigenNo { get => _documentoOrigenNo; set { if (_documentoOrigenNo == value) return; _documentoOrigenNo = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.DocumentoOrigenNo); } }

		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)]
		public string DocumentoOrigenTipo { get => _documentoOrigenTipo; set { if (string.Equals(_documentoOrigenTipo, value, System.StringComparison.Ordinal)) return; _documentoOrigenTipo = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.DocumentoOrigenTipo); } }

		/// <summary>
		/// tinyint(1) flag held as sbyte. It starts at 0 and, like the other flags, notifies on any
		/// numeric change.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
		public sbyte EmailMandado { get => _emailMandado; set { if (_emailMandado == value) return; _emailMandado = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.EmailMandado); } }

		/// <summary>
		/// Declared bigint(12) unsigned and held as ulong. Unlike AgenteID and the other IDs
		/// without a Column attribute, its database type is set here.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "bigint(12) unsigned")]
		public ulong EmpresaID { get => _empresaID; set { if (_empresaID == value) return; _empresaID = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.EmpresaID); } }

		/// <summary>
		/// decimal(14,4) allows up to 10 integer digits, such as 1234567890.1234. PagoTotal and
		/// Total use the same type.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
		public decimal EnvioGasto { get => _envioGasto; set { if (decimal.Equals(_envioGasto, value)) return; _envioGasto = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.EnvioGasto); } }

		/// <summary>
		/// The column type is date, so the database drops any time part. A value read back can
		/// differ from the one set, and reassigning it will then raise a change notification.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "date")]
		public System.Nullable<System.DateTime> Fecha { get => _fecha; set { if (System.Nullable.Equals(_fecha, value)) return; _fecha = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.Fecha); } }

		/// <summary>
		/// With InsertValueSql, FreeSql writes current_timestamp() on insert in place of this
		/// property's value, so a value set before inserting is not the one stored. DateTime.Equals
		/// compares ticks only: assigning the same instant with a different Kind returns early and
		/// keeps the old Kind.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
		public System.DateTime FechaEntrada { get => _fechaEntrada; set { if (System.DateTime.Equals(_fechaEntrada, value)) return; _fechaEntrada = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.FechaEntrada); } }

		/// <summary>
		/// Two nulls compare equal through Nullable.Equals, so setting null again stays silent.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "datetime")]
		public System.Nullable<System.DateTime> FechaOriginal { get => _fechaOriginal; set { if (System.Nullable.Equals(_fechaOriginal, value)) return; _fechaOriginal = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.FechaOriginal); } }

		/// <summary>
		/// Same decimal(12,4) range as CajaTotal, with the same scale-insensitive equality check.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
		public decimal Ganancias { get => _ganancias; set { if (decimal.Equals(_ganancias, value)) return; _ganancias = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.Ganancias); } }

		/// <summary>
		/// Flag stored as tinyint(1). Imprimido below uses the same sbyte handling.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
		public sbyte HayAdjunto { get => _hayAdjunto; set { if (_hayAdjunto == value) return; _hayAdjunto = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.HayAdjunto); } }

		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
		public sbyte Imprimido { get => _imprimido; set { if (_imprimido == value) return; _imprimido = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.Imprimido); } }

		/// <summary>
		/// tinyint(2) unsigned is held as byte, so 0 to 255. The (2) does not narrow the C# range.
		/// The field starts at 0.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
		public byte IVASerie { get => _ivaSerie; set { if (_ivaSerie == value) return; _ivaSerie = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.IVASerie); } }

		/// <summary>
		/// Unsigned 32-bit count with no Column attribute, so FreeSql maps it by convention from
		/// uint.
		/// </summary>
		[JsonProperty]
		public uint LineaTotal { get => _lineaTotal; set { if (_lineaTotal == value) return; _lineaTotal = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.LineaTotal); } }

		/// <summary>
		/// ulong with no Column attribute. Exact equality means any different number notifies.
		/// </summary>
		[JsonProperty]
		public ulong LogID { get => _logID; set { if (_logID == value) return; _logID = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.LogID); } }

		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
		public sbyte Modificando { get => _modificando; set { if (_modificando == value) return; _modificando = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.Modificando); } }

		/// <summary>
		/// This is the only string column here without IsNullable = false, and its backing field
		/// starts as null rather than "". Assigning null to a new instance is silent, and assigning
		/// "" notifies. It is limited to 2048 characters.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(StringLength = 2048)]
		public string Observacion { get => _observacion; set { if (string.Equals(_observacion, value, System.StringComparison.Ordinal)) return; _observacion = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.Observacion); } }

		[JsonProperty]
		public ushort OperadorID { get => _operadorID; set { if (_operadorID == value) return; _operadorID = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.OperadorID); } }

		/// <summary>
		/// Limited to 16 characters and not nullable. Like the other strings it is compared
		/// ordinally.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 16, IsNullable = false)]
		public string OrdenadorNombre { get => _ordenadorNombre; set { if (string.Equals(_ordenadorNombre, value, System.StringComparison.Ordinal)) return; _ordenadorNombre = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.OrdenadorNombre); } }

		/// <summary>
		/// decimal(14,4), so up to 10 integer digits, with equality by value rather than scale.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
		public decimal PagoTotal { get => _pagoTotal; set { if (decimal.Equals(_pagoTotal, value)) return; _pagoTotal = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.PagoTotal); } }

		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
		public decimal PaqueteTotal { get => _paqueteTotal; set { if (decimal.Equals(_paqueteTotal, value)) return; _paqueteTotal = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.PaqueteTotal); } }

		/// <summary>
		/// The backing field starts at 1, so a new instance already holds 1. Assigning 1 is silent,
		/// and only other values notify. The type is tinyint(2) unsigned, 0 to 255.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
		public byte PrecioUsado { get => _precioUsado; set { if (_precioUsado == value) return; _precioUsado = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.PrecioUsado); } }

		/// <summary>
		/// Byte with no Column attribute, mapped by convention. ProgressStatus below is handled the
		/// same way.
		/// </summary>
		[JsonProperty]
		public byte ProgressID { get => _progressID; set { if (_progressID == value) return; _progressID = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.ProgressID); } }

		[JsonProperty]
		public byte ProgressStatus { get => _progressStatus; set { if (_progressStatus == value) return; _progressStatus = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.ProgressStatus); } }

		/// <summary>
		/// Same tinyint(2) unsigned mapping as IVASerie, starting at 0.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
		public byte ReglaIVA { get => _reglaIVA; set { if (_reglaIVA == value) return; _reglaIVA = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.ReglaIVA); } }

		/// <summary>
		/// Despite the name, this is a string of up to 16 characters, not a number. It is compared
		/// ordinally and starts as "".
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(StringLength = 16, IsNullable = false)]
		public string SubTiendaID { get => _subTiendaID; set { if (string.Equals(_subTiendaID, value, System.StringComparison.Ordinal)) return; _subTiendaID = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.SubTiendaID); } }

		[JsonProperty]
		public ushort SucursalID { get => _sucursalID; set { if (_sucursalID == value) return; _sucursalID = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.SucursalID); } }

		/// <summary>
		/// Nullable datetime. Nullable.Equals treats null to a value, and a value to null, as
		/// changes, so both notify. Two nulls are equal and stay silent.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "datetime")]
		public System.Nullable<System.DateTime> TiempoUltimoActualizar { get => _tiempoUltimoActualizar; set { if (System.Nullable.Equals(_tiempoUltimoActualizar, value)) return; _tiempoUltimoActualizar = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.TiempoUltimoActualizar); } }

		/// <summary>
		/// Same nullable datetime handling as TiempoUltimoActualizar. Non-null values compare by
		/// DateTime ticks.
		/// </summary>
		[JsonProperty, FreeSql.DataAnnotations.Column(DbType = "datetime")]
		public System.Nullable<System.DateTime> TiempoUltimoEditar { get => _tiempoUltimoEditar; set { if (System.Nullable.Equals(_tiempoUltimoEditar, value)) return; _tiempoUltimoEditar = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.TiempoUltimoEditar); } }

		/// <summary>
		/// Same decimal(14,4) type as PagoTotal and EnvioGasto.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
		public decimal Total { get => _total; set { if (decimal.Equals(_total, value)) return; _total = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.Total); } }

		/// <summary>
		/// ushort mapped by convention. It starts at 0, like TransportistaID and VerificadorID
		/// below.
		/// </summary>
		[JsonProperty]
		public ushort TransporteModoID { get => _transporteModoID; set { if (_transporteModoID == value) return; _transporteModoID = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.TransporteModoID); } }

		[JsonProperty]
		public ushort TransportistaID { get => _transportistaID; set { if (_transportistaID == value) return; _transportistaID = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.TransportistaID); } }

		[JsonProperty]
		public ushort VerificadorID { get => _verificadorID; set { if (_verificadorID == value) return; _verificadorID = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.VerificadorID); } }

		/// <summary>
		/// decimal(12,4), the last mapped column. Its field starts at 0.0000m.
		/// </summary>
		[JsonProperty]
		[FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
		public decimal VolumenPesoTotal { get => _volumenPesoTotal; set { if (decimal.Equals(_volumenPesoTotal, value)) return; _volumenPesoTotal = value; OnPropertyChanged(DORVOLIO.API.PropertyNames.VolumenPesoTotal); } }

		/// <summary>
		/// DebuggerBrowsable(Never) hides each backing field from debugger views, so each value
		/// shows once, under its property. Every setter reads and writes only its own field.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _documentoNo = 0UL;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _agenteID = (ushort)0;

		/// <summary>
		/// Starts at 1, so an instance created in code and never loaded holds 1 for AlmacenID.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _almacenID = (ushort)1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _anulado = (sbyte)0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _bloqueado = (sbyte)0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _cajaTotal = 0.0000m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _cantidadTotal = 0.0000m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _descuento = 0.00m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _descuento2 = 0.00m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _descuentoDirecto = 0.0000m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _descuentoExtra = 0.00m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _descuentoTotal = 0.0000m;

		/// <summary>
		/// String fields start as "" rather than null. This matches the not-nullable string columns
		/// until something assigns null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _deviceUUID = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _documentoAdjuntoSimbolo = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _documentoDestinoNo = 0UL;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _documentoDestinoTipo = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _documentoHash = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long _documentoIntercambioNo = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _documentoNoEnServidor = 0UL;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _documentoNoOriginal = 0UL;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _documentoOrigenNo = 0UL;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _documentoOrigenTipo = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _emailMandado = (sbyte)0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _empresaID = 0UL;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _envioGasto = 0.0000m;

		/// <summary>
		/// No initializer, so Fecha starts as null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<System.DateTime> _fecha;

		/// <summary>
		/// Non-nullable DateTime, so it starts as DateTime.MinValue until it is set or loaded from
		/// the database.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _fechaEntrada;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<System.DateTime> _fechaOriginal;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _ganancias = 0.0000m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _hayAdjunto = (sbyte)0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _imprimido = (sbyte)0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _ivaSerie = (byte)0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private uint _lineaTotal = 0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ulong _logID = 0UL;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private sbyte _modificando = (sbyte)0;

		/// <summary>
		/// Starts as null, unlike the other string fields, in line with the nullable Observacion
		/// column.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _observacion = null;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _operadorID = (ushort)0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ordenadorNombre = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _pagoTotal = 0.0000m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _paqueteTotal = 0.0000m;

		/// <summary>
		/// Starts at 1, which PrecioUsado returns on a fresh instance.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _precioUsado = (byte)1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _progressID = (byte)0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _progressStatus = (byte)0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _reglaIVA = (byte)0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _subTiendaID = "";

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _sucursalID = (ushort)0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<System.DateTime> _tiempoUltimoActualizar;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<System.DateTime> _tiempoUltimoEditar;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _total = 0.0000m;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _transporteModoID = (ushort)0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _transportistaID = (ushort)0;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ushort _verificadorID = (ushort)0;

		/// <summary>
		/// Starts at 0.0000m. Because equality ignores scale, assigning 0m is silent.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _volumenPesoTotal = 0.0000m;
	}
}
#pragma warning restore
