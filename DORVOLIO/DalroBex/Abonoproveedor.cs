/*
 * Holds one row of the abonoproveedor table as an object that raises a notice on each change, is
 * mapped to columns by FreeSql and is turned into JSON by Json.NET. Each value lives in a private
 * field behind a public property. The setter compares the new value with the stored one, stores
 * it, and then calls the inherited OnPropertyChanged with the matching name constant from the
 * nested ci class. Because the store comes first, any code that reads the property during the
 * notice already sees the new value. FreeSql takes the table name, the key and the column types
 * from the Table and Column attributes. The setters do not depend on one another, so properties
 * can be set in any order.
 */
using DORVOLIO.API;
using Newtonsoft.Json;
using System;

namespace DalroBex
{
    /// <summary>
    /// Only members marked JsonProperty are serialized, so a new property without that attribute is
    /// left out of JSON. DisableSyncStructure stops FreeSql from creating or altering the
    /// abonoproveedor table from this class, so column changes here must be matched in the database
    /// by hand.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [global::FreeSql.DataAnnotations.Table(Name = "abonoproveedor", DisableSyncStructure = true)]
    public class Abonoproveedor : DORVOLIO.Models.Dto.DataTableBase
    {
        /// <summary>
        /// Keeps each property name as a string constant, one per property. The matching setter
        /// passes its constant to OnPropertyChanged. Each constant's value is spelled exactly like
        /// the property it names, so a listener that compares names gets the real property name. If
        /// a property is renamed, its constant and the setter's reference must be renamed too, or
        /// the notices keep the old name. These are const, so code compiled against them carries
        /// copies of the literals and sees changed values only after it is rebuilt.
        /// </summary>
        public class ci
        {
            /// <summary>
            /// The constants are in alphabetical order, but the properties are not, since
            /// DocumentoNo comes first as the key. Look a constant up by its name, not by its
            /// position.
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
            /// <summary>
            /// This is the name of the primary-key property, so a notice with this name means the
            /// key value of the record itself has changed.
            /// </summary>
            public const string DocumentoNo = "DocumentoNo";
            public const string DocumentoNoEnServidor = "DocumentoNoEnServidor";
            public const string DocumentoNoOriginal = "DocumentoNoOriginal";
            public const string DocumentoOrigenNo = "DocumentoOrigenNo";
            public const string DocumentoOrigenTipo = "DocumentoOrigenTipo";
            public const string EmailMandado = "EmailMandado";
            public const string EmpresaID = "EmpresaID";
            public const string EnvioGasto = "EnvioGasto";
            /// <summary>
            /// Fecha, FechaEntrada and FechaOriginal map to different column types. The first is a
            /// nullable date, the second is a not-null datetime filled on insert, and the third is
            /// a nullable datetime.
            /// </summary>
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
            public const string VerificadorID = "VerificadorID";
            /// <summary>
            /// This is the last of the 53 constants. Each property in the class has exactly one
            /// constant here and each setter passes its own, so a new property needs a new constant
            /// added to this class as well.
            /// </summary>
            public const string VolumenPesoTotal = "VolumenPesoTotal";
        }
        /// <summary>
        /// 单号
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
        public ulong DocumentoNo { get => _DocumentoNo; set { if (_DocumentoNo == value) return; _DocumentoNo = value; OnPropertyChanged(ci.DocumentoNo); } }
        /// <summary>
        /// Backing fields are hidden from the debugger so watch windows list each value once,
        /// through its property. Every setter below returns early when the value is unchanged, so a
        /// change notice is raised only for a real change.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _DocumentoNo = 0;

        /// <summary>
        /// 业务员 
        /// </summary>
        [JsonProperty]
        public ushort AgenteID { get => _AgenteID; set { if (_AgenteID == value) return; _AgenteID = value; OnPropertyChanged(ci.AgenteID); } }
        /// <summary>
        /// This field has no Column attribute, so FreeSql uses its default mapping for ushort, 0 to
        /// 65535. It starts at 0, so setting 0 on a new object raises no notice.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _AgenteID = 0;

