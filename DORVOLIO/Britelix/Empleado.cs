/*
 * Maps one row of the "empleado" table to an object for FreeSql and Newtonsoft.Json, holding an
 * employee record: an id, a name, notes, a language value, a commission and a long set of small
 * integer flags, most named Poder…. Every persisted property uses the same pattern: a hidden
 * backing field, a getter, and a setter that returns early when the new value equals the stored
 * one, and otherwise stores it and calls the base class's OnPropertyChanged with the matching name
 * from the nested ci class. For example, setting PoderPDA from 0 to 1 produces one call with
 * "PoderPDA", and setting it to 1 again produces none.
 */
using System;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.API;
namespace Britelix;


/// <summary>
/// OptIn means only members marked [JsonProperty] are serialized, so a new property left without
/// that attribute stays out of the JSON. DisableSyncStructure stops FreeSql from creating or
/// altering the empleado table from this class, so column attributes here describe the existing
/// table and must be kept in line with it by hand.
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "empleado", DisableSyncStructure = true)]
public class Empleado : DataTableBase
{
    /// <summary>
    /// Holds one string constant per persisted property, each spelled exactly like its property,
    /// and the setters pass these to OnPropertyChanged. Renaming a property without its constant,
    /// or the reverse, makes the notification carry a name that no longer matches any property.
    /// </summary>
    public class ci
    {
        public const string Bloqueado = "Bloqueado";
        public const string Comision = "Comision";
        public const string EmpleadoID = "EmpleadoID";
        public const string Idioma = "Idioma";
        public const string Nombre = "Nombre";
        public const string Observacion = "Observacion";
        public const string PoderAdjunto = "PoderAdjunto";
        public const string PoderAgregarArticulo = "PoderAgregarArticulo";
        public const string PoderAgregarCliente = "PoderAgregarCliente";
        public const string PoderArqueroCierre = "PoderArqueroCierre";
        public const string PoderBS = "PoderBS";
        public const string PoderCajonImpExp = "PoderCajonImpExp";
        public const string PoderCambioPrecio = "PoderCambioPrecio";
        public const string PoderCambioStock = "PoderCambioStock";
        public const string PoderCobrarPlazos = "PoderCobrarPlazos";
        public const string PoderDBBasico = "PoderDBBasico";
        public const string PoderDescuento = "PoderDescuento";
        public const string PoderDevolver = "PoderDevolver";
        public const string PoderEditarTicket = "PoderEditarTicket";
        public const string PoderEliminarTicketArticulo = "PoderEliminarTicketArticulo";
        public const string PoderFactura = "PoderFactura";
        public const string PoderGestionar = "PoderGestionar";
        public const string PoderLogin = "PoderLogin";
        public const string PoderMantener = "PoderMantener";
        public const string PoderMantenerArticulo = "PoderMantenerArticulo";
        public const string PoderMantenerCliente = "PoderMantenerCliente";
        public const string PoderPDA = "PoderPDA";
        public const string PoderSaberPrecioCoste = "PoderSaberPrecioCoste";
        public const string PoderStockEntrada = "PoderStockEntrada";
        public const string PoderStockSalida = "PoderStockSalida";
        public const string PoderVentaDetalle = "PoderVentaDetalle";
        public const string PoderVentaMayor = "PoderVentaMayor";
        public const string SerAgente = "SerAgente";
        public const string TrabajoPrimero = "TrabajoPrimero";
    }
    /// <summary>
    /// 员工ID
    /// </summary>
    [JsonProperty]
    [Column(IsPrimary = true)]
    public ushort EmpleadoID { get => this.empleadoID; set { if (this.empleadoID == value) return; this.empleadoID = value; this.OnPropertyChanged(ci.EmpleadoID); } }

    /// <summary>
    /// The primary key is a ushort, so ids range from 0 to 65535, and a new object starts at 0
    /// until one is assigned. This attribute and its copies on the other backing fields hide the
    /// fields in the debugger, so only the properties show there.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private ushort empleadoID = 0;

