/*
 * Maps one row of the devolucionproveedor table to an object that FreeSql reads and writes and
 * that Newtonsoft.Json serializes. Every public property wraps a private backing field. Its setter
 * stores the new value and calls OnPropertyChanged with the matching name from the nested ci
 * class, but only when the value really differs, so listeners see exactly one notification per
 * real change. The backing field initializers give a newly built object its starting values. The
 * Column attributes state the database type, length and nullability for each column. Nothing is
 * computed here: totals, flags and identifiers are only stored.
 */
using System;
using FreeSql.DataAnnotations;
using Newtonsoft.Json;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using DORVOLIO.API;
using System.ComponentModel.DataAnnotations;

namespace DalroBex {
    /// <summary>
    /// OptIn means only members marked JsonProperty are serialized, so the ci class, the backing
    /// fields and anything inherited without that attribute stay out of the JSON.
    /// DisableSyncStructure stops FreeSql from creating or altering this table from the class, so
    /// editing a Column attribute here does not change the existing schema.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [Table(Name = "devolucionproveedor", DisableSyncStructure = true)]
    public class Devolucionproveedor : DataTableBase {
        /// <summary>
        /// Each constant's value equals its property's name, and setters pass these constants to
        /// OnPropertyChanged instead of literals; renaming a property without also changing its
        /// constant's value leaves notifications raised under the old name.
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
            public const string VolumenPesoTotal = "VolumenPesoTotal";
        }
        /// <summary>
        /// DocumentoNo is the single primary key of the mapping and starts at 0 until assigned; an
        /// unsigned bigint held as ulong cannot be negative.
        /// </summary>
        [JsonProperty, Column(DbType = "bigint(18) unsigned", IsPrimary = true)]
        public ulong DocumentoNo { get => _DocumentoNo; set { if (_DocumentoNo == value) return; _DocumentoNo = value; OnPropertyChanged(ci.DocumentoNo); } }
        /// <summary>
        /// Properties with no Column attribute, like this one, take the ORM's default column
        /// mapping for their CLR type; ushort limits the value to 0 through 65535.
        /// </summary>
        [JsonProperty]
        public ushort AgenteID { get => _AgenteID; set { if (_AgenteID == value) return; _AgenteID = value; OnPropertyChanged(ci.AgenteID); } }
        [JsonProperty]
        public ushort AlmacenID { get => _AlmacenID; set { if (_AlmacenID == value) return; _AlmacenID = value; OnPropertyChanged(ci.AlmacenID); } }
        /// <summary>
        /// The tinyint(1) flag columns are held as sbyte, whose range of -128 to 127 matches a
        /// signed tinyint; the setter accepts any value in that range, not only 0 and 1.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Anulado { get => _Anulado; set { if (_Anulado == value) return; _Anulado = value; OnPropertyChanged(ci.Anulado); } }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado { get => _Bloqueado; set { if (_Bloqueado == value) return; _Bloqueado = value; OnPropertyChanged(ci.Bloqueado); } }
        /// <summary>
        /// decimal(12,4) keeps four fraction digits and eight integer digits, so the column holds
        /// magnitudes up to 99999999.9999, while the property itself enforces no limit.
        /// decimal.Equals compares numeric value, so assigning 5.0M over a stored 5.0000M counts as
        /// no change and raises nothing.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal CajaTotal { get => _CajaTotal; set { if (decimal.Equals(_CajaTotal, value)) return; _CajaTotal = value; OnPropertyChanged(ci.CajaTotal); } }
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal CantidadTotal { get => _CantidadTotal; set { if (decimal.Equals(_CantidadTotal, value)) return; _CantidadTotal = value; OnPropertyChanged(ci.CantidadTotal); } }
        /// <summary>
        /// decimal(5,2) allows three integer digits and two fraction digits, so this column and the
        /// other two decimal(5,2) columns hold values up to 999.99 in magnitude.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal Descuento { get => _Descuento; set { if (decimal.Equals(_Descuento, value)) return; _Descuento = value; OnPropertyChanged(ci.Descuento); } }
        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal Descuento2 { get => _Descuento2; set { if (decimal.Equals(_Descuento2, value)) return; _Descuento2 = value; OnPropertyChanged(ci.Descuento2); } }
        /// <summary>
        /// decimal(10,4) leaves six integer digits, so the column holds up to 999999.9999 in
        /// magnitude.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(10,4)")]
        public decimal DescuentoDirecto { get => _DescuentoDirecto; set { if (decimal.Equals(_DescuentoDirecto, value)) return; _DescuentoDirecto = value; OnPropertyChanged(ci.DescuentoDirecto); } }
        [JsonProperty, Column(DbType = "decimal(5,2)")]
        public decimal DescuentoExtra { get => _DescuentoExtra; set { if (decimal.Equals(_DescuentoExtra, value)) return; _DescuentoExtra = value; OnPropertyChanged(ci.DescuentoExtra); } }
        [JsonProperty, Column(DbType = "decimal(10,4)")]
        public decimal DescuentoTotal { get => _DescuentoTotal; set { if (decimal.Equals(_DescuentoTotal, value)) return; _DescuentoTotal = value; OnPropertyChanged(ci.DescuentoTotal); } }
        /// <summary>
        /// Ordinal comparison is case-sensitive, so changing only letter case counts as a change
        /// and notifies. Null and the empty-string default are different under this comparison, so
        /// assigning null stores null and raises a notification. StringLength 64 is not checked by
        /// the setter; longer strings are accepted in memory.
        /// </summary>
        [JsonProperty, Column(StringLength = 64, IsNullable = false)]
        public string DeviceUUID { get => _DeviceUUID; set { if (string.Equals(_DeviceUUID, value, StringComparison.Ordinal)) return; _DeviceUUID = value; OnPropertyChanged(ci.DeviceUUID); } }
        [JsonProperty, Column(StringLength = 60, IsNullable = false)]
        public string DocumentoAdjuntoSimbolo { get => _DocumentoAdjuntoSimbolo; set { if (string.Equals(_DocumentoAdjuntoSimbolo, value, StringComparison.Ordinal)) return; _DocumentoAdjuntoSimbolo = value; OnPropertyChanged(ci.DocumentoAdjuntoSimbolo); } }
        /// <summary>
        /// DocumentoDestinoNo pairs with the string DocumentoDestinoTipo below, and
        /// DocumentoOrigenNo pairs with DocumentoOrigenTipo; a zero number with an empty type is
        /// the state of a new object.
        /// </summary>
        [JsonProperty, Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoDestinoNo { get => _DocumentoDestinoNo; set { if (_DocumentoDestinoNo == value) return; _DocumentoDestinoNo = value; OnPropertyChanged(ci.DocumentoDestinoNo); } }
        [JsonProperty, Column(StringLength = 40, IsNullable = false)]
        public string DocumentoDestinoTipo { get => _DocumentoDestinoTipo; set { if (string.Equals(_DocumentoDestinoTipo, value, StringComparison.Ordinal)) return; _DocumentoDestinoTipo = value; OnPropertyChanged(ci.DocumentoDestinoTipo); } }
        /// <summary>
        /// With no StringLength given, this NOT NULL string column takes the ORM's default string
        /// length.
        /// </summary>
        [JsonProperty, Column(IsNullable = false)]
        public string DocumentoHash { get => _DocumentoHash; set { if (string.Equals(_DocumentoHash, value, StringComparison.Ordinal)) return; _DocumentoHash = value; OnPropertyChanged(ci.DocumentoHash); } }
        /// <summary>
        /// Unlike the other document number columns, this one is a signed bigint held as long, so
        /// it admits negative values.
        /// </summary>
        [JsonProperty, Column(DbType = "bigint(18)")]
        public long DocumentoIntercambioNo { get => _DocumentoIntercambioNo; set { if (_DocumentoIntercambioNo == value) return; _DocumentoIntercambioNo = value; OnPropertyChanged(ci.DocumentoIntercambioNo); } }
        [JsonProperty, Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoEnServidor { get => _DocumentoNoEnServidor; set { if (_DocumentoNoEnServidor == value) return; _DocumentoNoEnServidor = value; OnPropertyChanged(ci.DocumentoNoEnServidor); } }
        [JsonProperty, Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoOriginal { get => _DocumentoNoOriginal; set { if (_DocumentoNoOriginal == value) return; _DocumentoNoOriginal = value; OnPropertyChanged(ci.DocumentoNoOriginal); } }
        [JsonProperty, Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoOrigenNo { get => _DocumentoOrigenNo; set { if (_DocumentoOrigenNo == value) return; _DocumentoOrigenNo = value; OnPropertyChanged(ci.DocumentoOrigenNo); } }
        [JsonProperty, Column(StringLength = 40, IsNullable = false)]
        public string DocumentoOrigenTipo { get => _DocumentoOrigenTipo; set { if (string.Equals(_DocumentoOrigenTipo, value, StringComparison.Ordinal)) return; _DocumentoOrigenTipo = value; OnPropertyChanged(ci.DocumentoOrigenTipo); } }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte EmailMandado { get => _EmailMandado; set { if (_EmailMandado == value) return; _EmailMandado = value; OnPropertyChanged(ci.EmailMandado); } }
        /// <summary>
        /// The (12) on an integer type is only a display width; the column still holds the full
        /// unsigned bigint range that ulong covers.
        /// </summary>
        [JsonProperty, Column(DbType = "bigint(12) unsigned")]
        public ulong EmpresaID { get => _EmpresaID; set { if (_EmpresaID == value) return; _EmpresaID = value; OnPropertyChanged(ci.EmpresaID); } }
        /// <summary>
        /// decimal(14,4) leaves ten integer digits, so the column holds up to 9999999999.9999 in
        /// magnitude; PagoTotal and Total share this type.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(14,4)")]
        public decimal EnvioGasto { get => _EnvioGasto; set { if (decimal.Equals(_EnvioGasto, value)) return; _EnvioGasto = value; OnPropertyChanged(ci.EnvioGasto); } }
        /// <summary>
        /// A date column keeps no time of day, so any time portion set here is not kept in the
        /// column. Nullable Equals returns true when both sides are null, so assigning null to an
        /// unset date raises no notification.
        /// </summary>
        [JsonProperty, Column(DbType = "date")]
        public DateTime? Fecha { get => _Fecha; set { if (_Fecha.Equals(value)) return; _Fecha = value; OnPropertyChanged(ci.Fecha); } }

        /// <summary>
        /// 创建时，自动设置当前日期时间
        /// </summary>
        [JsonProperty, Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
        public DateTime FechaEntrada { get => _FechaEntrada; set { if (_FechaEntrada.Equals(value)) return; _FechaEntrada = value; OnPropertyChanged(ci.FechaEntrada); } }
        /// <summary>
        /// Unlike Fecha, this nullable column is datetime, so the time of day is kept.
        /// </summary>
        [JsonProperty, Column(DbType = "datetime")]
        public DateTime? FechaOriginal { get => _FechaOriginal; set { if (_FechaOriginal.Equals(value)) return; _FechaOriginal = value; OnPropertyChanged(ci.FechaOriginal); } }
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal Ganancias { get => _Ganancias; set { if (decimal.Equals(_Ganancias, value)) return; _Ganancias = value; OnPropertyChanged(ci.Ganancias); } }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte HayAdjunto { get => _HayAdjunto; set { if (_HayAdjunto == value) return; _HayAdjunto = value; OnPropertyChanged(ci.HayAdjunto); } }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Imprimido { get => _Imprimido; set { if (_Imprimido == value) return; _Imprimido = value; OnPropertyChanged(ci.Imprimido); } }
        /// <summary>
        /// tinyint(2) unsigned is held as byte, so values run from 0 to 255; the (2) is only a
        /// display width.
        /// </summary>
        [JsonProperty, Column(DbType = "tinyint(2) unsigned")]
        public byte IVASerie { get => _IVASerie; set { if (_IVASerie == value) return; _IVASerie = value; OnPropertyChanged(ci.IVASerie); } }
        /// <summary>
        /// uint allows 0 through 4294967295; the property does not check that the count matches any
        /// set of lines.
        /// </summary>
        [JsonProperty]
        public uint LineaTotal { get => _LineaTotal; set { if (_LineaTotal == value) return; _LineaTotal = value; OnPropertyChanged(ci.LineaTotal); } }
        [JsonProperty]
        public ulong LogID { get => _LogID; set { if (_LogID == value) return; _LogID = value; OnPropertyChanged(ci.LogID); } }
        [JsonProperty, Column(DbType = "tinyint(1)")]
        public sbyte Modificando { get => _Modificando; set { if (_Modificando == value) return; _Modificando = value; OnPropertyChanged(ci.Modificando); } }
        /// <summary>
        /// This column is nullable with a length of 2048, and the backing field starts as a null
        /// reference.
        /// </summary>
        [JsonProperty, Column(StringLength = 2048)]
        public string Observacion { get => _Observacion; set { if (string.Equals(_Observacion, value, StringComparison.Ordinal)) return; _Observacion = value; OnPropertyChanged(ci.Observacion); } }
        [JsonProperty]
        public ushort OperadorID { get => _OperadorID; set { if (_OperadorID == value) return; _OperadorID = value; OnPropertyChanged(ci.OperadorID); } }
        /// <summary>
        /// The NOT NULL column is limited to 16 characters, but the setter accepts longer strings
        /// unchanged.
        /// </summary>
        [JsonProperty, Column(StringLength = 16, IsNullable = false)]
        public string OrdenadorNombre { get => _OrdenadorNombre; set { if (string.Equals(_OrdenadorNombre, value, StringComparison.Ordinal)) return; _OrdenadorNombre = value; OnPropertyChanged(ci.OrdenadorNombre); } }
        /// <summary>
        /// PagoTotal is stored independently of Total; nothing here keeps the two consistent.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(14,4)")]
        public decimal PagoTotal { get => _PagoTotal; set { if (decimal.Equals(_PagoTotal, value)) return; _PagoTotal = value; OnPropertyChanged(ci.PagoTotal); } }
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal PaqueteTotal { get => _PaqueteTotal; set { if (decimal.Equals(_PaqueteTotal, value)) return; _PaqueteTotal = value; OnPropertyChanged(ci.PaqueteTotal); } }
        [JsonProperty, Column(DbType = "tinyint(2) unsigned")]
        public byte PrecioUsado { get => _PrecioUsado; set { if (_PrecioUsado == value) return; _PrecioUsado = value; OnPropertyChanged(ci.PrecioUsado); } }
        /// <summary>
        /// ProgressID and ProgressStatus have no Column attribute, so their byte values take the
        /// ORM's default mapping.
        /// </summary>
        [JsonProperty]
        public byte ProgressID { get => _ProgressID; set { if (_ProgressID == value) return; _ProgressID = value; OnPropertyChanged(ci.ProgressID); } }
        [JsonProperty]
        public byte ProgressStatus { get => _ProgressStatus; set { if (_ProgressStatus == value) return; _ProgressStatus = value; OnPropertyChanged(ci.ProgressStatus); } }
        [JsonProperty, Column(DbType = "tinyint(2) unsigned")]
        public byte ReglaIVA { get => _ReglaIVA; set { if (_ReglaIVA == value) return; _ReglaIVA = value; OnPropertyChanged(ci.ReglaIVA); } }
        /// <summary>
        /// SubTiendaID is a string of up to 16 characters, while SucursalID below is numeric.
        /// </summary>
        [JsonProperty, Column(StringLength = 16, IsNullable = false)]
        public string SubTiendaID { get => _SubTiendaID; set { if (string.Equals(_SubTiendaID, value, StringComparison.Ordinal)) return; _SubTiendaID = value; OnPropertyChanged(ci.SubTiendaID); } }
        [JsonProperty]
        public ushort SucursalID { get => _SucursalID; set { if (_SucursalID == value) return; _SucursalID = value; OnPropertyChanged(ci.SucursalID); } }

        /// <summary>
        /// This class never sets these two timestamps itself; they stay null until assigned.
        /// </summary>
        [JsonProperty, Column(DbType = "datetime")]
        public DateTime? TiempoUltimoActualizar { get => _TiempoUltimoActualizar; set { if (_TiempoUltimoActualizar.Equals(value)) return; _TiempoUltimoActualizar = value; OnPropertyChanged(ci.TiempoUltimoActualizar); } }
        [JsonProperty, Column(DbType = "datetime")]
        public DateTime? TiempoUltimoEditar { get => _TiempoUltimoEditar; set { if (_TiempoUltimoEditar.Equals(value)) return; _TiempoUltimoEditar = value; OnPropertyChanged(ci.TiempoUltimoEditar); } }
        /// <summary>
        /// Total is only stored; it is not derived here from the discount, shipping or payment
        /// fields.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(14,4)")]
        public decimal Total { get => _Total; set { if (decimal.Equals(_Total, value)) return; _Total = value; OnPropertyChanged(ci.Total); } }
        [JsonProperty]
        public ushort TransporteModoID { get => _TransporteModoID; set { if (_TransporteModoID == value) return; _TransporteModoID = value; OnPropertyChanged(ci.TransporteModoID); } }
        [JsonProperty]
        public ushort TransportistaID { get => _TransportistaID; set { if (_TransportistaID == value) return; _TransportistaID = value; OnPropertyChanged(ci.TransportistaID); } }
        [JsonProperty]
        public ushort VerificadorID { get => _VerificadorID; set { if (_VerificadorID == value) return; _VerificadorID = value; OnPropertyChanged(ci.VerificadorID); } }
        /// <summary>
        /// decimal(12,4), like CajaTotal, holds up to 99999999.9999 in magnitude.
        /// </summary>
        [JsonProperty, Column(DbType = "decimal(12,4)")]
        public decimal VolumenPesoTotal { get => _VolumenPesoTotal; set { if (decimal.Equals(_VolumenPesoTotal, value)) return; _VolumenPesoTotal = value; OnPropertyChanged(ci.VolumenPesoTotal); } }

        #region 字段构造

        /// <summary>
        /// Field initializers run before the empty constructor body and write the fields directly
        /// rather than through the setters. A new object therefore starts with these values without
        /// raising any notification.
        /// </summary>
        private ulong _DocumentoNo = 0;
        private ushort _AgenteID = 0;
        /// <summary>
        /// _AlmacenID and _PrecioUsado start at 1 while every other numeric field starts at 0, so
        /// an unassigned new object carries 1 in these two columns.
        /// </summary>
        private ushort _AlmacenID = 1;
        private sbyte _Anulado = 0;
        private sbyte _Bloqueado = 0;
        private decimal _CajaTotal = 0.0000M;
        private decimal _CantidadTotal = 0.0000M;
        private decimal _Descuento = 0.00M;
        private decimal _Descuento2 = 0.00M;
        private decimal _DescuentoDirecto = 0.0000M;
        private decimal _DescuentoExtra = 0.00M;
        private decimal _DescuentoTotal = 0.0000M;
        /// <summary>
        /// Strings mapped to NOT NULL columns start as empty strings rather than null, so a fresh
        /// object already has a non-null value for each of them.
        /// </summary>
        private string _DeviceUUID = "";
        private string _DocumentoAdjuntoSimbolo = "";
        private ulong _DocumentoDestinoNo = 0;
        private string _DocumentoDestinoTipo = "";
        private string _DocumentoHash = "";
        private long _DocumentoIntercambioNo = 0;
        private ulong _DocumentoNoEnServidor = 0;
        private ulong _DocumentoNoOriginal = 0;
        private ulong _DocumentoOrigenNo = 0;
        private string _DocumentoOrigenTipo = "";
        private sbyte _EmailMandado = 0;
        private ulong _EmpresaID = 0;
        private decimal _EnvioGasto = 0.0000M;
        /// <summary>
        /// The nullable date fields start as null. _FechaEntrada is a non-nullable DateTime and
        /// starts at DateTime.MinValue, which is the value an unsaved object reports.
        /// </summary>
        private DateTime? _Fecha;
        private DateTime _FechaEntrada;
        private DateTime? _FechaOriginal;
        private decimal _Ganancias = 0.0000M;
        private sbyte _HayAdjunto = 0;
        private sbyte _Imprimido = 0;
        private byte _IVASerie = 0;
        private uint _LineaTotal = 0;
        private ulong _LogID = 0;
        private sbyte _Modificando = 0;
        private string _Observacion = null;
        private ushort _OperadorID = 0;
        private string _OrdenadorNombre = "";
        private decimal _PagoTotal = 0.0000M;
        private decimal _PaqueteTotal = 0.0000M;
        private byte _PrecioUsado = 1;
        private byte _ProgressID = 0;
        private byte _ProgressStatus = 0;
        private byte _ReglaIVA = 0;
        private string _SubTiendaID = "";
        private ushort _SucursalID = 0;
        private DateTime? _TiempoUltimoActualizar;
        private DateTime? _TiempoUltimoEditar;
        private decimal _Total = 0.0000M;
        private ushort _TransporteModoID = 0;
        private ushort _TransportistaID = 0;
        private ushort _VerificadorID = 0;
        private decimal _VolumenPesoTotal = 0.0000M;


        /// <summary>
        /// This public parameterless constructor is one that FreeSql and Newtonsoft.Json can call
        /// when building instances from rows or JSON; all starting values come from the field
        /// initializers above.
        /// </summary>
        public Devolucionproveedor() { }
        #endregion
    }
}