        /// <summary>
        /// 仓库 
        /// </summary>
        [JsonProperty]
        public ushort AlmacenID { get => _AlmacenID; set { if (_AlmacenID == value) return; _AlmacenID = value; OnPropertyChanged(ci.AlmacenID); } }
        /// <summary>
        /// This is the only ushort here that starts at 1 rather than 0. A new object that never
        /// sets AlmacenID carries 1, and setting 1 raises no notice because the value is unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _AlmacenID = 1;

        /// <summary>
        /// -1:未锁，1：锁了 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Anulado { get => _Anulado; set { if (_Anulado == value) return; _Anulado = value; OnPropertyChanged(ci.Anulado); } }
        /// <summary>
        /// This field starts at 0. The summary above names only -1 and 1, so code that tests this
        /// field should expect all three values: 0 on a new object, and -1 or 1 once it is set.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _Anulado = 0;

        /// <summary>
        /// 0、未锁定，-1、未锁定，1、锁了  这里表示的当前单据有没有被其他人编辑中 true;被编辑中
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado { get => _Bloqueado; set { if (_Bloqueado == value) return; _Bloqueado = value; OnPropertyChanged(ci.Bloqueado); } }
        /// <summary>
        /// This field starts at 0, and sbyte fits tinyint(1). Changing it from -1 to 0 is a real
        /// change for the setter and raises a notice, even though the summary treats both values as
        /// unlocked.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _Bloqueado = 0;

        /// <summary>
        /// 箱数 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal CajaTotal { get => _CajaTotal; set { if (decimal.Equals(_CajaTotal, value) == true) return; _CajaTotal = value; OnPropertyChanged(ci.CajaTotal); } }
        /// <summary>
        /// decimal(12,4) holds up to 99,999,999.9999. The field starts at 0.0000M, and
        /// decimal.Equals ignores scale, so setting 0 or 0.00 on a new object raises no notice.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _CajaTotal = 0.0000M;

        /// <summary>
        /// 总数量 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal CantidadTotal { get => _CantidadTotal; set { if (decimal.Equals(_CantidadTotal, value) == true) return; _CantidadTotal = value; OnPropertyChanged(ci.CantidadTotal); } }
        /// <summary>
        /// This has the same decimal(12,4) range as CajaTotal, up to 99,999,999.9999. Only four
        /// decimal places reach the database, so 2.12345 is not stored exactly.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _CantidadTotal = 0.0000M;

        /// <summary>
        /// %DTO 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal Descuento { get => _Descuento; set { if (decimal.Equals(_Descuento, value) == true) return; _Descuento = value; OnPropertyChanged(ci.Descuento); } }
        /// <summary>
        /// decimal(5,2) holds at most 999.99 with two decimal places. A value such as 12.345 cannot
        /// be stored as it stands, and 1000 does not fit.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _Descuento = 0.00M;

        /// <summary>
        /// %DTO2 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal Descuento2 { get => _Descuento2; set { if (decimal.Equals(_Descuento2, value) == true) return; _Descuento2 = value; OnPropertyChanged(ci.Descuento2); } }
        /// <summary>
        /// This field has the same decimal(5,2) limits as Descuento: values up to 999.99, with two
        /// decimal places kept.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _Descuento2 = 0.00M;

        /// <summary>
        /// 直接减价 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "decimal(10,4)")]
        public decimal DescuentoDirecto { get => _DescuentoDirecto; set { if (decimal.Equals(_DescuentoDirecto, value) == true) return; _DescuentoDirecto = value; OnPropertyChanged(ci.DescuentoDirecto); } }
        /// <summary>
        /// decimal(10,4) holds at most 999,999.9999. That range is narrower than the decimal(14,4)
        /// money totals, so a value copied from Total can overflow this column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _DescuentoDirecto = 0.0000M;

        /// <summary>
        /// 折扣 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal DescuentoExtra { get => _DescuentoExtra; set { if (decimal.Equals(_DescuentoExtra, value) == true) return; _DescuentoExtra = value; OnPropertyChanged(ci.DescuentoExtra); } }
        /// <summary>
        /// This field uses decimal(5,2), like Descuento and Descuento2, so any value above 999.99
        /// does not fit.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _DescuentoExtra = 0.00M;

