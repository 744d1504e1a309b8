/*
 * Defines the record for the albaran table as FreeSql maps it, and the same record as Newtonsoft
 * serializes it to JSON. Each stored value has a private backing field with a default and a public
 * property. The property's setter returns early when the new value equals the stored one.
 * Otherwise it stores the value and calls OnPropertyChanged, inherited from DataTableBase, with
 * the matching name from the nested ci class. Column attributes describe database types, lengths
 * and nullability. The setters accept any value of the CLR type, so none of those limits is
 * checked here.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace DalroBex {
	/// <summary>
	/// With OptIn, Newtonsoft reads and writes only members marked JsonProperty. The private fields
	/// and the ci class stay out of the JSON, and so do inherited members unless they carry that
	/// attribute. On the Table attribute, DisableSyncStructure = true stops FreeSql's CodeFirst
	/// from creating or altering the table from this class. The column attributes therefore have to
	/// match a table that already exists.
	/// </summary>
	[JsonObject(MemberSerialization.OptIn)]
	[Table(Name = "albaran", DisableSyncStructure = true)]
	public class Albaran : DataTableBase
	{
		/// <summary>
		/// Holds one string constant per property, each spelled exactly like the property, and the
		/// setters pass these as the changed-property name. The compiler does not tie a constant's
		/// value to its property. A rename or a typo in a value would send notices under a name
		/// that no longer matches, so add or rename the constant together with the property.
		/// </summary>
		public class ci
		{
			public const string AbonoTotal = "AbonoTotal";
			public const string AgenteID = "AgenteID";
			public const string AlmacenID = "AlmacenID";
			public const string Anulado = "Anulado";
			public const string Bloqueado = "Bloqueado";
			public const string CajaTotal = "CajaTotal";
			public const string CantidadTotal = "CantidadTotal";
			public const string ClienteIVAClase = "ClienteIVAClase";
			public const string ClienteReglaIVA = "ClienteReglaIVA";
			public const string Cobrado = "Cobrado";
			public const string CobrarTipo = "CobrarTipo";
			public const string CobroTotal = "CobroTotal";
			public const string CocheNo = "CocheNo";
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
			/// Listed in alphabetical order with the others, although the property itself is
			/// declared first because it is the key.
			/// </summary>
			public const string DocumentoNo = "DocumentoNo";
			public const string DocumentoNoEnServidor = "DocumentoNoEnServidor";
			public const string DocumentoNoOriginal = "DocumentoNoOriginal";
			public const string DocumentoOrigenNo = "DocumentoOrigenNo";
			public const string DocumentoOrigenTipo = "DocumentoOrigenTipo";
			public const string Efectivo = "Efectivo";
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
			public const string PreFormaDePagoNo = "PreFormaDePagoNo";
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
			public const string VerificadorID = "VerificadorID";
			public const string VolumenPesoTotal = "VolumenPesoTotal";
		}
		/// <summary>
		/// DocumentoNo is the primary key and starts at 0, so a new instance has key 0 until one is
		/// assigned. As in every property below, the field is written before OnPropertyChanged
		/// runs, so a handler reading the property already sees the new value. Assigning the value
		/// already held raises no notice at all.
		/// </summary>
		private ulong _DocumentoNo = 0;
		[JsonProperty][Column(DbType = "bigint(18) unsigned", IsPrimary = true)] public ulong DocumentoNo { get => this._DocumentoNo; set { if(this._DocumentoNo== value) return; _DocumentoNo= value; OnPropertyChanged(ci.DocumentoNo); } }

		private decimal _AbonoTotal = 0.0000M;
		/// <summary>
		/// decimal(14,4) allows 10 digits before the point and 4 after, for example
		/// 1234567890.1234. Decimal equality ignores scale: assigning 1.5000M when 1.50M is stored
		/// hits the early return, so a change of scale alone raises no notice.
		/// </summary>
		[JsonProperty][Column(DbType = "decimal(14,4)")] public decimal AbonoTotal { get => this._AbonoTotal; set { if(this._AbonoTotal== value) return; _AbonoTotal= value; OnPropertyChanged(ci.AbonoTotal); } }

		private ushort _AgenteID = 0;
		[JsonProperty][Column()] public ushort AgenteID { get => this._AgenteID; set { if(this._AgenteID== value) return; _AgenteID= value; OnPropertyChanged(ci.AgenteID); } }

		/// <summary>
		/// Starts at 1, while the other numeric IDs in the class start at 0.
		/// </summary>
		private ushort _AlmacenID = 1;
		[JsonProperty][Column()] public ushort AlmacenID { get => this._AlmacenID; set { if(this._AlmacenID== value) return; _AlmacenID= value; OnPropertyChanged(ci.AlmacenID); } }

		/// <summary>
		/// Declared as sbyte, so the setter accepts anything from -128 to 127. Nothing in this
		/// class limits it to 0 or 1, and the same holds for every tinyint(1) flag below.
		/// </summary>
		private sbyte _Anulado = 0;
		[JsonProperty][Column(DbType = "tinyint(1)")] public sbyte Anulado { get => this._Anulado; set { if(this._Anulado== value) return; _Anulado= value; OnPropertyChanged(ci.Anulado); } }

		private sbyte _Bloqueado = 0;
		[JsonProperty][Column(DbType = "tinyint(1)")] public sbyte Bloqueado { get => this._Bloqueado; set { if(this._Bloqueado== value) return; _Bloqueado= value; OnPropertyChanged(ci.Bloqueado); } }

		private decimal _CajaTotal = 0.0000M;
		[JsonProperty][Column(DbType = "decimal(12,4)")] public decimal CajaTotal { get => this._CajaTotal; set { if(this._CajaTotal== value) return; _CajaTotal= value; OnPropertyChanged(ci.CajaTotal); } }

		private decimal _CantidadTotal = 0.0000M;
		[JsonProperty][Column(DbType = "decimal(12,4)")] public decimal CantidadTotal { get => this._CantidadTotal; set { if(this._CantidadTotal== value) return; _CantidadTotal= value; OnPropertyChanged(ci.CantidadTotal); } }

		/// <summary>
		/// A byte covers 0 to 255, the range of an unsigned tinyint, so any value that fits the
		/// property also fits the column type.
		/// </summary>
		private byte _ClienteIVAClase = 0;
		[JsonProperty][Column(DbType = "tinyint(2) unsigned")] public byte ClienteIVAClase { get => this._ClienteIVAClase; set { if(this._ClienteIVAClase== value) return; _ClienteIVAClase= value; OnPropertyChanged(ci.ClienteIVAClase); } }

		private byte _ClienteReglaIVA = 0;
		[JsonProperty][Column(DbType = "tinyint(2) unsigned")] public byte ClienteReglaIVA { get => this._ClienteReglaIVA; set { if(this._ClienteReglaIVA== value) return; _ClienteReglaIVA= value; OnPropertyChanged(ci.ClienteReglaIVA); } }

		private sbyte _Cobrado = 0;
		[JsonProperty][Column(DbType = "tinyint(1)")] public sbyte Cobrado { get => this._Cobrado; set { if(this._Cobrado== value) return; _Cobrado= value; OnPropertyChanged(ci.Cobrado); } }

		private byte _CobrarTipo = 0;
		[JsonProperty][Column()] public byte CobrarTipo { get => this._CobrarTipo; set { if(this._CobrarTipo== value) return; _CobrarTipo= value; OnPropertyChanged(ci.CobrarTipo); } }

		private decimal _CobroTotal = 0.0000M;
		[JsonProperty][Column(DbType = "decimal(14,4)")] public decimal CobroTotal { get => this._CobroTotal; set { if(this._CobroTotal== value) return; _CobroTotal= value; OnPropertyChanged(ci.CobroTotal); } }

		/// <summary>
		/// The setter stores any string, including null or text longer than 40 characters. The
		/// length and non-null rules are declared only to FreeSql. The setter neither trims nor
		/// shortens the value.
		/// </summary>
		private string _CocheNo = "".Trim();
		[JsonProperty][Column(StringLength = 40, IsNullable = false)] public string CocheNo { get => this._CocheNo; set { if(this._CocheNo== value) return; _CocheNo= value; OnPropertyChanged(ci.CocheNo); } }

		private decimal _Descuento = 0.00M;
		/// <summary>
		/// decimal(5,2) allows 3 digits before the point and 2 after, so the largest value is
		/// 999.99. Descuento2 and DescuentoExtra use the same column type.
		/// </summary>
		[JsonProperty][Column(DbType = "decimal(5,2)")] public decimal Descuento { get => this._Descuento; set { if(this._Descuento== value) return; _Descuento= value; OnPropertyChanged(ci.Descuento); } }

		private decimal _Descuento2 = 0.00M;
		[JsonProperty][Column(DbType = "decimal(5,2)")] public decimal Descuento2 { get => this._Descuento2; set { if(this._Descuento2== value) return; _Descuento2= value; OnPropertyChanged(ci.Descuento2); } }

		private decimal _DescuentoDirecto = 0.0000M;
		/// <summary>
		/// decimal(10,4) allows up to 999999.9999. DescuentoTotal shares this column type, which
		/// holds four more decimal places than the decimal(5,2) columns.
		/// </summary>
		[JsonProperty][Column(DbType = "decimal(10,4)")] public decimal DescuentoDirecto { get => this._DescuentoDirecto; set { if(this._DescuentoDirecto== value) return; _DescuentoDirecto= value; OnPropertyChanged(ci.DescuentoDirecto); } }

		private decimal _DescuentoExtra = 0.00M;
		[JsonProperty][Column(DbType = "decimal(5,2)")] public decimal DescuentoExtra { get => this._DescuentoExtra; set { if(this._DescuentoExtra== value) return; _DescuentoExtra= value; OnPropertyChanged(ci.DescuentoExtra); } }

		private decimal _DescuentoTotal = 0.0000M;
		[JsonProperty][Column(DbType = "decimal(10,4)")] public decimal DescuentoTotal { get => this._DescuentoTotal; set { if(this._DescuentoTotal== value) return; _DescuentoTotal= value; OnPropertyChanged(ci.DescuentoTotal); } }

		/// <summary>
		/// Up to 64 characters in the column, with no check in the setter.
		/// </summary>
		private string _DeviceUUID = "".Trim();
		[JsonProperty][Column(StringLength = 64, IsNullable = false)] public string DeviceUUID { get => this._DeviceUUID; set { if(this._DeviceUUID== value) return; _DeviceUUID= value; OnPropertyChanged(ci.DeviceUUID); } }

		private string _DocumentoAdjuntoSimbolo = "".Trim();
		[JsonProperty][Column(StringLength = 60, IsNullable = false)] public string DocumentoAdjuntoSimbolo { get => this._DocumentoAdjuntoSimbolo; set { if(this._DocumentoAdjuntoSimbolo== value) return; _DocumentoAdjuntoSimbolo= value; OnPropertyChanged(ci.DocumentoAdjuntoSimbolo); } }

		/// <summary>
		/// Uses the same unsigned 64-bit type and column type as the primary key DocumentoNo. The
		/// same holds for DocumentoNoEnServidor, DocumentoNoOriginal and DocumentoOrigenNo.
		/// </summary>
		private ulong _DocumentoDestinoNo = 0;
		[JsonProperty][Column(DbType = "bigint(18) unsigned")] public ulong DocumentoDestinoNo { get => this._DocumentoDestinoNo; set { if(this._DocumentoDestinoNo== value) return; _DocumentoDestinoNo= value; OnPropertyChanged(ci.DocumentoDestinoNo); } }

		private string _DocumentoDestinoTipo = "".Trim();
		[JsonProperty][Column(StringLength = 40, IsNullable = false)] public string DocumentoDestinoTipo { get => this._DocumentoDestinoTipo; set { if(this._DocumentoDestinoTipo== value) return; _DocumentoDestinoTipo= value; OnPropertyChanged(ci.DocumentoDestinoTipo); } }

		private string _DocumentoHash = "".Trim();
		/// <summary>
		/// No StringLength is given, so the column type comes from FreeSql's default mapping for
		/// strings rather than from a length set here.
		/// </summary>
		[JsonProperty][Column(IsNullable = false)] public string DocumentoHash { get => this._DocumentoHash; set { if(this._DocumentoHash== value) return; _DocumentoHash= value; OnPropertyChanged(ci.DocumentoHash); } }

		private long _DocumentoIntercambioNo = 0;
		/// <summary>
		/// Unlike the other document numbers, this one is a signed long, and its column type
		/// carries no unsigned.
		/// </summary>
		[JsonProperty][Column(DbType = "bigint(18)")] public long DocumentoIntercambioNo { get => this._DocumentoIntercambioNo; set { if(this._DocumentoIntercambioNo== value) return; _DocumentoIntercambioNo= value; OnPropertyChanged(ci.DocumentoIntercambioNo); } }

		private ulong _DocumentoNoEnServidor = 0;
		[JsonProperty][Column(DbType = "bigint(18) unsigned")] public ulong DocumentoNoEnServidor { get => this._DocumentoNoEnServidor; set { if(this._DocumentoNoEnServidor== value) return; _DocumentoNoEnServidor= value; OnPropertyChanged(ci.DocumentoNoEnServidor); } }

		private ulong _DocumentoNoOriginal = 0;
		[JsonProperty][Column(DbType = "bigint(18) unsigned")] public ulong DocumentoNoOriginal { get => this._DocumentoNoOriginal; set { if(this._DocumentoNoOriginal== value) return; _DocumentoNoOriginal= value; OnPropertyChanged(ci.DocumentoNoOriginal); } }

		private ulong _DocumentoOrigenNo = 0;
		[JsonProperty][Column(DbType = "bigint(18) unsigned")] public ulong DocumentoOrigenNo { get => this._DocumentoOrigenNo; set { if(this._DocumentoOrigenNo== value) return; _DocumentoOrigenNo= value; OnPropertyChanged(ci.DocumentoOrigenNo); } }

		private string _DocumentoOrigenTipo = "".Trim();
		[JsonProperty][Column(StringLength = 40, IsNullable = false)] public string DocumentoOrigenTipo { get => this._DocumentoOrigenTipo; set { if(this._DocumentoOrigenTipo== value) return; _DocumentoOrigenTipo= value; OnPropertyChanged(ci.DocumentoOrigenTipo); } }

		private decimal _Efectivo = 0.0000M;
		[JsonProperty][Column(DbType = "decimal(14,4)")] public decimal Efectivo { get => this._Efectivo; set { if(this._Efectivo== value) return; _Efectivo= value; OnPropertyChanged(ci.Efectivo); } }

		private sbyte _EmailMandado = 0;
		[JsonProperty][Column(DbType = "tinyint(1)")] public sbyte EmailMandado { get => this._EmailMandado; set { if(this._EmailMandado== value) return; _EmailMandado= value; OnPropertyChanged(ci.EmailMandado); } }

		private ulong _EmpresaID = 0;
		/// <summary>
		/// Unsigned 64-bit in code, but the column type is bigint(12) unsigned rather than the
		/// bigint(18) used for document numbers.
		/// </summary>
		[JsonProperty][Column(DbType = "bigint(12) unsigned")] public ulong EmpresaID { get => this._EmpresaID; set { if(this._EmpresaID== value) return; _EmpresaID= value; OnPropertyChanged(ci.EmpresaID); } }

		private decimal _EnvioGasto = 0.0000M;
		[JsonProperty][Column(DbType = "decimal(14,4)")] public decimal EnvioGasto { get => this._EnvioGasto; set { if(this._EnvioGasto== value) return; _EnvioGasto= value; OnPropertyChanged(ci.EnvioGasto); } }

		private DateTime? _Fecha = null;
		/// <summary>
		/// Nullable and stored as a date only, so any time part is not kept in the column.
		/// The == check on DateTime? treats null and null as equal and raises no notice.
		/// </summary>
		[JsonProperty][Column(DbType = "date")] public DateTime? Fecha { get => this._Fecha; set { if(this._Fecha== value) return; _Fecha= value; OnPropertyChanged(ci.Fecha); } }

		/// <summary>
		/// Non-nullable, so a new instance holds default(DateTime) in memory. InsertValueSql makes
		/// FreeSql use the SQL expression current_timestamp() for this column on insert, instead of
		/// the value held in the property.
		/// </summary>
		private DateTime _FechaEntrada;
		[JsonProperty][Column(DbType = "datetime", InsertValueSql = "current_timestamp()")] public DateTime FechaEntrada { get => this._FechaEntrada; set { if(this._FechaEntrada== value) return; _FechaEntrada= value; OnPropertyChanged(ci.FechaEntrada); } }

		private DateTime? _FechaOriginal = null;
		/// <summary>
		/// Nullable like Fecha, but its column type is datetime, so the time of day is kept.
		/// </summary>
		[JsonProperty][Column(DbType = "datetime")] public DateTime? FechaOriginal { get => this._FechaOriginal; set { if(this._FechaOriginal== value) return; _FechaOriginal= value; OnPropertyChanged(ci.FechaOriginal); } }

		private decimal _Ganancias = 0.0000M;
		[JsonProperty][Column(DbType = "decimal(12,4)")] public decimal Ganancias { get => this._Ganancias; set { if(this._Ganancias== value) return; _Ganancias= value; OnPropertyChanged(ci.Ganancias); } }

		private sbyte _HayAdjunto = 0;
		[JsonProperty][Column(DbType = "tinyint(1)")] public sbyte HayAdjunto { get => this._HayAdjunto; set { if(this._HayAdjunto== value) return; _HayAdjunto= value; OnPropertyChanged(ci.HayAdjunto); } }

		private sbyte _Imprimido = 0;
		[JsonProperty][Column(DbType = "tinyint(1)")] public sbyte Imprimido { get => this._Imprimido; set { if(this._Imprimido== value) return; _Imprimido= value; OnPropertyChanged(ci.Imprimido); } }

		private byte _IVASerie = 0;
		[JsonProperty][Column(DbType = "tinyint(2) unsigned")] public byte IVASerie { get => this._IVASerie; set { if(this._IVASerie== value) return; _IVASerie= value; OnPropertyChanged(ci.IVASerie); } }

		/// <summary>
		/// No DbType is given, so FreeSql maps the column from the CLR type uint. The same applies
		/// to every bare Column() in this class.
		/// </summary>
		private uint _LineaTotal = 0;
		[JsonProperty][Column()] public uint LineaTotal { get => this._LineaTotal; set { if(this._LineaTotal== value) return; _LineaTotal= value; OnPropertyChanged(ci.LineaTotal); } }

		private ulong _LogID = 0;
		/// <summary>
		/// An unsigned 64-bit value with the default mapping.
		/// </summary>
		[JsonProperty][Column()] public ulong LogID { get => this._LogID; set { if(this._LogID== value) return; _LogID= value; OnPropertyChanged(ci.LogID); } }

		private sbyte _Modificando = 0;
		[JsonProperty][Column(DbType = "tinyint(1)")] public sbyte Modificando { get => this._Modificando; set { if(this._Modificando== value) return; _Modificando= value; OnPropertyChanged(ci.Modificando); } }

		/// <summary>
		/// The default here is a null reference, and it is the
		/// only string in the class not marked IsNullable = false.
		/// </summary>
		private string _Observacion = null;
		/// <summary>
		/// String == compares content, not reference. Going from null to "" therefore raises a
		/// notice, while assigning "" over "" does not. The column declares a limit of 2048
		/// characters.
		/// </summary>
		[JsonProperty][Column(StringLength = 2048)] public string Observacion { get => this._Observacion; set { if(this._Observacion== value) return; _Observacion= value; OnPropertyChanged(ci.Observacion); } }

		private ushort _OperadorID = 0;
		[JsonProperty][Column()] public ushort OperadorID { get => this._OperadorID; set { if(this._OperadorID== value) return; _OperadorID= value; OnPropertyChanged(ci.OperadorID); } }

		private string _OrdenadorNombre = "".Trim();
		[JsonProperty][Column(StringLength = 16, IsNullable = false)] public string OrdenadorNombre { get => this._OrdenadorNombre; set { if(this._OrdenadorNombre== value) return; _OrdenadorNombre= value; OnPropertyChanged(ci.OrdenadorNombre); } }

		private decimal _PaqueteTotal = 0.0000M;
		[JsonProperty][Column(DbType = "decimal(12,4)")] public decimal PaqueteTotal { get => this._PaqueteTotal; set { if(this._PaqueteTotal== value) return; _PaqueteTotal= value; OnPropertyChanged(ci.PaqueteTotal); } }

		/// <summary>
		/// Starts at 1, like AlmacenID, where the other byte settings here start at 0.
		/// </summary>
		private byte _PrecioUsado = 1;
		[JsonProperty][Column(DbType = "tinyint(2) unsigned")] public byte PrecioUsado { get => this._PrecioUsado; set { if(this._PrecioUsado== value) return; _PrecioUsado= value; OnPropertyChanged(ci.PrecioUsado); } }

		private uint _PreFormaDePagoNo = 0;
		[JsonProperty][Column()] public uint PreFormaDePagoNo { get => this._PreFormaDePagoNo; set { if(this._PreFormaDePagoNo== value) return; _PreFormaDePagoNo= value; OnPropertyChanged(ci.PreFormaDePagoNo); } }

		private byte _ProgressID = 0;
		/// <summary>
		/// Both progress fields are plain bytes with the default mapping. Nothing in this class
		/// ties their values together.
		/// </summary>
		[JsonProperty][Column()] public byte ProgressID { get => this._ProgressID; set { if(this._ProgressID== value) return; _ProgressID= value; OnPropertyChanged(ci.ProgressID); } }

		private byte _ProgressStatus = 0;
		[JsonProperty][Column()] public byte ProgressStatus { get => this._ProgressStatus; set { if(this._ProgressStatus== value) return; _ProgressStatus= value; OnPropertyChanged(ci.ProgressStatus); } }

		private byte _ReglaIVA = 0;
		[JsonProperty][Column(DbType = "tinyint(2) unsigned")] public byte ReglaIVA { get => this._ReglaIVA; set { if(this._ReglaIVA== value) return; _ReglaIVA= value; OnPropertyChanged(ci.ReglaIVA); } }

		private string _SubTiendaID = "".Trim();
		/// <summary>
		/// An ID held as a string of up to 16 characters, unlike the numeric IDs elsewhere in this
		/// class.
		/// </summary>
		[JsonProperty][Column(StringLength = 16, IsNullable = false)] public string SubTiendaID { get => this._SubTiendaID; set { if(this._SubTiendaID== value) return; _SubTiendaID= value; OnPropertyChanged(ci.SubTiendaID); } }

		private ushort _SucursalID = 0;
		[JsonProperty][Column()] public ushort SucursalID { get => this._SucursalID; set { if(this._SucursalID== value) return; _SucursalID= value; OnPropertyChanged(ci.SucursalID); } }

		private DateTime? _TiempoUltimoActualizar = null;
		/// <summary>
		/// The TiempoUltimo* stamps start as null. Nothing in this
		/// class sets them, so whoever updates or edits the record must assign them.
		/// </summary>
		[JsonProperty][Column(DbType = "datetime")] public DateTime? TiempoUltimoActualizar { get => this._TiempoUltimoActualizar; set { if(this._TiempoUltimoActualizar== value) return; _TiempoUltimoActualizar= value; OnPropertyChanged(ci.TiempoUltimoActualizar); } }

		private DateTime? _TiempoUltimoEditar = null;
		[JsonProperty][Column(DbType = "datetime")] public DateTime? TiempoUltimoEditar { get => this._TiempoUltimoEditar; set { if(this._TiempoUltimoEditar== value) return; _TiempoUltimoEditar= value; OnPropertyChanged(ci.TiempoUltimoEditar); } }

		private decimal _Total = 0.0000M;
		/// <summary>
		/// Stored as given. Nothing in this class adds up lines, discounts or shipping, so changing
		/// those properties does not update Total or raise a notice for it.
		/// </summary>
		[JsonProperty][Column(DbType = "decimal(14,4)")] public decimal Total { get => this._Total; set { if(this._Total== value) return; _Total= value; OnPropertyChanged(ci.Total); } }

		private ushort _TransporteModoID = 0;
		[JsonProperty][Column()] public ushort TransporteModoID { get => this._TransporteModoID; set { if(this._TransporteModoID== value) return; _TransporteModoID= value; OnPropertyChanged(ci.TransporteModoID); } }

		private ushort _TransportistaID = 0;
		[JsonProperty][Column()] public ushort TransportistaID { get => this._TransportistaID; set { if(this._TransportistaID== value) return; _TransportistaID= value; OnPropertyChanged(ci.TransportistaID); } }

		private sbyte _UsarClienteReglaIVA = 0;
		/// <summary>
		/// A flag stored next to ReglaIVA and ClienteReglaIVA. This class does not choose between
		/// the two rules; any code that reads them does.
		/// </summary>
		[JsonProperty][Column(DbType = "tinyint(1)")] public sbyte UsarClienteReglaIVA { get => this._UsarClienteReglaIVA; set { if(this._UsarClienteReglaIVA== value) return; _UsarClienteReglaIVA= value; OnPropertyChanged(ci.UsarClienteReglaIVA); } }

		private ushort _VerificadorID = 0;
		/// <summary>
		/// An unsigned 16-bit ID with the default mapping and a default of 0.
		/// </summary>
		[JsonProperty][Column()] public ushort VerificadorID { get => this._VerificadorID; set { if(this._VerificadorID== value) return; _VerificadorID= value; OnPropertyChanged(ci.VerificadorID); } }

		private decimal _VolumenPesoTotal = 0.0000M;
		/// <summary>
		/// decimal(12,4) allows 8 digits before the point and 4 after, so the largest value is
		/// 99999999.9999. CajaTotal, CantidadTotal, Ganancias and PaqueteTotal use the same column
		/// type.
		/// </summary>
		[JsonProperty][Column(DbType = "decimal(12,4)")] public decimal VolumenPesoTotal { get => this._VolumenPesoTotal; set { if(this._VolumenPesoTotal== value) return; _VolumenPesoTotal= value; OnPropertyChanged(ci.VolumenPesoTotal); } }

	}
}