    /// <summary>
    /// 员工状态
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte Bloqueado { get => this.bloqueado; set { if (this.bloqueado == value) return; this.bloqueado = value; this.OnPropertyChanged(ci.Bloqueado); } }

    /// <summary>
    /// A signed byte backs a tinyint(1) column; the (1) is only a display width, so the column and
    /// the property both accept any value from -128 to 127, and nothing here limits it to 0 and 1.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte bloqueado = 0;

    /// <summary>
    /// 员工佣金提成
    /// </summary>
    [JsonProperty]
    [Column(DbType = "float(5,2)")]
    public float Comision { get => this.comision; set { if (this.comision == value) return; this.comision = value; this.OnPropertyChanged(ci.Comision); } }

    /// <summary>
    /// The column is declared with five digits, two of them decimals, so it holds values up to
    /// 999.99, and a value such as 12.345 can read back rounded to two places while the C# float
    /// kept more. The setter's guard compares floats with ==, so a value that differs only in the
    /// last bits still counts as a change and raises a notification.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private float comision = 0F;

    /// <summary>
    /// 语言ID
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(4)")]
    public sbyte Idioma { get => this.idioma; set { if (this.idioma == value) return; this.idioma = value; this.OnPropertyChanged(ci.Idioma); } }

    /// <summary>
    /// Unlike the flag columns this one is tinyint(4), a wider display width over the same -128 to
    /// 127 range; the setter accepts any sbyte without checking which language values exist.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte idioma = 0;