        /// <summary>
        /// 折扣 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "decimal(10,4)")]
        public decimal DescuentoTotal { get => _DescuentoTotal; set { if (decimal.Equals(_DescuentoTotal, value) == true) return; _DescuentoTotal = value; OnPropertyChanged(ci.DescuentoTotal); } }
        /// <summary>
        /// This is a decimal(10,4) column, up to 999,999.9999, the same as DescuentoDirecto rather
        /// than the wider total columns.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _DescuentoTotal = 0.0000M;

        /// <summary>
        /// deviceUUID 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(StringLength = 64, IsNullable = false)]
        public string DeviceUUID { get => _DeviceUUID; set { if (string.Equals(_DeviceUUID, value) == true) return; _DeviceUUID = value; OnPropertyChanged(ci.DeviceUUID); } }
        /// <summary>
        /// The column allows 64 characters and is not nullable, so the field starts as "". The
        /// static string.Equals also accepts null, so setting null when null is already stored
        /// raises no notice and does not throw.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DeviceUUID = "";

        /// <summary>
        /// Limited to 60 characters and not nullable. The setter uses ordinal string.Equals, so
        /// null and "" count as different values and switching between them raises a change notice.
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(StringLength = 60, IsNullable = false)]
        public string DocumentoAdjuntoSimbolo { get => _DocumentoAdjuntoSimbolo; set { if (string.Equals(_DocumentoAdjuntoSimbolo, value) == true) return; _DocumentoAdjuntoSimbolo = value; OnPropertyChanged(ci.DocumentoAdjuntoSimbolo); } }
        /// <summary>
        /// This field starts as "", so an object that never sets it sends an empty string, not
        /// null, to the not-null column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DocumentoAdjuntoSimbolo = "";

        /// <summary>
        /// 转换目标单号 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoDestinoNo { get => _DocumentoDestinoNo; set { if (_DocumentoDestinoNo == value) return; _DocumentoDestinoNo = value; OnPropertyChanged(ci.DocumentoDestinoNo); } }
        /// <summary>
        /// This field starts at 0. The column is unsigned, so only values from 0 up are allowed,
        /// which matches ulong.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _DocumentoDestinoNo = 0;

        /// <summary>
        /// 转换目标单据类型 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)]
        public string DocumentoDestinoTipo { get => _DocumentoDestinoTipo; set { if (string.Equals(_DocumentoDestinoTipo, value) == true) return; _DocumentoDestinoTipo = value; OnPropertyChanged(ci.DocumentoDestinoTipo); } }
        /// <summary>
        /// The column allows 40 characters and is not nullable. The field starts as "", which
        /// matches the empty state used by the other not-null strings.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DocumentoDestinoTipo = "";

