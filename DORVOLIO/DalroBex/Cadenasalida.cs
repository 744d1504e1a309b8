/*
 * Maps one row of the cadenasalida table to an object that FreeSql can read and write and
 * Newtonsoft.Json can serialize, and raises a notification whenever a property changes. Each
 * public property wraps one of the private fields below. Its setter returns early when the new
 * value equals the stored one; otherwise it stores the value and calls OnPropertyChanged with the
 * matching PropertyNames entry, so listeners hear only actual changes. The class opts in to JSON
 * serialization, so only members marked JsonProperty are written or read, and every property here
 * carries that mark. The table attribute disables structure sync, so FreeSql does not create or
 * alter the table from this class, and the field initializers are the values a newly constructed
 * object holds before anything is assigned.
 */
using System;
using DORVOLIO.API;

namespace DalroBex;
///<summary>库存序列号出口</summary>
[FreeSql.DataAnnotations.Table(Name = "cadenasalida", DisableSyncStructure = true), Newtonsoft.Json.JsonObject(Newtonsoft.Json.MemberSerialization.OptIn)]
public class Cadenasalida : DORVOLIO.Models.Dto.DataTableBase
{
    ///<summary>文档编号</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
    public ulong DocumentoNo { get => documentoNo; set { if(documentoNo == value) return; documentoNo = value; OnPropertyChanged(PropertyNames.DocumentoNo); }}
    ///<summary>代理商ID</summary>
    [Newtonsoft.Json.JsonProperty]
    public ushort AgenteID { get => agenteID; set { if(agenteID == value) return; agenteID = value; OnPropertyChanged(PropertyNames.AgenteID); }}
    ///<summary>仓库ID</summary>
    [Newtonsoft.Json.JsonProperty]
    public ushort AlmacenID { get => almacenID; set { if(almacenID == value) return; almacenID = value; OnPropertyChanged(PropertyNames.AlmacenID); }}
    ///<summary>已作废</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
    public sbyte Anulado { get => anulado; set { if(anulado == value) return; anulado = value; OnPropertyChanged(PropertyNames.Anulado); }}
    ///<summary>已上锁</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
    public sbyte Bloqueado { get => bloqueado; set { if(bloqueado == value) return; bloqueado = value; OnPropertyChanged(PropertyNames.Bloqueado); }}
    ///<summary>交易商店入口ID</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "bigint(12) unsigned")]
    public ulong CadenaTiendaEntradaID { get => cadenaTiendaEntradaID; set { if(cadenaTiendaEntradaID == value) return; cadenaTiendaEntradaID = value; OnPropertyChanged(PropertyNames.CadenaTiendaEntradaID); }}
    ///<summary>交易商店出口ID</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "bigint(12) unsigned")]
    public ulong CadenaTiendaSalidaID { get => cadenaTiendaSalidaID; set { if(cadenaTiendaSalidaID == value) return; cadenaTiendaSalidaID = value; OnPropertyChanged(PropertyNames.CadenaTiendaSalidaID); }}
    ///<summary>总箱数</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
    public decimal CajaTotal { get => cajaTotal; set { if(cajaTotal==value) return; cajaTotal = value; OnPropertyChanged(PropertyNames.CajaTotal); }}
    ///<summary>总数量</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
    public decimal CantidadTotal { get => cantidadTotal; set { if(cantidadTotal==value) return; cantidadTotal = value; OnPropertyChanged(PropertyNames.CantidadTotal); }}
    ///<summary>已装载</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
    public sbyte Cargado { get => cargado; set { if(cargado == value) return; cargado = value; OnPropertyChanged(PropertyNames.Cargado); }}
    ///<summary>已卸货</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
    public sbyte Descargado { get => descargado; set { if(descargado == value) return; descargado = value; OnPropertyChanged(PropertyNames.Descargado); }}
    ///<summary>折扣</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
    public decimal Descuento { get => descuento; set { if(descuento == value) return; descuento = value; OnPropertyChanged(PropertyNames.Descuento); }}
    ///<summary>折扣2</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
    public decimal Descuento2 { get => descuento2; set { if(descuento2 == value) return; descuento2 = value; OnPropertyChanged(PropertyNames.Descuento2); }}
    ///<summary>直线折扣%</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "decimal(10,4)")]
    public decimal DescuentoDirecto { get => descuentoDirecto; set { if(descuentoDirecto == value) return; descuentoDirecto = value; OnPropertyChanged(PropertyNames.DescuentoDirecto); }}
    ///<summary>额外折扣%</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
    public decimal DescuentoExtra { get => descuentoExtra; set { if(descuentoExtra == value) return; descuentoExtra = value; OnPropertyChanged(PropertyNames.DescuentoExtra); }}
    ///<summary>直线折现+额外折现=总折扣</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "decimal(10,4)")]
    public decimal DescuentoTotal { get => descuentoTotal; set { if(descuentoTotal == value) return; descuentoTotal = value; OnPropertyChanged(PropertyNames.DescuentoTotal); }}
    ///<summary>装置UUID（操作设备的识别码，华为、iPhone几乎使用MAC，除了三星)（异点）</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 64, IsNullable = false)]
    public string DeviceUUID { get => deviceUUID; set { if(deviceUUID == value) return; deviceUUID = value; OnPropertyChanged(PropertyNames.DeviceUUID); }}
    ///<summary>文件附件符</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 60, IsNullable = false)]
    public string DocumentoAdjuntoSimbolo { get => documentoAdjuntoSimbolo; set { if(documentoAdjuntoSimbolo == value) return; documentoAdjuntoSimbolo = value; OnPropertyChanged(PropertyNames.DocumentoAdjuntoSimbolo); }}
    ///<summary>文档目的地编号</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
    public ulong DocumentoDestinoNo { get => documentoDestinoNo; set { if(documentoDestinoNo == value) return; documentoDestinoNo = value; OnPropertyChanged(PropertyNames.DocumentoDestinoNo); }}
    ///<summary>文档指纹码</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(IsNullable = false)]
    public string DocumentoHash { get => documentoHash; set { if(documentoHash == value) return; documentoHash = value; OnPropertyChanged(PropertyNames.DocumentoHash); }}
    ///<summary>#文档交换编号：不会被映射，离线使用专用的参考键</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "bigint(18)")]
    public long DocumentoIntercambioNo { get => documentoIntercambioNo; set { if(documentoIntercambioNo == value) return; documentoIntercambioNo = value; OnPropertyChanged(PropertyNames.DocumentoIntercambioNo); }}
    ///<summary>服务器文档号：无法修改，离线时使用</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
    public ulong DocumentoNoEnServidor { get => documentoNoEnServidor; set { if(documentoNoEnServidor == value) return; documentoNoEnServidor = value; OnPropertyChanged(PropertyNames.DocumentoNoEnServidor); }}
    ///<summary>@原始文档编号：文档的参考填充（离线编辑）</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
    public ulong DocumentoNoOriginal { get => documentoNoOriginal; set { if(documentoNoOriginal == value) return; documentoNoOriginal = value; OnPropertyChanged(PropertyNames.DocumentoNoOriginal); }}
    ///<summary>邮件已发送</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
    public sbyte EmailMandado { get => emailMandado; set { if(emailMandado == value) return; emailMandado = value; OnPropertyChanged(PropertyNames.EmailMandado); }}
    ///<summary>发送费用</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
    public decimal EnvioGasto { get => envioGasto; set { if(envioGasto == value) return; envioGasto = value; OnPropertyChanged(PropertyNames.EnvioGasto); }}
    ///<summary>日期</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "date")]
    public DateTime? Fecha { get => fecha; set { if(fecha == value) return; fecha = value; OnPropertyChanged(PropertyNames.Fecha); }}
    ///<summary>进入日期</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
    public DateTime FechaEntrada { get => fechaEntrada; set { if(fechaEntrada == value) return; fechaEntrada = value; OnPropertyChanged(PropertyNames.FechaEntrada); }}
    ///<summary>@原始创意：编辑脱机文件通过服务器</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "datetime")]
    public DateTime? FechaOriginal { get => fechaOriginal; set { if(fechaOriginal == value) return; fechaOriginal = value; OnPropertyChanged(PropertyNames.FechaOriginal); }}
    ///<summary>#销售中的利润（打折后）（未同步，在程序启动时更新内存）（离线已自动更新）</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
    public decimal Ganancias { get => ganancias; set { if(ganancias == value) return; ganancias = value; OnPropertyChanged(PropertyNames.Ganancias); }}
    ///<summary>有附加文件</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
    public sbyte HayAdjunto { get => hayAdjunto; set { if(hayAdjunto == value) return; hayAdjunto = value; OnPropertyChanged(PropertyNames.HayAdjunto); }}
    ///<summary>已打印</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
    public sbyte Imprimido { get => imprimido; set { if(imprimido == value) return; imprimido = value; OnPropertyChanged(PropertyNames.Imprimido); }}
    ///<summary>增值税系列</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
    public byte IVASerie { get => iVASerie; set { if(iVASerie == value) return; iVASerie = value; OnPropertyChanged(PropertyNames.IVASerie); }}
    ///<summary>#行数小计</summary>
    [Newtonsoft.Json.JsonProperty]
    public uint LineaTotal { get => lineaTotal; set { if(lineaTotal == value) return; lineaTotal = value; OnPropertyChanged(PropertyNames.LineaTotal); }}
    ///<summary>@停靠通信日志</summary>
    [Newtonsoft.Json.JsonProperty]
    public ulong LogID { get => logID; set { if(logID == value) return; logID = value; OnPropertyChanged(PropertyNames.LogID); }}
    ///<summary>编辑中</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
    public sbyte Modificando { get => modificando; set { if(modificando == value) return; modificando = value; OnPropertyChanged(PropertyNames.Modificando); }}
    ///<summary>备注</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 2048)]
    public string Observacion { get => observacion; set { if(observacion == value) return; observacion = value; OnPropertyChanged(PropertyNames.Observacion); }}
    ///<summary>操作员ID</summary>
    [Newtonsoft.Json.JsonProperty]
    public ushort OperadorID { get => operadorID; set { if(operadorID == value) return; operadorID = value; OnPropertyChanged(PropertyNames.OperadorID); }}
    ///<summary>操作员编号</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 16, IsNullable = false)]
    public string OrdenadorNombre { get => ordenadorNombre; set { if(ordenadorNombre == value) return; ordenadorNombre = value; OnPropertyChanged(PropertyNames.OrdenadorNombre); }}
    ///<summary>总包裹数量</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
    public decimal PaqueteTotal { get => paqueteTotal; set { if(paqueteTotal == value) return; paqueteTotal = value; OnPropertyChanged(PropertyNames.PaqueteTotal); }}
    ///<summary>使用价格列的编号（0 - n）</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
    public byte PrecioUsado { get => precioUsado; set { if(precioUsado == value) return; precioUsado = value; OnPropertyChanged(PropertyNames.PrecioUsado); }}
    ///<summary>#用于显示已传输和未传输的进度ID</summary>
    [Newtonsoft.Json.JsonProperty]
    public byte ProgressID { get => progressID; set { if(progressID == value) return; progressID = value; OnPropertyChanged(PropertyNames.ProgressID); }}
    ///<summary>存档进度</summary>
    [Newtonsoft.Json.JsonProperty]
    public byte ProgressStatus { get => progressStatus; set { if(progressStatus == value) return; progressStatus = value; OnPropertyChanged(PropertyNames.ProgressStatus); }}
    ///<summary>使用的VAT规则的编号。 (0 - n)：如果可以，EntradaTransaccion将使用默认值ProductoTransaccion.ReglaIVA
    ///根据选项卡设置VAT规则
    ///（0 - n）：如果可以，requestDocumento.ReglaIVA用于从顾客Id中获取客户的VAT规则，如果没有该客户的硬写VAT规则</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
    public byte ReglaIVA { get => reglaIVA; set { if(reglaIVA == value) return; reglaIVA = value; OnPropertyChanged(PropertyNames.ReglaIVA); }}
    ///<summary>交易ID</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(StringLength = 16, IsNullable = false)]
    public string SubTiendaID { get => subTiendaID; set { if(subTiendaID == value) return; subTiendaID = value; OnPropertyChanged(PropertyNames.SubTiendaID); }}
    ///<summary>上一次更新的时间</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "datetime")]
    public DateTime? TiempoUltimoActualizar { get => tiempoUltimoActualizar; set { if(tiempoUltimoActualizar == value) return; tiempoUltimoActualizar = value; OnPropertyChanged(PropertyNames.TiempoUltimoActualizar); }}
    ///<summary>最后一次编辑时间</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "datetime")]
    public DateTime? TiempoUltimoEditar { get => tiempoUltimoEditar; set { if(tiempoUltimoEditar == value) return; tiempoUltimoEditar = value; OnPropertyChanged(PropertyNames.TiempoUltimoEditar); }}
    ///<summary>总的含税价格</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
    public decimal Total { get => total; set { if(total == value) return; total = value; OnPropertyChanged(PropertyNames.Total); }}
    ///<summary>邮件传输模式</summary>
    [Newtonsoft.Json.JsonProperty]
    public ushort TransporteModoID { get => transporteModoID; set { if(transporteModoID == value) return; transporteModoID = value; OnPropertyChanged(PropertyNames.TransporteModoID); }}
    ///<summary>邮递员ID</summary>
    [Newtonsoft.Json.JsonProperty]
    public ushort TransportistaID { get => transportistaID; set { if(transportistaID == value) return; transportistaID = value; OnPropertyChanged(PropertyNames.TransportistaID); }}
    ///<summary>验证器用户ID</summary>
    [Newtonsoft.Json.JsonProperty]
    public ushort VerificadorID { get => verificadorID; set { if(verificadorID == value) return; verificadorID = value; OnPropertyChanged(PropertyNames.VerificadorID); }}
    ///<summary>总体积</summary>
    [Newtonsoft.Json.JsonProperty]
    [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
    public decimal VolumenPesoTotal { get => volumenPesoTotal; set { if(volumenPesoTotal == value) return; volumenPesoTotal = value; OnPropertyChanged(PropertyNames.VolumenPesoTotal); }}
    #region 扩展属性
    #endregion

    /// <summary>
    /// Backs the primary key column, declared bigint(18) unsigned. A new object holds 0 until a
    /// number is assigned, so code that inserts without setting DocumentoNo passes 0 as the key
    /// value.
    /// </summary>
    private ulong documentoNo = 0;
    /// <summary>
    /// AgenteID has no Column attribute, so its database type comes from FreeSql's default mapping
    /// for ushort, and values are limited to 0 through 65535 by the CLR type itself.
    /// </summary>
    private ushort agenteID = 0;
    /// <summary>
    /// Starts at 1 rather than 0, so a new object that never touches AlmacenID still carries 1. On
    /// such an object, assigning AlmacenID = 1 raises no notification because the setter sees an
    /// equal value.
    /// </summary>
    private ushort almacenID = 1;
    /// <summary>
    /// The flag-like fields are sbyte values mapped to tinyint(1). The setters compare and store
    /// whatever they receive, anywhere from -128 to 127, and do not restrict them to 0 and 1.
    /// </summary>
    private sbyte anulado = 0;
    private sbyte bloqueado = 0;
    private ulong cadenaTiendaEntradaID = 0;
    private ulong cadenaTiendaSalidaID = 0;
    /// <summary>
    /// Decimal equality compares value, not scale. Setting CajaTotal = 0m on a new object therefore
    /// matches 0.0000m and raises no notification. A decimal(12,4) column holds up to eight integer
    /// digits and four decimals, for example 12345678.1234.
    /// </summary>
    private decimal cajaTotal = 0.0000m;
    private decimal cantidadTotal = 0.0000m;
    private sbyte cargado = 0;
    private sbyte descargado = 0;
    /// <summary>
    /// Descuento, Descuento2 and DescuentoExtra map to decimal(5,2), whose column tops out at
    /// 999.99. That is narrower than the decimal(10,4) used for DescuentoDirecto and
    /// DescuentoTotal, and the setters apply no range check of their own.
    /// </summary>
    private decimal descuento = 0.00m;
    private decimal descuento2 = 0.00m;
    private decimal descuentoDirecto = 0.0000m;
    private decimal descuentoExtra = 0.00m;
    /// <summary>
    /// DescuentoTotal is stored like any other field. No setter in this class recomputes it from
    /// DescuentoDirecto and DescuentoExtra, so whatever code assigns those values has to keep the
    /// three consistent.
    /// </summary>
    private decimal descuentoTotal = 0.0000m;
    /// <summary>
    /// Most string fields start as empty strings to match their IsNullable = false columns. The
    /// setter uses string equality, so assigning null to a field that holds an empty string counts
    /// as a change and is stored and notified. DeviceUUID is limited to 64 characters.
    /// </summary>
    private string deviceUUID = "";
    /// <summary>
    /// DocumentoAdjuntoSimbolo is limited to 60 characters. The setter does not truncate, so a
    /// longer value stays in memory until the database rejects or cuts it.
    /// </summary>
    private string documentoAdjuntoSimbolo = "";
    private ulong documentoDestinoNo = 0;
    /// <summary>
    /// DocumentoHash has no StringLength, so its column length follows FreeSql's default for
    /// strings.
    /// </summary>
    private string documentoHash = "";
    /// <summary>
    /// The only Documento number held as a signed long (bigint(18) without unsigned). Unlike the
    /// ulong document numbers, it can hold negative values.
    /// </summary>
    private long documentoIntercambioNo = 0;
    /// <summary>
    /// DocumentoNoEnServidor and DocumentoNoOriginal are plain read/write fields here. Nothing in
    /// this class blocks later assignment to them.
    /// </summary>
    private ulong documentoNoEnServidor = 0;
    private ulong documentoNoOriginal = 0;
    private sbyte emailMandado = 0;
    /// <summary>
    /// EnvioGasto and Total use decimal(14,4), two more integer digits than the decimal(12,4)
    /// totals: up to 9999999999.9999.
    /// </summary>
    private decimal envioGasto = 0.0000m;
    /// <summary>
    /// Fecha, FechaOriginal and the two Tiempo fields are nullable and start null. The setter's
    /// lifted equality treats null == null as equal, so assigning null to an unset date raises
    /// nothing. Fecha maps to a date column, which keeps no time of day.
    /// </summary>
    private DateTime? fecha;
    /// <summary>
    /// Non-nullable, so it starts at DateTime.MinValue. Because the column carries InsertValueSql =
    /// "current_timestamp()", FreeSql writes that expression on insert instead of this field, so
    /// the stored entry time comes from the database clock.
    /// </summary>
    private DateTime fechaEntrada;
    private DateTime? fechaOriginal;
    /// <summary>
    /// Ganancias is decimal(12,4). No code in this class computes it; it changes only through its
    /// setter.
    /// </summary>
    private decimal ganancias = 0.0000m;
    private sbyte hayAdjunto = 0;
    private sbyte imprimido = 0;
    /// <summary>
    /// IVASerie maps to tinyint(2) unsigned. The byte type limits it to 0 through 255, which the
    /// unsigned tinyint column also accepts.
    /// </summary>
    private byte iVASerie = 0;
    /// <summary>
    /// LineaTotal has no Column attribute, so a uint uses FreeSql's default mapping. The class does
    /// not derive it from any line collection.
    /// </summary>
    private uint lineaTotal = 0;
    /// <summary>
    /// LogID is a ulong without a Column attribute, so it also relies on FreeSql's default type
    /// mapping.
    /// </summary>
    private ulong logID = 0;
    /// <summary>
    /// Modificando follows the same sbyte tinyint(1) pattern as the other flags. Its setter raises
    /// a notification on every real change, including a return from 1 back to 0.
    /// </summary>
    private sbyte modificando = 0;
    /// <summary>
    /// Observacion is the only string column without IsNullable = false.
    /// </summary>
    private string observacion = null;
    /// <summary>
    /// OperadorID, TransporteModoID, TransportistaID and VerificadorID are ushort values without
    /// Column attributes. Each starts at 0 and uses the default mapping.
    /// </summary>
    private ushort operadorID = 0;
    /// <summary>
    /// OrdenadorNombre is limited to 16 characters and non-nullable in the database. It starts
    /// empty, so an insert without assignment writes an empty string rather than null.
    /// </summary>
    private string ordenadorNombre = "";
    /// <summary>
    /// PaqueteTotal is decimal(12,4), the same as CajaTotal, CantidadTotal and VolumenPesoTotal.
    /// </summary>
    private decimal paqueteTotal = 0.0000m;
    /// <summary>
    /// Starts at 1, like almacenID, so a new object reports PrecioUsado = 1 unless it is set.
    /// Assigning 1 to a new object raises no notification. The tinyint(2) unsigned column and the
    /// byte type both allow 0 through 255.
    /// </summary>
    private byte precioUsado = 1;
    /// <summary>
    /// ProgressID and ProgressStatus are bytes without Column attributes. Each starts at 0 and
    /// raises a notification only when assigned a different value.
    /// </summary>
    private byte progressID = 0;
    private byte progressStatus = 0;
    /// <summary>
    /// ReglaIVA starts at 0 and is not derived inside this class. Any rule for choosing its value
    /// lives in the code that assigns it.
    /// </summary>
    private byte reglaIVA = 0;
    /// <summary>
    /// SubTiendaID is text, not a number, limited to 16 characters and non-nullable. It starts as
    /// an empty string.
    /// </summary>
    private string subTiendaID = "";
    /// <summary>
    /// TiempoUltimoActualizar and TiempoUltimoEditar are datetime columns. Nothing here stamps them
    /// automatically, unlike FechaEntrada, so callers must assign them for them to change.
    /// </summary>
    private DateTime? tiempoUltimoActualizar;
    private DateTime? tiempoUltimoEditar;
    /// <summary>
    /// Total is decimal(14,4). Equal values of different scale, such as 10.5m and 10.5000m, compare
    /// equal, so the setter raises no notification between them.
    /// </summary>
    private decimal total = 0.0000m;
    private ushort transporteModoID = 0;
    private ushort transportistaID = 0;
    private ushort verificadorID = 0;
    /// <summary>
    /// VolumenPesoTotal is the last backing field. Like the other decimals it starts at zero with
    /// four decimal places, and it is stored in a decimal(12,4) column.
    /// </summary>
    private decimal volumenPesoTotal = 0.0000m;
}
