/*
 * Maps rows of the abono table to a change-notifying object through FreeSql. DisableSyncStructure
 * is set, so FreeSql does not create or alter that table from this class. Each column is a private
 * field paired with a public property. The setter returns early when the new value equals the
 * stored one; otherwise it stores the value and calls OnPropertyChanged with the matching constant
 * from the nested ci class. JsonObject uses opt-in serialization, so Newtonsoft.Json reads and
 * writes only members marked JsonProperty, and every public property here carries that mark.
 * Backing fields are hidden from debuggers, which show the properties instead.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using Newtonsoft.Json;
using System.Diagnostics;

namespace DalroBex {
  using FreeSql.DataAnnotations;
  using System;
  
  
  /// <summary>
  /// 表：Abono 的模型类
  /// </summary>
  [JsonObject(MemberSerialization.OptIn)]
  [FreeSql.DataAnnotations.Table(Name = @"abono", DisableSyncStructure = true)]
  public class Abono : DataTableBase {
      /// <summary>
      /// Holds one string constant per mapped property, each spelled exactly like the property it
      /// names; for example, AgenteID holds "AgenteID". Setters pass these constants to
      /// OnPropertyChanged, so notifications carry the real property names only while each constant
      /// and its property stay in step. Renaming a property without editing its constant leaves
      /// notifications carrying the old name. Because these are const fields, code that uses them
      /// gets the value copied in when that code is compiled.
      /// </summary>
      public class ci
      {
          /// <summary>
          /// The constants are in alphabetical order. This matches the property order below except
          /// for DocumentoNo, which is declared first among the properties.
          /// </summary>
          public const string AgenteID = "AgenteID";
          public const string AlmacenID = "AlmacenID";
          public const string Anulado = "Anulado";
          public const string Bloqueado = "Bloqueado";
          public const string CajaTotal = "CajaTotal";
          public const string CantidadTotal = "CantidadTotal";
          public const string ClienteIVAClase = "ClienteIVAClase";
          public const string ClienteReglaIVA = "ClienteReglaIVA";
          public const string CobrarTipo = "CobrarTipo";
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
          public const string DocumentoNo = "DocumentoNo";
          public const string DocumentoNoEnServidor = "DocumentoNoEnServidor";
          public const string DocumentoNoOriginal = "DocumentoNoOriginal";
          public const string DocumentoOrigenNo = "DocumentoOrigenNo";
          public const string DocumentoOrigenTipo = "DocumentoOrigenTipo";
          public const string Efectivo = "Efectivo";
          public const string EmailMandado = "EmailMandado";
          public const string EmpresaID = "EmpresaID";
          public const string EnvioGasto = "EnvioGasto";
          public const string FacturaNo = "FacturaNo";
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
          public const string PagoTotal = "PagoTotal";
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
          public const string UsarClienteReglaIVA = "UsarClienteReglaIVA";
          public const string VerificadorID = "VerificadorID";
          public const string VolumenPesoTotal = "VolumenPesoTotal";
      }
    /// <summary>
    /// Primary key of the row, as IsPrimary marks. A new object starts at 0, so the key stays 0
    /// until a caller or loader assigns one. In a MySQL-style type the 18 is only a display width,
    /// so bigint(18) unsigned covers ulong's full range.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _documentoNo = 0;
    /// <summary>
    ///[DocumentoNo] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"bigint(18) unsigned", IsPrimary=true)]
    public ulong DocumentoNo { get => _documentoNo; set { if (_documentoNo == value) return; _documentoNo = value; OnPropertyChanged(ci.DocumentoNo); } }

    /// <summary>
    /// Has no ColumnAttribute, so FreeSql picks the column type from ushort alone, with values from
    /// 0 to 65535. Setting 0 on a fresh object raises no notification because the field already
    /// holds 0.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _agenteID = 0;
    /// <summary>
    ///[AgenteID] 
    /// </summary>
    [JsonProperty]
    public ushort AgenteID { get => _agenteID; set { if (_agenteID == value) return; _agenteID = value; OnPropertyChanged(ci.AgenteID); } }

    /// <summary>
    /// Starts at 1 rather than 0. It is one of only two numeric fields here with a non-zero initial
    /// value; the other is the PrecioUsado field. Assigning 1 to a new object therefore raises
    /// nothing, while assigning 0 does.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _almacenID = 1;
    /// <summary>
    ///[AlmacenID] 
    /// </summary>
    [JsonProperty]
    public ushort AlmacenID { get => _almacenID; set { if (_almacenID == value) return; _almacenID = value; OnPropertyChanged(ci.AlmacenID); } }

    /// <summary>
    /// tinyint(1) is held in an sbyte, so the setter compares raw numbers. Changing 1 to 2 raises a
    /// notification even though both values are non-zero.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private sbyte _anulado = 0;
    /// <summary>
    ///[Anulado] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"tinyint(1)")]
    public sbyte Anulado { get => _anulado; set { if (_anulado == value) return; _anulado = value; OnPropertyChanged(ci.Anulado); } }

    /// <summary>
    /// Same sbyte-over-tinyint(1) mapping as the Anulado field, starting at 0. Any value from -128
    /// to 127 is accepted without checks.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private sbyte _bloqueado = 0;
    /// <summary>
    ///[Bloqueado] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"tinyint(1)")]
    public sbyte Bloqueado { get => _bloqueado; set { if (_bloqueado == value) return; _bloqueado = value; OnPropertyChanged(ci.Bloqueado); } }

    /// <summary>
    /// decimal(12,4) allows eight integer digits and four decimals, so 99999999.9999 is the largest
    /// storable value. Decimal equality ignores trailing zeros, so setting 0.00M over the initial
    /// 0.0000M counts as equal and raises nothing.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _cajaTotal = 0.0000M;
    /// <summary>
    ///[CajaTotal] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"decimal(12,4)")]
    public decimal CajaTotal { get => _cajaTotal; set { if (_cajaTotal == value) return; _cajaTotal = value; OnPropertyChanged(ci.CajaTotal); } }

    /// <summary>
    /// Same decimal(12,4) shape as CajaTotal. A value such as 1.23456 has more decimals than the
    /// column's scale of four, and the setter keeps it in memory as given.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _cantidadTotal = 0.0000M;
    /// <summary>
    ///[CantidadTotal] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"decimal(12,4)")]
    public decimal CantidadTotal { get => _cantidadTotal; set { if (_cantidadTotal == value) return; _cantidadTotal = value; OnPropertyChanged(ci.CantidadTotal); } }

    /// <summary>
    /// tinyint(2) unsigned matches byte's 0 to 255 range. The 2 is a display width, not a digit
    /// limit, so 255 fits.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private byte _clienteIVAClase = 0;
    /// <summary>
    ///[ClienteIVAClase] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"tinyint(2) unsigned")]
    public byte ClienteIVAClase { get => _clienteIVAClase; set { if (_clienteIVAClase == value) return; _clienteIVAClase = value; OnPropertyChanged(ci.ClienteIVAClase); } }

    /// <summary>
    /// Same byte mapping and initial 0 as ClienteIVAClase. It is stored apart from the ReglaIVA
    /// field, and neither setter touches the other.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private byte _clienteReglaIVA = 0;
    /// <summary>
    ///[ClienteReglaIVA] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"tinyint(2) unsigned")]
    public byte ClienteReglaIVA { get => _clienteReglaIVA; set { if (_clienteReglaIVA == value) return; _clienteReglaIVA = value; OnPropertyChanged(ci.ClienteReglaIVA); } }

    /// <summary>
    /// Like AgenteID it has no ColumnAttribute, leaving FreeSql to map the byte type itself.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private byte _cobrarTipo = 0;
    /// <summary>
    ///[CobrarTipo] 
    /// </summary>
    [JsonProperty]
    public byte CobrarTipo { get => _cobrarTipo; set { if (_cobrarTipo == value) return; _cobrarTipo = value; OnPropertyChanged(ci.CobrarTipo); } }

    /// <summary>
    /// Starts as an empty string and is declared non-nullable with a 40-character limit. The
    /// Ordinal comparison is case-sensitive, so "ab" replacing "AB" raises a notification. null and
    /// "" also compare unequal, so assigning null over the initial "" stores null and notifies.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _cocheNo = "";
    /// <summary>
    ///[CocheNo] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(StringLength=40, IsNullable=false)]
    public string CocheNo { get => _cocheNo; set { if (string.Equals(_cocheNo, value, StringComparison.Ordinal)) return; _cocheNo = value; OnPropertyChanged(ci.CocheNo); } }

    /// <summary>
    /// decimal(5,2) caps the value at 999.99. Unlike the four-decimal totals, this field and its
    /// two sibling discount fields keep only two decimals in the column.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _descuento = 0.00M;
    /// <summary>
    ///[Descuento] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"decimal(5,2)")]
    public decimal Descuento { get => _descuento; set { if (_descuento == value) return; _descuento = value; OnPropertyChanged(ci.Descuento); } }

    /// <summary>
    /// Same decimal(5,2) mapping and 0.00M start as Descuento. The two are separate columns, and
    /// neither setter reads the other.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _descuento2 = 0.00M;
    /// <summary>
    ///[Descuento2] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"decimal(5,2)")]
    public decimal Descuento2 { get => _descuento2; set { if (_descuento2 == value) return; _descuento2 = value; OnPropertyChanged(ci.Descuento2); } }

    /// <summary>
    /// decimal(10,4) allows six integer digits, so 999999.9999 is the largest value the column
    /// holds.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _descuentoDirecto = 0.0000M;
    /// <summary>
    ///[DescuentoDirecto] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"decimal(10,4)")]
    public decimal DescuentoDirecto { get => _descuentoDirecto; set { if (_descuentoDirecto == value) return; _descuentoDirecto = value; OnPropertyChanged(ci.DescuentoDirecto); } }

    /// <summary>
    /// Third two-decimal column, with the same 999.99 ceiling as Descuento and Descuento2.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _descuentoExtra = 0.00M;
    /// <summary>
    ///[DescuentoExtra] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"decimal(5,2)")]
    public decimal DescuentoExtra { get => _descuentoExtra; set { if (_descuentoExtra == value) return; _descuentoExtra = value; OnPropertyChanged(ci.DescuentoExtra); } }

    /// <summary>
    /// Same decimal(10,4) range as DescuentoDirecto. The class computes nothing, so this holds
    /// whatever a caller assigns and is not kept in step with the other discount fields.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _descuentoTotal = 0.0000M;
    /// <summary>
    ///[DescuentoTotal] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"decimal(10,4)")]
    public decimal DescuentoTotal { get => _descuentoTotal; set { if (_descuentoTotal == value) return; _descuentoTotal = value; OnPropertyChanged(ci.DescuentoTotal); } }

    /// <summary>
    /// Non-nullable string of up to 64 characters, starting empty. The comparison is ordinal, so
    /// case differences count as changes.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _deviceUUID = "";
    /// <summary>
    ///[DeviceUUID] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(StringLength=64, IsNullable=false)]
    public string DeviceUUID { get => _deviceUUID; set { if (string.Equals(_deviceUUID, value, StringComparison.Ordinal)) return; _deviceUUID = value; OnPropertyChanged(ci.DeviceUUID); } }

    /// <summary>
    /// 60-character non-nullable string. As with every string property here, the setter neither
    /// trims nor checks length, so longer text is held in memory as given.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _documentoAdjuntoSimbolo = "";
    /// <summary>
    ///[DocumentoAdjuntoSimbolo] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(StringLength=60, IsNullable=false)]
    public string DocumentoAdjuntoSimbolo { get => _documentoAdjuntoSimbolo; set { if (string.Equals(_documentoAdjuntoSimbolo, value, StringComparison.Ordinal)) return; _documentoAdjuntoSimbolo = value; OnPropertyChanged(ci.DocumentoAdjuntoSimbolo); } }

    /// <summary>
    /// Same unsigned bigint mapping as DocumentoNo, starting at 0.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _documentoDestinoNo = 0;
    /// <summary>
    ///[DocumentoDestinoNo] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"bigint(18) unsigned")]
    public ulong DocumentoDestinoNo { get => _documentoDestinoNo; set { if (_documentoDestinoNo == value) return; _documentoDestinoNo = value; OnPropertyChanged(ci.DocumentoDestinoNo); } }

    /// <summary>
    /// 40-character string column that pairs with DocumentoDestinoNo. The two are set separately,
    /// and neither setter checks the other.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _documentoDestinoTipo = "";
    /// <summary>
    ///[DocumentoDestinoTipo] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(StringLength=40, IsNullable=false)]
    public string DocumentoDestinoTipo { get => _documentoDestinoTipo; set { if (string.Equals(_documentoDestinoTipo, value, StringComparison.Ordinal)) return; _documentoDestinoTipo = value; OnPropertyChanged(ci.DocumentoDestinoTipo); } }

    /// <summary>
    /// Declared non-nullable but without a StringLength, so the column length comes from FreeSql's
    /// string defaults rather than from this class.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _documentoHash = "";
    /// <summary>
    ///[DocumentoHash] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(IsNullable=false)]
    public string DocumentoHash { get => _documentoHash; set { if (string.Equals(_documentoHash, value, StringComparison.Ordinal)) return; _documentoHash = value; OnPropertyChanged(ci.DocumentoHash); } }

    /// <summary>
    /// The only bigint column here mapped to a signed long, so unlike the neighbouring unsigned
    /// document numbers it accepts negative values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private long _documentoIntercambioNo = 0;
    /// <summary>
    ///[DocumentoIntercambioNo] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"bigint(18)")]
    public long DocumentoIntercambioNo { get => _documentoIntercambioNo; set { if (_documentoIntercambioNo == value) return; _documentoIntercambioNo = value; OnPropertyChanged(ci.DocumentoIntercambioNo); } }

    /// <summary>
    /// Unsigned 64-bit like DocumentoNo, but not marked as a key, and no attribute here marks it
    /// unique.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _documentoNoEnServidor = 0;
    /// <summary>
    ///[DocumentoNoEnServidor] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"bigint(18) unsigned")]
    public ulong DocumentoNoEnServidor { get => _documentoNoEnServidor; set { if (_documentoNoEnServidor == value) return; _documentoNoEnServidor = value; OnPropertyChanged(ci.DocumentoNoEnServidor); } }

    /// <summary>
    /// Starts at 0 and uses the same unsigned bigint mapping as DocumentoNo.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _documentoNoOriginal = 0;
    /// <summary>
    ///[DocumentoNoOriginal] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"bigint(18) unsigned")]
    public ulong DocumentoNoOriginal { get => _documentoNoOriginal; set { if (_documentoNoOriginal == value) return; _documentoNoOriginal = value; OnPropertyChanged(ci.DocumentoNoOriginal); } }

    /// <summary>
    /// Same mapping. It pairs with DocumentoOrigenTipo below, mirroring the DocumentoDestinoNo and
    /// DocumentoDestinoTipo pair.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _documentoOrigenNo = 0;
    /// <summary>
    ///[DocumentoOrigenNo] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"bigint(18) unsigned")]
    public ulong DocumentoOrigenNo { get => _documentoOrigenNo; set { if (_documentoOrigenNo == value) return; _documentoOrigenNo = value; OnPropertyChanged(ci.DocumentoOrigenNo); } }

    /// <summary>
    /// 40-character non-nullable string, with the same shape as the DocumentoDestinoTipo column.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _documentoOrigenTipo = "";
    /// <summary>
    ///[DocumentoOrigenTipo] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(StringLength=40, IsNullable=false)]
    public string DocumentoOrigenTipo { get => _documentoOrigenTipo; set { if (string.Equals(_documentoOrigenTipo, value, StringComparison.Ordinal)) return; _documentoOrigenTipo = value; OnPropertyChanged(ci.DocumentoOrigenTipo); } }

    /// <summary>
    /// decimal(14,4) allows ten integer digits, so the ceiling is 9999999999.9999. The extra
    /// parentheses in the setter's comparison do not change its meaning.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _efectivo = 0.0000M;
    /// <summary>
    ///[Efectivo] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"decimal(14,4)")]
    public decimal Efectivo { get => _efectivo; set { if ((_efectivo == value)) return; _efectivo = value; OnPropertyChanged(ci.Efectivo); } }

    /// <summary>
    /// sbyte over tinyint(1), starting at 0 and compared by raw value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private sbyte _emailMandado = 0;
    /// <summary>
    ///[EmailMandado] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"tinyint(1)")]
    public sbyte EmailMandado { get => _emailMandado; set { if (_emailMandado == value) return; _emailMandado = value; OnPropertyChanged(ci.EmailMandado); } }

    /// <summary>
    /// bigint(12) unsigned still covers the full unsigned 64-bit range; the 12 only affects display
    /// width.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _empresaID = 0;
    /// <summary>
    ///[EmpresaID] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"bigint(12) unsigned")]
    public ulong EmpresaID { get => _empresaID; set { if (_empresaID == value) return; _empresaID = value; OnPropertyChanged(ci.EmpresaID); } }

    /// <summary>
    /// Same decimal(14,4) mapping as Efectivo, so both hold values up to 9999999999.9999.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _envioGasto = 0.0000M;
    /// <summary>
    ///[EnvioGasto] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"decimal(14,4)")]
    public decimal EnvioGasto { get => _envioGasto; set { if (_envioGasto == value) return; _envioGasto = value; OnPropertyChanged(ci.EnvioGasto); } }

    /// <summary>
    /// Unsigned bigint starting at 0. The setter accepts any ulong.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _facturaNo = 0;
    /// <summary>
    ///[FacturaNo] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"bigint(18) unsigned")]
    public ulong FacturaNo { get => _facturaNo; set { if (_facturaNo == value) return; _facturaNo = value; OnPropertyChanged(ci.FacturaNo); } }

    /// <summary>
    /// Mapped to a date column, which keeps only the calendar day, while the setter compares full
    /// DateTime values. Changing only the time, say from 10:00 to 11:00 on the same day, raises a
    /// notification although the stored date is unchanged. DateTime equality compares ticks and
    /// ignores Kind, so a Utc and a Local value with equal ticks count as unchanged.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? _fecha = null;
    /// <summary>
    ///[Fecha] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"date")]
    public DateTime? Fecha { get => _fecha; set { if (_fecha == value) return; _fecha = value; OnPropertyChanged(ci.Fecha); } }

    /// <summary>
    /// Not nullable and has no initializer, so a new object holds DateTime.MinValue. InsertValueSql
    /// makes FreeSql write current_timestamp() for this column on insert, so the database supplies
    /// the value at that point.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime _fechaEntrada;
    /// <summary>
    ///[FechaEntrada] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"datetime", InsertValueSql="current_timestamp()")]
    public DateTime FechaEntrada { get => _fechaEntrada; set { if (_fechaEntrada == value) return; _fechaEntrada = value; OnPropertyChanged(ci.FechaEntrada); } }

    /// <summary>
    /// Unlike Fecha, this uses datetime, so the time of day is kept.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? _fechaOriginal = null;
    /// <summary>
    ///[FechaOriginal] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"datetime")]
    public DateTime? FechaOriginal { get => _fechaOriginal; set { if (_fechaOriginal == value) return; _fechaOriginal = value; OnPropertyChanged(ci.FechaOriginal); } }

    /// <summary>
    /// decimal(12,4) with a ceiling of 99999999.9999. The column type is signed, so negative values
    /// fit as well.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _ganancias = 0.0000M;
    /// <summary>
    ///[Ganancias] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"decimal(12,4)")]
    public decimal Ganancias { get => _ganancias; set { if (_ganancias == value) return; _ganancias = value; OnPropertyChanged(ci.Ganancias); } }

    /// <summary>
    /// sbyte over tinyint(1). The setter accepts any sbyte value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private sbyte _hayAdjunto = 0;
    /// <summary>
    ///[HayAdjunto] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"tinyint(1)")]
    public sbyte HayAdjunto { get => _hayAdjunto; set { if (_hayAdjunto == value) return; _hayAdjunto = value; OnPropertyChanged(ci.HayAdjunto); } }

    /// <summary>
    /// Same sbyte flag pattern, starting at 0.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private sbyte _imprimido = 0;
    /// <summary>
    ///[Imprimido] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"tinyint(1)")]
    public sbyte Imprimido { get => _imprimido; set { if (_imprimido == value) return; _imprimido = value; OnPropertyChanged(ci.Imprimido); } }

    /// <summary>
    /// byte over tinyint(2) unsigned, covering 0 to 255.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private byte _ivaSerie = 0;
    /// <summary>
    ///[IVASerie] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"tinyint(2) unsigned")]
    public byte IVASerie { get => _ivaSerie; set { if (_ivaSerie == value) return; _ivaSerie = value; OnPropertyChanged(ci.IVASerie); } }

    /// <summary>
    /// uint with no ColumnAttribute, so FreeSql maps it from the C# type. Values run from 0 to
    /// 4294967295.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private uint _lineaTotal = 0;
    /// <summary>
    ///[LineaTotal] 
    /// </summary>
    [JsonProperty]
    public uint LineaTotal { get => _lineaTotal; set { if (_lineaTotal == value) return; _lineaTotal = value; OnPropertyChanged(ci.LineaTotal); } }

    /// <summary>
    /// ulong with no ColumnAttribute, unlike the other ulong columns here, which each spell out
    /// their bigint type.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _logID = 0;
    /// <summary>
    ///[LogID] 
    /// </summary>
    [JsonProperty]
    public ulong LogID { get => _logID; set { if (_logID == value) return; _logID = value; OnPropertyChanged(ci.LogID); } }

    /// <summary>
    /// Same sbyte flag mapping, starting at 0. Assigning the same value twice raises at most one
    /// notification, because the second assignment returns early.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private sbyte _modificando = 0;
    /// <summary>
    ///[Modificando] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"tinyint(1)")]
    public sbyte Modificando { get => _modificando; set { if (_modificando == value) return; _modificando = value; OnPropertyChanged(ci.Modificando); } }

    /// <summary>
    /// StringLength=2048 is set without IsNullable=false, unlike the other string columns here. The
    /// initializer is a null reference.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _observacion = null;
    /// <summary>
    ///[Observacion] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(StringLength=2048)]
    public string Observacion { get => _observacion; set { if (string.Equals(_observacion, value, StringComparison.Ordinal)) return; _observacion = value; OnPropertyChanged(ci.Observacion); } }

    /// <summary>
    /// ushort with no ColumnAttribute, covering 0 to 65535.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _operadorID = 0;
    /// <summary>
    ///[OperadorID] 
    /// </summary>
    [JsonProperty]
    public ushort OperadorID { get => _operadorID; set { if (_operadorID == value) return; _operadorID = value; OnPropertyChanged(ci.OperadorID); } }

    /// <summary>
    /// Shares the shortest string length here, 16 characters, with SubTiendaID. It is non-nullable
    /// and starts empty.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _ordenadorNombre = "";
    /// <summary>
    ///[OrdenadorNombre] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(StringLength=16, IsNullable=false)]
    public string OrdenadorNombre { get => _ordenadorNombre; set { if (string.Equals(_ordenadorNombre, value, StringComparison.Ordinal)) return; _ordenadorNombre = value; OnPropertyChanged(ci.OrdenadorNombre); } }

    /// <summary>
    /// decimal(14,4), the same shape as Total and Efectivo.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _pagoTotal = 0.0000M;
    /// <summary>
    ///[PagoTotal] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"decimal(14,4)")]
    public decimal PagoTotal { get => _pagoTotal; set { if (_pagoTotal == value) return; _pagoTotal = value; OnPropertyChanged(ci.PagoTotal); } }

    /// <summary>
    /// decimal(12,4) with a ceiling of 99999999.9999.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _paqueteTotal = 0.0000M;
    /// <summary>
    ///[PaqueteTotal] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"decimal(12,4)")]
    public decimal PaqueteTotal { get => _paqueteTotal; set { if (_paqueteTotal == value) return; _paqueteTotal = value; OnPropertyChanged(ci.PaqueteTotal); } }

    /// <summary>
    /// Starts at 1 like the AlmacenID field, so assigning 0 on a fresh object raises a
    /// notification.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private byte _precioUsado = 1;
    /// <summary>
    ///[PrecioUsado] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"tinyint(2) unsigned")]
    public byte PrecioUsado { get => _precioUsado; set { if (_precioUsado == value) return; _precioUsado = value; OnPropertyChanged(ci.PrecioUsado); } }

    /// <summary>
    /// byte with no ColumnAttribute, starting at 0.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private byte _progressID = 0;
    /// <summary>
    ///[ProgressID] 
    /// </summary>
    [JsonProperty]
    public byte ProgressID { get => _progressID; set { if (_progressID == value) return; _progressID = value; OnPropertyChanged(ci.ProgressID); } }

    /// <summary>
    /// byte with no ColumnAttribute. It is set apart from ProgressID, and neither setter touches
    /// the other.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private byte _progressStatus = 0;
    /// <summary>
    ///[ProgressStatus] 
    /// </summary>
    [JsonProperty]
    public byte ProgressStatus { get => _progressStatus; set { if (_progressStatus == value) return; _progressStatus = value; OnPropertyChanged(ci.ProgressStatus); } }

    /// <summary>
    /// tinyint(2) unsigned held as a byte. The class does not relate it to ClienteReglaIVA or
    /// UsarClienteReglaIVA; each is set on its own.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private byte _reglaIVA = 0;
    /// <summary>
    ///[ReglaIVA] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"tinyint(2) unsigned")]
    public byte ReglaIVA { get => _reglaIVA; set { if (_reglaIVA == value) return; _reglaIVA = value; OnPropertyChanged(ci.ReglaIVA); } }

    /// <summary>
    /// Held as a 16-character non-nullable string, unlike the numeric ID properties. Ordinal
    /// comparison makes "a1" and "A1" different values.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _subTiendaID = "";
    /// <summary>
    ///[SubTiendaID] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(StringLength=16, IsNullable=false)]
    public string SubTiendaID { get => _subTiendaID; set { if (string.Equals(_subTiendaID, value, StringComparison.Ordinal)) return; _subTiendaID = value; OnPropertyChanged(ci.SubTiendaID); } }

    /// <summary>
    /// ushort with no ColumnAttribute, starting at 0.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _sucursalID = 0;
    /// <summary>
    ///[SucursalID] 
    /// </summary>
    [JsonProperty]
    public ushort SucursalID { get => _sucursalID; set { if (_sucursalID == value) return; _sucursalID = value; OnPropertyChanged(ci.SucursalID); } }

    /// <summary>
    /// This uses the same nullable datetime pattern as FechaOriginal. Null-to-null assignment is
    /// silent.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? _tiempoUltimoActualizar = null;
    /// <summary>
    ///[TiempoUltimoActualizar] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"datetime")]
    public DateTime? TiempoUltimoActualizar { get => _tiempoUltimoActualizar; set { if (_tiempoUltimoActualizar == value) return; _tiempoUltimoActualizar = value; OnPropertyChanged(ci.TiempoUltimoActualizar); } }

    /// <summary>
    /// Nullable datetime starting at null. Going from null to a value, or from a value to null,
    /// raises a notification because the lifted == treats null and non-null as unequal.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? _tiempoUltimoEditar = null;
    /// <summary>
    ///[TiempoUltimoEditar] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"datetime")]
    public DateTime? TiempoUltimoEditar { get => _tiempoUltimoEditar; set { if (_tiempoUltimoEditar == value) return; _tiempoUltimoEditar = value; OnPropertyChanged(ci.TiempoUltimoEditar); } }

    /// <summary>
    /// decimal(14,4) with a ceiling of 9999999999.9999. Nothing here recomputes it from the other
    /// amounts or discounts.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _total = 0.0000M;
    /// <summary>
    ///[Total] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"decimal(14,4)")]
    public decimal Total { get => _total; set { if (_total == value) return; _total = value; OnPropertyChanged(ci.Total); } }

    /// <summary>
    /// ushort with no ColumnAttribute, starting at 0.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _transporteModoID = 0;
    /// <summary>
    ///[TransporteModoID] 
    /// </summary>
    [JsonProperty]
    public ushort TransporteModoID { get => _transporteModoID; set { if (_transporteModoID == value) return; _transporteModoID = value; OnPropertyChanged(ci.TransporteModoID); } }

    /// <summary>
    /// ushort with no ColumnAttribute. It is set apart from TransporteModoID.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _transportistaID = 0;
    /// <summary>
    ///[TransportistaID] 
    /// </summary>
    [JsonProperty]
    public ushort TransportistaID { get => _transportistaID; set { if (_transportistaID == value) return; _transportistaID = value; OnPropertyChanged(ci.TransportistaID); } }

    /// <summary>
    /// sbyte over tinyint(1), starting at 0 and compared by raw value.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private sbyte _usarClienteReglaIVA = 0;
    /// <summary>
    ///[UsarClienteReglaIVA] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"tinyint(1)")]
    public sbyte UsarClienteReglaIVA { get => _usarClienteReglaIVA; set { if (_usarClienteReglaIVA == value) return; _usarClienteReglaIVA = value; OnPropertyChanged(ci.UsarClienteReglaIVA); } }

    /// <summary>
    /// ushort with no ColumnAttribute, starting at 0.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ushort _verificadorID = 0;
    /// <summary>
    ///[VerificadorID] 
    /// </summary>
    [JsonProperty]
    public ushort VerificadorID { get => _verificadorID; set { if (_verificadorID == value) return; _verificadorID = value; OnPropertyChanged(ci.VerificadorID); } }

    /// <summary>
    /// decimal(12,4) with a ceiling of 99999999.9999. This is the last property, and its constant
    /// also sits last in ci.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private decimal _volumenPesoTotal = 0.0000M;
    /// <summary>
    ///[VolumenPesoTotal] 
    /// </summary>
    [JsonProperty]
    [ColumnAttribute(DbType=@"decimal(12,4)")]
    public decimal VolumenPesoTotal { get => _volumenPesoTotal; set { if (_volumenPesoTotal == value) return; _volumenPesoTotal = value; OnPropertyChanged(ci.VolumenPesoTotal); } }

  }
}