        /// <summary>
        /// No StringLength is given, so FreeSql maps this to its default string column size. Like
        /// the other strings, it starts as "" rather than null to fit the not-null column.
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(IsNullable = false)]
        public string DocumentoHash { get => _DocumentoHash; set { if (string.Equals(_DocumentoHash, value) == true) return; _DocumentoHash = value; OnPropertyChanged(ci.DocumentoHash); } }
        /// <summary>
        /// This field starts as "". Because the comparison is ordinal, two hashes that differ only
        /// in letter case count as different values and raise a notice.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DocumentoHash = "";

        /// <summary>
        /// This is the only document number here that is signed (long, bigint(18)), while the other
        /// document numbers are ulong. Values must stay within long range when copied to or from
        /// those fields.
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "bigint(18)")]
        public long DocumentoIntercambioNo { get => _DocumentoIntercambioNo; set { if (_DocumentoIntercambioNo == value) return; _DocumentoIntercambioNo = value; OnPropertyChanged(ci.DocumentoIntercambioNo); } }
        /// <summary>
        /// This field starts at 0. Unlike the ulong numbers, it can hold negative values, down to
        /// long.MinValue.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private long _DocumentoIntercambioNo = 0;

        /// <summary>
        /// 应该是记录单据在服务端的流水号，例如退货也要带上要退仓库号 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoEnServidor { get => _DocumentoNoEnServidor; set { if (_DocumentoNoEnServidor == value) return; _DocumentoNoEnServidor = value; OnPropertyChanged(ci.DocumentoNoEnServidor); } }
        /// <summary>
        /// This field starts at 0, like the other ulong document numbers in this class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _DocumentoNoEnServidor = 0;

        /// <summary>
        /// 转换来源单号 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoOriginal { get => _DocumentoNoOriginal; set { if (_DocumentoNoOriginal == value) return; _DocumentoNoOriginal = value; OnPropertyChanged(ci.DocumentoNoOriginal); } }
        /// <summary>
        /// This field starts at 0. It uses the same unsigned bigint mapping as DocumentoOrigenNo
        /// and DocumentoDestinoNo.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _DocumentoNoOriginal = 0;

        /// <summary>
        /// Another ulong document number. The (18) in bigint(18) is only a display width, so the
        /// column holds the full unsigned 64-bit range.
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoOrigenNo { get => _DocumentoOrigenNo; set { if (_DocumentoOrigenNo == value) return; _DocumentoOrigenNo = value; OnPropertyChanged(ci.DocumentoOrigenNo); } }
        /// <summary>
        /// This field starts at 0. Any ulong value fits the unsigned column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _DocumentoOrigenNo = 0;

        /// <summary>
        /// 转换来源单据类型 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)]
        public string DocumentoOrigenTipo { get => _DocumentoOrigenTipo; set { if (string.Equals(_DocumentoOrigenTipo, value) == true) return; _DocumentoOrigenTipo = value; OnPropertyChanged(ci.DocumentoOrigenTipo); } }
        /// <summary>
        /// This string has the same limits as DocumentoDestinoTipo: up to 40 characters, not
        /// nullable, and it starts as "".
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _DocumentoOrigenTipo = "";

        /// <summary>
        /// 是否发送邮件 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte EmailMandado { get => _EmailMandado; set { if (_EmailMandado == value) return; _EmailMandado = value; OnPropertyChanged(ci.EmailMandado); } }
        /// <summary>
        /// tinyint(1) is mapped to sbyte and the field starts at 0. The setter compares whole
        /// values, so setting 2 after 1 raises a notice.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _EmailMandado = 0;

        /// <summary>
        /// 企业识别码 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "bigint(12) unsigned")]
        public ulong EmpresaID { get => _EmpresaID; set { if (_EmpresaID == value) return; _EmpresaID = value; OnPropertyChanged(ci.EmpresaID); } }
        /// <summary>
        /// bigint(12) unsigned still holds the full 64-bit unsigned range, because the 12 is only a
        /// display width. The field starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _EmpresaID = 0;

        /// <summary>
        /// decimal(14,4) allows at most 9,999,999,999.9999. The database stores four decimal
        /// places, so 12.34567 is saved as 12.3457 or rejected, depending on server mode.
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
        public decimal EnvioGasto { get => _EnvioGasto; set { if (decimal.Equals(_EnvioGasto, value) == true) return; _EnvioGasto = value; OnPropertyChanged(ci.EnvioGasto); } }
        /// <summary>
        /// This field starts at 0.0000M, with four decimal places to match the column scale.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _EnvioGasto = 0.0000M;

        /// <summary>
        /// The lifted == on DateTime? treats two nulls as equal, so null to null raises no notice.
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "date")]
        public DateTime? Fecha { get => _Fecha; set { if (_Fecha == value) return; _Fecha = value; OnPropertyChanged(ci.Fecha); } }
        /// <summary>
        /// The date column keeps no time of day, so any time part set here does not come back after
        /// a round trip through the database.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? _Fecha = null;

        /// <summary>
        /// 建立日期 inserted
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
        public DateTime FechaEntrada { get => _FechaEntrada; set { if (DateTime.Equals(_FechaEntrada, value) == true) return; _FechaEntrada = value; OnPropertyChanged(ci.FechaEntrada); } }
        /// <summary>
        /// This field has no initializer, so it starts as DateTime.MinValue. The Column attribute
        /// makes the database use current_timestamp() for this column on insert. DateTime.Equals
        /// compares ticks only, so setting the same ticks with a different DateTimeKind raises no
        /// notice.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime _FechaEntrada;

        /// <summary>
        /// This is a nullable datetime, unlike Fecha's date column, so the time of day is kept. It
        /// is serialized like the other marked properties.
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "datetime")]
        public DateTime? FechaOriginal { get => _FechaOriginal; set { if (_FechaOriginal == value) return; _FechaOriginal = value; OnPropertyChanged(ci.FechaOriginal); } }
        /// <summary>
        /// This field starts as null. The lifted comparison in the setter treats null to null as no
        /// change.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? _FechaOriginal = null;

        /// <summary>
        /// decimal(12,4) holds up to 99,999,999.9999. decimal.Equals ignores scale, so going from
        /// 1.0 to 1.0000 raises no change notice.
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal Ganancias { get => _Ganancias; set { if (decimal.Equals(_Ganancias, value) == true) return; _Ganancias = value; OnPropertyChanged(ci.Ganancias); } }
        /// <summary>
        /// This field starts at 0.0000M and has the same decimal(12,4) range as the quantity
        /// totals.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _Ganancias = 0.0000M;

        /// <summary>
        /// 是否有附件 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte HayAdjunto { get => _HayAdjunto; set { if (_HayAdjunto == value) return; _HayAdjunto = value; OnPropertyChanged(ci.HayAdjunto); } }
        /// <summary>
        /// tinyint(1) is mapped to sbyte and the field starts at 0. Any value from -128 to 127 is
        /// accepted.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _HayAdjunto = 0;

        /// <summary>
        /// 是否已经打印 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Imprimido { get => _Imprimido; set { if (_Imprimido == value) return; _Imprimido = value; OnPropertyChanged(ci.Imprimido); } }
        /// <summary>
        /// This field starts at 0. Like the other tinyint(1) fields here, it is compared as a whole
        /// sbyte, not as a true or false value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _Imprimido = 0;

        /// <summary>
        /// Stored as unsigned tinyint, 0 to 255, matching byte.
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
        public byte IVASerie { get => _IVASerie; set { if (_IVASerie == value) return; _IVASerie = value; OnPropertyChanged(ci.IVASerie); } }
        /// <summary>
        /// This field starts at 0. Values above 255 cannot be assigned, because the property type
        /// is byte.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _IVASerie = 0;

        /// <summary>
        /// 总行数 
        /// </summary>
        [JsonProperty]
        public uint LineaTotal { get => _LineaTotal; set { if (_LineaTotal == value) return; _LineaTotal = value; OnPropertyChanged(ci.LineaTotal); } }
        /// <summary>
        /// This field has no Column attribute, so FreeSql maps uint, 0 to 4,294,967,295, by
        /// default. It starts at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private uint _LineaTotal = 0;

        /// <summary>
        /// 记录此单据编辑最早是哪条记录 inserted 
        /// </summary>
        [JsonProperty]
        public ulong LogID { get => _LogID; set { if (_LogID == value) return; _LogID = value; OnPropertyChanged(ci.LogID); } }
        /// <summary>
        /// This field has no Column attribute, so FreeSql maps ulong by its default rule. It starts
        /// at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ulong _LogID = 0;

        /// <summary>
        /// tinyint(1) mapped to sbyte, so values from -128 to 127 fit. The column is not limited to
        /// 0 and 1.
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Modificando { get => _Modificando; set { if (_Modificando == value) return; _Modificando = value; OnPropertyChanged(ci.Modificando); } }
        /// <summary>
        /// This field starts at 0. A setter call with the same number raises no notice.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private sbyte _Modificando = 0;

        /// <summary>
        /// Unlike the other strings, this column is not marked IsNullable = false. It holds up to
        /// 2048 characters.
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(StringLength = 2048)]
        public string Observacion { get => _Observacion; set { if (string.Equals(_Observacion, value) == true) return; _Observacion = value; OnPropertyChanged(ci.Observacion); } }
        /// <summary>
        /// This field starts as "", even though the column may be null, so a new object holds empty
        /// text rather than null until it is set.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Observacion = "";

        /// <summary>
        /// No Column attribute, so FreeSql maps the ushort (0 to 65535) by its default convention.
        /// </summary>
        [JsonProperty]
        public ushort OperadorID { get => _OperadorID; set { if (_OperadorID == value) return; _OperadorID = value; OnPropertyChanged(ci.OperadorID); } }
        /// <summary>
        /// This field starts at 0. The maximum the property can carry is 65535.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _OperadorID = 0;

        /// <summary>
        /// Limited to 16 characters and not nullable. Longer strings will not fit the column.
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(StringLength = 16, IsNullable = false)]
        public string OrdenadorNombre { get => _OrdenadorNombre; set { if (string.Equals(_OrdenadorNombre, value) == true) return; _OrdenadorNombre = value; OnPropertyChanged(ci.OrdenadorNombre); } }
        /// <summary>
        /// This field starts as "". A name longer than 16 characters is accepted by the setter, but
        /// it does not fit the column.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _OrdenadorNombre = "";

        /// <summary>
        /// decimal(14,4) gives this field the same range as Total and EnvioGasto, up to
        /// 9,999,999,999.9999.
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
        public decimal PagoTotal { get => _PagoTotal; set { if (decimal.Equals(_PagoTotal, value) == true) return; _PagoTotal = value; OnPropertyChanged(ci.PagoTotal); } }
        /// <summary>
        /// This field starts at 0.0000M. Because decimal.Equals ignores scale, setting 0 raises no
        /// notice.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _PagoTotal = 0.0000M;

        /// <summary>
        /// 件数 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal PaqueteTotal { get => _PaqueteTotal; set { if (decimal.Equals(_PaqueteTotal, value) == true) return; _PaqueteTotal = value; OnPropertyChanged(ci.PaqueteTotal); } }
        /// <summary>
        /// This field starts at 0.0000M, with the decimal(12,4) range of up to 99,999,999.9999.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _PaqueteTotal = 0.0000M;

        /// <summary>
        /// Defaults to 1, not 0, so a new record starts with that value unless it is set.
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
        public byte PrecioUsado { get => _PrecioUsado; set { if (_PrecioUsado == value) return; _PrecioUsado = value; OnPropertyChanged(ci.PrecioUsado); } }
        /// <summary>
        /// This field starts at 1, so a new object sends 1 to the database unless the value is
        /// changed.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _PrecioUsado = 1;

        /// <summary>
        /// Not given a Column attribute, so FreeSql maps the byte type by its default convention.
        /// </summary>
        [JsonProperty]
        public byte ProgressID { get => _ProgressID; set { if (_ProgressID == value) return; _ProgressID = value; OnPropertyChanged(ci.ProgressID); } }
        /// <summary>
        /// This field starts at 0. Values from 0 to 255 fit the property.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _ProgressID = 0;

        /// <summary>
        /// Same mapping rule as ProgressID: byte, 0 to 255, default column type.
        /// </summary>
        [JsonProperty]
        public byte ProgressStatus { get => _ProgressStatus; set { if (_ProgressStatus == value) return; _ProgressStatus = value; OnPropertyChanged(ci.ProgressStatus); } }
        /// <summary>
        /// This field starts at 0 and is compared as a plain byte.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _ProgressStatus = 0;

        /// <summary>
        /// Unsigned tinyint, 0 to 255, matching byte.
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
        public byte ReglaIVA { get => _ReglaIVA; set { if (_ReglaIVA == value) return; _ReglaIVA = value; OnPropertyChanged(ci.ReglaIVA); } }
        /// <summary>
        /// This field starts at 0, within the unsigned tinyint range of 0 to 255.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _ReglaIVA = 0;

        /// <summary>
        /// A string id of at most 16 characters and not nullable, unlike the numeric ids nearby.
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(StringLength = 16, IsNullable = false)]
        public string SubTiendaID { get => _SubTiendaID; set { if (string.Equals(_SubTiendaID, value) == true) return; _SubTiendaID = value; OnPropertyChanged(ci.SubTiendaID); } }
        /// <summary>
        /// This field starts as "". The comparison is ordinal, so a change in letter case alone
        /// counts as a change.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SubTiendaID = "";

        /// <summary>
        /// ushort, 0 to 65535, with the default column mapping.
        /// </summary>
        [JsonProperty]
        public ushort SucursalID { get => _SucursalID; set { if (_SucursalID == value) return; _SucursalID = value; OnPropertyChanged(ci.SucursalID); } }
        /// <summary>
        /// This field starts at 0. It uses the same default mapping as the other ushort ids without
        /// a Column attribute.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _SucursalID = 0;

        /// <summary>
        /// 上传时间 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "datetime")]
        public DateTime? TiempoUltimoActualizar { get => _TiempoUltimoActualizar; set { if (_TiempoUltimoActualizar == value) return; _TiempoUltimoActualizar = value; OnPropertyChanged(ci.TiempoUltimoActualizar); } }
        /// <summary>
        /// This field starts as null. It keeps both date and time, because the column is a
        /// datetime.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? _TiempoUltimoActualizar = null;

        /// <summary>
        /// 修改时间 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "datetime")]
        public DateTime? TiempoUltimoEditar { get => _TiempoUltimoEditar; set { if (_TiempoUltimoEditar == value) return; _TiempoUltimoEditar = value; OnPropertyChanged(ci.TiempoUltimoEditar); } }
        /// <summary>
        /// This field starts as null. Setting the same date and time again raises no notice.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private DateTime? _TiempoUltimoEditar = null;

        /// <summary>
        /// decimal(14,4), up to 9,999,999,999.9999. This is a wider range than the decimal(12,4)
        /// quantity columns.
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
        public decimal Total { get => _Total; set { if (decimal.Equals(_Total, value) == true) return; _Total = value; OnPropertyChanged(ci.Total); } }
        /// <summary>
        /// This field starts at 0.0000M. Four decimal places are kept, so 10.12345 is not stored
        /// exactly.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _Total = 0.0000M;

        /// <summary>
        /// ushort id with the default column mapping. 0 is the initial value.
        /// </summary>
        [JsonProperty]
        public ushort TransporteModoID { get => _TransporteModoID; set { if (_TransporteModoID == value) return; _TransporteModoID = value; OnPropertyChanged(ci.TransporteModoID); } }
        /// <summary>
        /// This field starts at 0, and any ushort value fits the property.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _TransporteModoID = 0;

        /// <summary>
        /// ushort id with the default column mapping. 0 is the initial value.
        /// </summary>
        [JsonProperty]
        public ushort TransportistaID { get => _TransportistaID; set { if (_TransportistaID == value) return; _TransportistaID = value; OnPropertyChanged(ci.TransportistaID); } }
        /// <summary>
        /// This field starts at 0 and is compared as a plain ushort by the setter.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _TransportistaID = 0;

        /// <summary>
        /// ushort id with the default column mapping. 0 is the initial value.
        /// </summary>
        [JsonProperty]
        public ushort VerificadorID { get => _VerificadorID; set { if (_VerificadorID == value) return; _VerificadorID = value; OnPropertyChanged(ci.VerificadorID); } }
        /// <summary>
        /// This field starts at 0. Setting 0 on a new object therefore raises no notice.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private ushort _VerificadorID = 0;

        /// <summary>
        /// 体积 
        /// </summary>
        [JsonProperty]
        [global::FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal VolumenPesoTotal { get => _VolumenPesoTotal; set { if (decimal.Equals(_VolumenPesoTotal, value) == true) return; _VolumenPesoTotal = value; OnPropertyChanged(ci.VolumenPesoTotal); } }
        /// <summary>
        /// This field starts at 0.0000M, within the decimal(12,4) range of up to 99,999,999.9999.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private decimal _VolumenPesoTotal = 0.0000M;
    }
}