    /// <summary>
    /// 员工名称
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 18, IsNullable = false)]
    public string Nombre { get => this.nombre; set { if (string.Equals(this.nombre, value, StringComparison.Ordinal)) return; this.nombre = value; this.OnPropertyChanged(ci.Nombre); } }

    /// <summary>
    /// Starts as null despite the non-nullable string type, while the column is NOT NULL with
    /// length 18, so a name has to be assigned before a row is written. The setter compares
    /// ordinally, so a change of letter case alone counts as a change, and assigning null while the
    /// field is still null raises nothing.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string nombre = default!;

    /// <summary>
    /// 备注信息
    /// </summary>
    [JsonProperty]
    [Column(StringLength = -1, IsNullable = false)]
    public string Observacion { get => this.observacion; set { if (string.Equals(this.observacion, value, StringComparison.Ordinal)) return; this.observacion = value; this.OnPropertyChanged(ci.Observacion); } }

    /// <summary>
    /// Also null until assigned while the column is NOT NULL; StringLength -1 makes FreeSql map the
    /// column to its unbounded text type, so no length limit applies on this side.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private string observacion = default!;

    /// <summary>
    /// 随附可打印结款单信息
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderAdjunto { get => this.poderAdjunto; set { if (this.poderAdjunto == value) return; this.poderAdjunto = value; this.OnPropertyChanged(ci.PoderAdjunto); } }

    /// <summary>
    /// From here on each Poder… flag follows one pattern: an sbyte mapped to tinyint(1), starting
    /// at 0 on a new object and notifying only on an actual change.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderAdjunto = 0;

    /// <summary>
    /// 可以登记新货品
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderAgregarArticulo { get => this.poderAgregarArticulo; set { if (this.poderAgregarArticulo == value) return; this.poderAgregarArticulo = value; this.OnPropertyChanged(ci.PoderAgregarArticulo); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderAgregarArticulo = 0;

    /// <summary>
    /// 可以登记新客户
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderAgregarCliente { get => this.poderAgregarCliente; set { if (this.poderAgregarCliente == value) return; this.poderAgregarCliente = value; this.OnPropertyChanged(ci.PoderAgregarCliente); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderAgregarCliente = 0;

    /// <summary>
    /// 允许看今天的关门账单
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderArqueroCierre { get => this.poderArqueroCierre; set { if (this.poderArqueroCierre == value) return; this.poderArqueroCierre = value; this.OnPropertyChanged(ci.PoderArqueroCierre); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderArqueroCierre = 0;

    /// <summary>
    /// 允许打开办公室后台系统 - Backoffice
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderBS { get => this.poderBS; set { if (this.poderBS == value) return; this.poderBS = value; this.OnPropertyChanged(ci.PoderBS); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderBS = 0;

    /// <summary>
    /// 登录后，可以开钱抽屉
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderCajonImpExp { get => this.poderCajonImpExp; set { if (this.poderCajonImpExp == value) return; this.poderCajonImpExp = value; this.OnPropertyChanged(ci.PoderCajonImpExp); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderCajonImpExp = 0;

    /// <summary>
    /// 可以手动修改货物售价
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderCambioPrecio { get => this.poderCambioPrecio; set { if (this.poderCambioPrecio == value) return; this.poderCambioPrecio = value; this.OnPropertyChanged(ci.PoderCambioPrecio); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderCambioPrecio = 0;

    /// <summary>
    /// 可以手工修改货品仓库数量
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderCambioStock { get => this.poderCambioStock; set { if (this.poderCambioStock == value) return; this.poderCambioStock = value; this.OnPropertyChanged(ci.PoderCambioStock); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderCambioStock = 0;

    /// <summary>
    /// 可以查看分期表 - Plazos
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderCobrarPlazos { get => this.poderCobrarPlazos; set { if (this.poderCobrarPlazos == value) return; this.poderCobrarPlazos = value; this.OnPropertyChanged(ci.PoderCobrarPlazos); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderCobrarPlazos = 0;

    /// <summary>
    /// 可以打开更多 、 数据备份
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderDBBasico { get => this.poderDBBasico; set { if (this.poderDBBasico == value) return; this.poderDBBasico = value; this.OnPropertyChanged(ci.PoderDBBasico); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderDBBasico = 0;

    /// <summary>
    /// 可以应用折扣 - Descuento
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderDescuento { get => this.poderDescuento; set { if (this.poderDescuento == value) return; this.poderDescuento = value; this.OnPropertyChanged(ci.PoderDescuento); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderDescuento = 0;

    /// <summary>
    /// 可以退货 - Devoluciones
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderDevolver { get => this.poderDevolver; set { if (this.poderDevolver == value) return; this.poderDevolver = value; this.OnPropertyChanged(ci.PoderDevolver); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderDevolver = 0;

    /// <summary>
    /// Same flag pattern as its neighbours; this property carries no description of its own.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderEditarTicket { get => this.poderEditarTicket; set { if (this.poderEditarTicket == value) return; this.poderEditarTicket = value; this.OnPropertyChanged(ci.PoderEditarTicket); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderEditarTicket = 0;

    /// <summary>
    /// 可以删除卖单上号的货品，数量设为0
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderEliminarTicketArticulo { get => this.poderEliminarTicketArticulo; set { if (this.poderEliminarTicketArticulo == value) return; this.poderEliminarTicketArticulo = value; this.OnPropertyChanged(ci.PoderEliminarTicketArticulo); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderEliminarTicketArticulo = 0;

    /// <summary>
    /// 可以连结税务局发送发票给顾客 - Factura
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderFactura { get => this.poderFactura; set { if (this.poderFactura == value) return; this.poderFactura = value; this.OnPropertyChanged(ci.PoderFactura); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderFactura = 0;

    /// <summary>
    /// (PDA)
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderGestionar { get => this.poderGestionar; set { if (this.poderGestionar == value) return; this.poderGestionar = value; this.OnPropertyChanged(ci.PoderGestionar); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderGestionar = 0;

    /// <summary>
    /// 可以登录使用系统，大开关
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderLogin { get => this.poderLogin; set { if (this.poderLogin == value) return; this.poderLogin = value; this.OnPropertyChanged(ci.PoderLogin); } }

    /// <summary>
    /// This is the only flag whose field starts at -1 instead of 0. Code that tests flags for
    /// non-zero sees a new object as having it set, while code that compares against 1 does not.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderLogin = -1;

    /// <summary>
    /// Another flag with no description of its own, stored and notified exactly like the others.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderMantener { get => this.poderMantener; set { if (this.poderMantener == value) return; this.poderMantener = value; this.OnPropertyChanged(ci.PoderMantener); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderMantener = 0;

    /// <summary>
    /// 可以修改货品资料
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderMantenerArticulo { get => this.poderMantenerArticulo; set { if (this.poderMantenerArticulo == value) return; this.poderMantenerArticulo = value; this.OnPropertyChanged(ci.PoderMantenerArticulo); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderMantenerArticulo = 0;

    /// <summary>
    /// 可以修改客户资料
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderMantenerCliente { get => this.poderMantenerCliente; set { if (this.poderMantenerCliente == value) return; this.poderMantenerCliente = value; this.OnPropertyChanged(ci.PoderMantenerCliente); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderMantenerCliente = 0;

    /// <summary>
    /// 可以用PDA扫描器
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderPDA { get => this.poderPDA; set { if (this.poderPDA == value) return; this.poderPDA = value; this.OnPropertyChanged(ci.PoderPDA); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderPDA = 0;

    /// <summary>
    /// Flag with no description of its own; same tinyint(1) mapping and change guard as the flags
    /// above.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderSaberPrecioCoste { get => this.poderSaberPrecioCoste; set { if (this.poderSaberPrecioCoste == value) return; this.poderSaberPrecioCoste = value; this.OnPropertyChanged(ci.PoderSaberPrecioCoste); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderSaberPrecioCoste = 0;

    /// <summary>
    /// 可以登陆信息，货品入库
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderStockEntrada { get => this.poderStockEntrada; set { if (this.poderStockEntrada == value) return; this.poderStockEntrada = value; this.OnPropertyChanged(ci.PoderStockEntrada); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderStockEntrada = 0;

    /// <summary>
    /// 可以登陆信息，货品出库
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderStockSalida { get => this.poderStockSalida; set { if (this.poderStockSalida == value) return; this.poderStockSalida = value; this.OnPropertyChanged(ci.PoderStockSalida); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderStockSalida = 0;

    /// <summary>
    /// 可以看卖单明细
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderVentaDetalle { get => this.poderVentaDetalle; set { if (this.poderVentaDetalle == value) return; this.poderVentaDetalle = value; this.OnPropertyChanged(ci.PoderVentaDetalle); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderVentaDetalle = 0;

    /// <summary>
    /// 可以看特价表 - Tarifa1表
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte PoderVentaMayor { get => this.poderVentaMayor; set { if (this.poderVentaMayor == value) return; this.poderVentaMayor = value; this.OnPropertyChanged(ci.PoderVentaMayor); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte poderVentaMayor = 0;

    /// <summary>
    /// Flag with no description of its own, using the same pattern as the Poder… flags though its
    /// name differs.
    /// </summary>
    [JsonProperty]
    [Column(DbType = "tinyint(1)")]
    public sbyte SerAgente { get => this.serAgente; set { if (this.serAgente == value) return; this.serAgente = value; this.OnPropertyChanged(ci.SerAgente); } }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private sbyte serAgente = 0;

    /// <summary>
    /// 记录这个员工的第一个末处理货品ID
    /// </summary>
    [JsonProperty]
    public ushort TrabajoPrimero { get => this.trabajoPrimero; set { if (this.trabajoPrimero == value) return; this.trabajoPrimero = value; this.OnPropertyChanged(ci.TrabajoPrimero); } }

    /// <summary>
    /// The property above has no Column attribute, so FreeSql maps it by its property name with the
    /// default column type for ushort, and it is the only persisted property here without an
    /// explicit column setting.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    private ushort trabajoPrimero = 0;
}
