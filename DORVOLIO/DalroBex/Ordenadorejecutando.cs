#nullable disable

using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics;

namespace DalroBex;

/// <summary>
/// 程式运行中
/// </summary>
[JsonObject(MemberSerialization.OptIn)]
[Table(Name = "ordenadorejecutando", DisableSyncStructure = true)]
public class Ordenadorejecutando
    : DataTableBase
{
    /// <summary>
    /// Primary key of the running-program row; starts at 0, so a caller must assign it before
    /// insert or rows would collide on key 0.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private long _mySQLID = 0L;
    /// <summary>
    /// String fields marked IsNullable = false start as empty strings so a fresh row never sends
    /// null into those columns.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _deviceUUID = "";
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _empleadoNombre = "";
    /// <summary>
    /// Unsigned 64-bit id; 0 is the starting value and the setter accepts any ulong, including
    /// values above the signed bigint range.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ulong _empresaIDPorDescuento = 0ul;
    /// <summary>
    /// Null until a login happens, so a workstation row can exist without an operator session.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private DateTime? _loginTiempo;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _mysqlIDUser = "";
    /// <summary>
    /// Up to 2048 characters are mapped.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _observacion = null;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _ordenadorNombre = "";
    /// <summary>
    /// Enum value for the program column; when the insert omits it the column default
    /// 'BritelixMarket' applies, so the enum must have a member whose name matches that text for
    /// reads to map back.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ordenadorejecutandoPROGRAMAID _programaID;

    /// <summary>
    /// 客户端内MySQL的服务编号
    /// DbType: bigint(4)
    /// </summary>
    [JsonProperty]
    [Column(DbType = "bigint(4)", IsPrimary = true)]
    public long MySQLID { get => _mySQLID; set { if (_mySQLID == value) return; _mySQLID = value; OnPropertyChanged(nameof(MySQLID)); } }

    /// <summary>
    /// 设备的唯一识鉴
    /// Max Length: 64
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 64, IsNullable = false)]
    public string DeviceUUID { get => _deviceUUID; set { if (string.Equals(_deviceUUID, value, StringComparison.Ordinal)) return; _deviceUUID = value; OnPropertyChanged(nameof(DeviceUUID)); } }

    /// <summary>
    /// MySQL服务器内操作员档案的绰名
    /// Max Length: 18
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 18, IsNullable = false)]
    public string EmpleadoNombre { get => _empleadoNombre; set { if (string.Equals(_empleadoNombre, value, StringComparison.Ordinal)) return; _empleadoNombre = value; OnPropertyChanged(nameof(EmpleadoNombre)); } }

    /// <summary>
    /// DbType: bigint(12) unsigned
    /// </summary>
    [JsonProperty]
    [Column(DbType = "bigint(12) unsigned")]
    public ulong EmpresaIDPorDescuento { get => _empresaIDPorDescuento; set { if (_empresaIDPorDescuento == value) return; _empresaIDPorDescuento = value; OnPropertyChanged(nameof(EmpresaIDPorDescuento)); } }

    /// <summary>
    /// 登录时间
    /// DbType: datetime
    /// Nullable: true
    /// </summary>
    [JsonProperty]
    [Column(DbType = "datetime")]
    public System.DateTime? LoginTiempo { get => _loginTiempo; set { if (Nullable.Equals(_loginTiempo, value)) return; _loginTiempo = value; OnPropertyChanged(nameof(LoginTiempo)); } }

    /// <summary>
    /// MySQL服务器内操作员的GUID
    /// Max Length: 160
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 160, IsNullable = false)]
    public string MysqlIDUser { get => _mysqlIDUser; set { if (string.Equals(_mysqlIDUser, value, StringComparison.Ordinal)) return; _mysqlIDUser = value; OnPropertyChanged(nameof(MysqlIDUser)); } }

    /// <summary>
    /// 备注
    /// Max Length: 2048
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 2048)]
    public string Observacion { get => _observacion; set { if (string.Equals(_observacion, value, StringComparison.Ordinal)) return; _observacion = value; OnPropertyChanged(nameof(Observacion)); } }

    /// <summary>
    /// 用户设定的名字
    /// Max Length: 16
    /// </summary>
    [JsonProperty]
    [Column(StringLength = 16, IsNullable = false)]
    public string OrdenadorNombre { get => _ordenadorNombre; set { if (string.Equals(_ordenadorNombre, value, StringComparison.Ordinal)) return; _ordenadorNombre = value; OnPropertyChanged(nameof(OrdenadorNombre)); } }

    /// <summary>
    /// InsertValueSql: 'BritelixMarket'
    /// </summary>
    [JsonProperty]
    [Column(InsertValueSql = "'BritelixMarket'")]
    public ordenadorejecutandoPROGRAMAID ProgramaID { get => _programaID; set { if (_programaID == value) return; _programaID = value; OnPropertyChanged(nameof(ProgramaID)); } }
}
