/*
 * Maps one row of the subtienda table to an object that FreeSql reads and writes as columns and
 * Newtonsoft.Json serializes; with MemberSerialization.OptIn only members marked JsonProperty go
 * to JSON, and every public property here carries that mark. Each property is backed by a private
 * field, and its setter stores a new value and calls the base OnPropertyChanged with the matching
 * ci constant only when the value differs, so assigning the same value twice gives one call.
 * Strings are compared ordinally, so a change of letter case alone counts as a change.
 * DisableSyncStructure keeps FreeSql from creating or altering the table from this class, so the
 * attributes here must agree with the existing schema.
 */
using DORVOLIO.API;
using DORVOLIO.Models.Dto;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using System;
using System.Diagnostics;

namespace DalroBex
{
    // 子分店表
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "subtienda", DisableSyncStructure = true)]
    public class Subtienda: DataTableBase
    {
        /// <summary>
        /// Holds each property's name as a string constant, and every setter passes its constant to
        /// OnPropertyChanged. Each value is spelled exactly like its property, so renaming a
        /// property without renaming its constant would make notifications carry the old name.
        /// </summary>
        public class ci
        {
            public const string Actived = "Actived";
            public const string AlmacenID = "AlmacenID";
            public const string AlmacenMovimiento = "AlmacenMovimiento";
            public const string AuthCode = "AuthCode";
            public const string CIF = "CIF";
            public const string CodigoPostal = "CodigoPostal";
            public const string CountryID = "CountryID";
            public const string DBBasicSync = "DBBasicSync";
            public const string DBName = "DBName";
            public const string DeviceUUID = "DeviceUUID";
            public const string Domicilio = "Domicilio";
            public const string Email = "Email";
            public const string Fax = "Fax";
            public const string IM = "IM";
            public const string ImportGoodsPic = "ImportGoodsPic";
            public const string NombreCN = "NombreCN";
            public const string NombreES = "NombreES";
            public const string NumeroIVA = "NumeroIVA";
            public const string Observacion = "Observacion";
            public const string Pais = "Pais";
            public const string PersonaContacto = "PersonaContacto";
            public const string Poblacion = "Poblacion";
            public const string Provincia = "Provincia";
            public const string RegID = "RegID";
            public const string StockUpdate = "StockUpdate";
            /// <summary>
            /// Name of the primary key column and property.
            /// </summary>
            public const string SubTiendaID = "SubTiendaID";
            public const string SystemInfo = "SystemInfo";
            public const string Telefono = "Telefono";
            public const string Telefono2 = "Telefono2";
            public const string UpdateTimeStamp = "UpdateTimeStamp";
            public const string Users = "Users";
            public const string Web = "Web";
        }
        // 子分店ID
        [JsonProperty]
        [Column(IsPrimary = true, IsNullable = false, StringLength = 16)]
        public string SubTiendaID { get => _subtiendaid; set { if (!string.Equals(_subtiendaid, value, StringComparison.Ordinal)) { _subtiendaid = value; OnPropertyChanged(ci.SubTiendaID); } } }

        // 启用
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte Actived { get => _actived; set { if (_actived != value) { _actived = value; OnPropertyChanged(ci.Actived); } } }

        // 分店仓库ID
        [JsonProperty]
        public ushort AlmacenID { get => _almacenid; set { if (_almacenid != value) { _almacenid = value; OnPropertyChanged(ci.AlmacenID); } } }

        // 单据进出库设置
        [JsonProperty]
        [Column(InsertValueSql = "'None'")]
        public subtiendaALMACENMOVIMIENTO AlmacenMovimiento { get => _almacenmovimiento; set { if (_almacenmovimiento != value) { _almacenmovimiento = value; OnPropertyChanged(ci.AlmacenMovimiento); } } }

        // 验证码
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 60)]
        public string AuthCode { get => _authcode; set { if (!string.Equals(_authcode, value, StringComparison.Ordinal)) { _authcode = value; OnPropertyChanged(ci.AuthCode); } } }

        // 企业CIF
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 60)]
        public string CIF { get => _cif; set { if (!string.Equals(_cif, value, StringComparison.Ordinal)) { _cif = value; OnPropertyChanged(ci.CIF); } } }

        // 邮编
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 20)]
        public string CodigoPostal { get => _codigopostal; set { if (!string.Equals(_codigopostal, value, StringComparison.Ordinal)) { _codigopostal = value; OnPropertyChanged(ci.CodigoPostal); } } }

        // 国家代码
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 2)]
        public string CountryID { get => _countryid; set { if (!string.Equals(_countryid, value, StringComparison.Ordinal)) { _countryid = value; OnPropertyChanged(ci.CountryID); } } }

        // 当系统中共享数据库表时需要以此设置结合其他子分店的相关设置来判定是否需要同步此表或进行其他操作
        [JsonProperty]
        [Column(InsertValueSql = "'FromCloudNoClient'")]
        public subtiendaDBBASICSYNC DBBasicSync { get => _dbbasicsync; set { if (_dbbasicsync != value) { _dbbasicsync = value; OnPropertyChanged(ci.DBBasicSync); } } }

        // 数据库名称
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 60)]
        public string DBName { get => _dbname; set { if (!string.Equals(_dbname, value, StringComparison.Ordinal)) { _dbname = value; OnPropertyChanged(ci.DBName); } } }

        // 设备UUID
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 64)]
        public string DeviceUUID { get => _deviceuuid; set { if (!string.Equals(_deviceuuid, value, StringComparison.Ordinal)) { _deviceuuid = value; OnPropertyChanged(ci.DeviceUUID); } } }

        // 企业公司地址
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 120)]
        public string Domicilio { get => _domicilio; set { if (!string.Equals(_domicilio, value, StringComparison.Ordinal)) { _domicilio = value; OnPropertyChanged(ci.Domicilio); } } }

        // 企业Email
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 60)]
        public string Email { get => _email; set { if (!string.Equals(_email, value, StringComparison.Ordinal)) { _email = value; OnPropertyChanged(ci.Email); } } }

        // 企业传真
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 40)]
        public string Fax { get => _fax; set { if (!string.Equals(_fax, value, StringComparison.Ordinal)) { _fax = value; OnPropertyChanged(ci.Fax); } } }

        // 微信
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 40)]
        public string IM { get => _im; set { if (!string.Equals(_im, value, StringComparison.Ordinal)) { _im = value; OnPropertyChanged(ci.IM); } } }

        /// <summary>
        /// Mapped to a tinyint(1) column but typed sbyte, so the setter accepts any value from -128
        /// to 127 without a range check. Only a value different from the current one, which starts
        /// at 0, leads to a notification.
        /// </summary>
        [JsonProperty]
        [Column(DbType = "tinyint(1)")]
        public sbyte ImportGoodsPic { get => _importgoodspic; set { if (_importgoodspic != value) { _importgoodspic = value; OnPropertyChanged(ci.ImportGoodsPic); } } }

        /// <summary>
        /// Required column of up to 60 characters. The setter does not check the length, so the
        /// limit is applied only by the database.
        /// </summary>
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 60)]
        public string NombreCN { get => _nombrecn; set { if (!string.Equals(_nombrecn, value, StringComparison.Ordinal)) { _nombrecn = value; OnPropertyChanged(ci.NombreCN); } } }

        // 企业名称(西语)
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 60)]
        public string NombreES { get => _nombrees; set { if (!string.Equals(_nombrees, value, StringComparison.Ordinal)) { _nombrees = value; OnPropertyChanged(ci.NombreES); } } }

        // IVA
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 30)]
        public string NumeroIVA { get => _numeroiva; set { if (!string.Equals(_numeroiva, value, StringComparison.Ordinal)) { _numeroiva = value; OnPropertyChanged(ci.NumeroIVA); } } }

        // 备注
        [JsonProperty]
        [Column(StringLength = 2048)]
        public string Observacion { get => _observacion; set { if (!string.Equals(_observacion, value, StringComparison.Ordinal)) { _observacion = value; OnPropertyChanged(ci.Observacion); } } }

        /// <summary>
        /// Kept independently of CountryID; setting one never changes the other.
        /// </summary>
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 60)]
        public string Pais { get => _pais; set { if (!string.Equals(_pais, value, StringComparison.Ordinal)) { _pais = value; OnPropertyChanged(ci.Pais); } } }

        // 联系人
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 60)]
        public string PersonaContacto { get => _personacontacto; set { if (!string.Equals(_personacontacto, value, StringComparison.Ordinal)) { _personacontacto = value; OnPropertyChanged(ci.PersonaContacto); } } }

        /// <summary>
        /// Follows the same required, 60-character pattern as the other address columns.
        /// </summary>
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 60)]
        public string Poblacion { get => _poblacion; set { if (!string.Equals(_poblacion, value, StringComparison.Ordinal)) { _poblacion = value; OnPropertyChanged(ci.Poblacion); } } }

        /// <summary>
        /// Follows the same pattern as Poblacion, with its own backing field and notification name.
        /// </summary>
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 60)]
        public string Provincia { get => _provincia; set { if (!string.Equals(_provincia, value, StringComparison.Ordinal)) { _provincia = value; OnPropertyChanged(ci.Provincia); } } }

        // 注册ID
        [JsonProperty]
        public uint RegID { get => _regid; set { if (_regid != value) { _regid = value; OnPropertyChanged(ci.RegID); } } }

        // 进出单据时是否即时更新库存
        [JsonProperty]
        [Column(InsertValueSql = "'None'")]
        public subtiendaSTOCKUPDATE StockUpdate { get => _stockupdate; set { if (_stockupdate != value) { _stockupdate = value; OnPropertyChanged(ci.StockUpdate); } } }

        // 系统信息
        [JsonProperty]
        [Column(StringLength = 512)]
        public string SystemInfo { get => _systeminfo; set { if (!string.Equals(_systeminfo, value, StringComparison.Ordinal)) { _systeminfo = value; OnPropertyChanged(ci.SystemInfo); } } }

        /// <summary>
        /// Has a 40-character limit, like Fax and IM.
        /// </summary>
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 40)]
        public string Telefono { get => _telefono; set { if (!string.Equals(_telefono, value, StringComparison.Ordinal)) { _telefono = value; OnPropertyChanged(ci.Telefono); } } }

        /// <summary>
        /// Has its own field and constant, so changing it never notifies Telefono.
        /// </summary>
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 40)]
        public string Telefono2 { get => _telefono2; set { if (!string.Equals(_telefono2, value, StringComparison.Ordinal)) { _telefono2 = value; OnPropertyChanged(ci.Telefono2); } } }

        // 条目同步时间戳 用于注册用户时返回未同步条目
        [JsonProperty]
        [Column(DbType = "timestamp", InsertValueSql = "current_timestamp()")]
        public DateTime UpdateTimeStamp { get => _updatetimestamp; set { if (!DateTime.Equals(_updatetimestamp, value)) { _updatetimestamp = value; OnPropertyChanged(ci.UpdateTimeStamp); } } }

        /// <summary>
        /// Has no Column attribute, so FreeSql maps it by convention from the ushort type, giving
        /// values from 0 to 65535.
        /// </summary>
        [JsonProperty]
        public ushort Users { get => _users; set { if (_users != value) { _users = value; OnPropertyChanged(ci.Users); } } }

        /// <summary>
        /// Required column of up to 60 characters; it starts as an empty string and is compared
        /// ordinally.
        /// </summary>
        [JsonProperty]
        [Column(IsNullable = false, StringLength = 60)]
        public string Web { get => _web; set { if (!string.Equals(_web, value, StringComparison.Ordinal)) { _web = value; OnPropertyChanged(ci.Web); } } }

        /// <summary>
        /// Starts empty rather than null, so a new instance already holds a non-null value for the
        /// primary key column.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _subtiendaid = "";
        /// <summary>
        /// Starts at 0, so a new instance is not active until set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _actived = 0;
        /// <summary>
        /// Starts at 1, not 0, so a new instance points to AlmacenID 1 unless it is assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _almacenid = 1;
        /// <summary>
        /// Starts at the enum's zero value, while an inserted row receives 'None' from the column's
        /// InsertValueSql. The object and the stored row can therefore differ until the row is read
        /// back.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private subtiendaALMACENMOVIMIENTO _almacenmovimiento;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _authcode = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _cif = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _codigopostal = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _countryid = "";
        /// <summary>
        /// Like _almacenmovimiento, the in-memory default is the enum's zero value, but an insert
        /// writes 'FromCloudNoClient' through InsertValueSql.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private subtiendaDBBASICSYNC _dbbasicsync;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _dbname = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _deviceuuid = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _domicilio = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _email = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _fax = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _im = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private sbyte _importgoodspic = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _nombrecn = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _nombrees = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _numeroiva = "";
        /// <summary>
        /// Starts as null. It and _systeminfo are the only string columns here without IsNullable =
        /// false, which matches their null start.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _observacion = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _pais = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _personacontacto = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _poblacion = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _provincia = "";
        /// <summary>
        /// Starts at 0u, and the unsigned type keeps any assigned value at 0 or above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private uint _regid = 0u;
        /// <summary>
        /// Same split as the other enum fields: the zero value in memory, and 'None' from
        /// InsertValueSql on insert.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private subtiendaSTOCKUPDATE _stockupdate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _systeminfo = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _telefono = "";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _telefono2 = "";
        /// <summary>
        /// Starts at DateTime.MinValue, and the database fills the column with current_timestamp()
        /// on insert. The setter uses DateTime.Equals, which compares ticks and ignores Kind, so
        /// replacing 10:00 Local with 10:00 Utc raises no notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime _updatetimestamp;
        /// <summary>
        /// Starts at 0 and is limited to the ushort range.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private ushort _users = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _web = "";
    }
}
