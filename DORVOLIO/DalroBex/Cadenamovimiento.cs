/*
 * Maps one row of the cadenamovimiento table to an object that FreeSql can read and write and that
 * Json.NET can serialize. DisableSyncStructure keeps FreeSql from altering the table to match the
 * class, so column attributes only describe the existing schema. Each column is a private field
 * with a default, wrapped in a property whose setter compares the new value with the stored one,
 * returns early when they are equal, and otherwise stores it and calls OnPropertyChanged with the
 * matching name from the nested ci class. State is held per instance, and setters can be called in
 * any order.
 */
using System;
using Newtonsoft.Json;
using DORVOLIO.API;
using DalroBex;

namespace DalroBex {
    /// <summary>
    /// Only members marked JsonProperty are serialized, so a new property must carry that attribute
    /// or it is dropped from the JSON.
    /// </summary>
    [JsonObject(MemberSerialization.OptIn)]
    [FreeSql.DataAnnotations.Table(DisableSyncStructure = true, Name = "cadenamovimiento")]
    public class Cadenamovimiento : DORVOLIO.Models.Dto.DataTableBase {
        /// <summary>
        /// Holds the names passed to OnPropertyChanged, and each constant equals the name of the
        /// property whose setter passes it. Renaming a property without also changing its constant
        /// makes the notification carry the old name.
        /// </summary>
        public class ci
        {
            /// <summary>
            /// These are const, so their values are copied into any compiled code that uses them,
            /// and changing a value means rebuilding that code as well.
            /// </summary>
            public const string ArticuloXML = "ArticuloXML";
            public const string ArticuloXMLMD5 = "ArticuloXMLMD5";
            public const string BinaryID = "BinaryID";
            public const string Bloqueado = "Bloqueado";
            public const string CadenaEntradaNo = "CadenaEntradaNo";
            public const string CadenaSalidaNo = "CadenaSalidaNo";
            public const string CadenaTiendaEntradaID = "CadenaTiendaEntradaID";
            public const string CadenaTiendaSalidaID = "CadenaTiendaSalidaID";
            public const string CajaTotal = "CajaTotal";
            public const string CantidadTotal = "CantidadTotal";
            public const string DBVersion = "DBVersion";
            public const string Descuento = "Descuento";
            public const string Descuento2 = "Descuento2";
            public const string DescuentoTotal = "DescuentoTotal";
            public const string DeviceUUID = "DeviceUUID";
            public const string DocumentoAdjuntoSimbolo = "DocumentoAdjuntoSimbolo";
            public const string DocumentoNo = "DocumentoNo";
            public const string DocumentoNoEnServidor = "DocumentoNoEnServidor";
            public const string DocumentoNoOriginal = "DocumentoNoOriginal";
            public const string DocumentoTipo = "DocumentoTipo";
            public const string EmailMandado = "EmailMandado";
            public const string EnvioGasto = "EnvioGasto";
            public const string Fecha = "Fecha";
            public const string FechaEntrada = "FechaEntrada";
            public const string FechaOriginal = "FechaOriginal";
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
            public const string TiempoUltimoActualizar = "TiempoUltimoActualizar";
            public const string TiempoUltimoEditar = "TiempoUltimoEditar";
            public const string Total = "Total";
            public const string TransporteModoID = "TransporteModoID";
            public const string TransportistaID = "TransportistaID";
            public const string VerificadorID = "VerificadorID";
            public const string VolumenPesoTotal = "VolumenPesoTotal";
            public const string ZipFormato = "ZipFormato";
        }
        /// <summary>
        /// Zero until the database assigns the identity on insert, because the column is an
        /// auto-increment primary key.
        /// </summary>
        private ulong docno = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(IsPrimary = true, IsIdentity = true, DbType = "bigint(18) unsigned")]
        public ulong DocumentoNo {
            set {
                // Each setter returns early on an equal value, so assigning the current value
                // raises no change notification; OnPropertyChanged runs only on a real change.
                if (docno == value) return;
                // The field is stored before notifying, so a handler that reads DocumentoNo during
                // OnPropertyChanged sees the new number, not the old one.
                docno = value;
                this.OnPropertyChanged(ci.DocumentoNo);
            }
            get { return docno; }
        }
        private string xml = null;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = -2)]
        public string ArticuloXML {
            set {
                // The static string.Equals handles null on either side and compares ordinally with
                // case, so changing "abc" to "ABC" raises a notification.
                if (string.Equals(xml, value)) return;
                xml = value;
                this.OnPropertyChanged(ci.ArticuloXML);
            }
            get { return xml; }
        }
        /// <summary>
        /// Non-nullable columns start as an empty string so a new record can be inserted without
        /// setting them.
        /// </summary>
        private string md5 = "";
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)]
        public string ArticuloXMLMD5 {
            set {
                if (string.Equals(md5, value)) return;
                md5 = value;
                this.OnPropertyChanged(ci.ArticuloXMLMD5);
            }
            get { return md5; }
        }
        private ulong binaryid = 0;
        [JsonProperty]
        public ulong BinaryID {
            set {
                if (binaryid == value) return;
                binaryid = value;
                this.OnPropertyChanged(ci.BinaryID);
            }
            get { return binaryid; }
        }
        /// <summary>
        /// Flag columns are tinyint(1) held as sbyte and start at 0.
        /// </summary>
        private sbyte bloq = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Bloqueado {
            set {
                if (bloq == value) return;
                bloq = value;
                this.OnPropertyChanged(ci.Bloqueado);
            }
            get { return bloq; }
        }
        private ulong caentno = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong CadenaEntradaNo {
            set {
                if (caentno == value) return;
                caentno = value;
                this.OnPropertyChanged(ci.CadenaEntradaNo);
            }
            get { return caentno; }
        }
        private ulong casalno = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong CadenaSalidaNo {
            set {
                if (casalno == value) return;
                casalno = value;
                this.OnPropertyChanged(ci.CadenaSalidaNo);
            }
            get { return casalno; }
        }
        private ulong tiendaent = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(12) unsigned")]
        public ulong CadenaTiendaEntradaID {
            set {
                if (tiendaent == value) return;
                tiendaent = value;
                this.OnPropertyChanged(ci.CadenaTiendaEntradaID);
            }
            get { return tiendaent; }
        }
        private ulong tiendasal = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(12) unsigned")]
        public ulong CadenaTiendaSalidaID {
            set {
                if (tiendasal == value) return;
                tiendasal = value;
                this.OnPropertyChanged(ci.CadenaTiendaSalidaID);
            }
            get { return tiendasal; }
        }
        private decimal cajat = 0.0000M;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal CajaTotal {
            set {
                // decimal.Equals ignores trailing zeros, so setting 5.00M over 5.0000M raises no
                // notification and keeps the old scale.
                if (decimal.Equals(cajat, value)) return;
                cajat = value;
                this.OnPropertyChanged(ci.CajaTotal);
            }
            get { return cajat; }
        }
        private decimal cantidad = 0.0000M;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal CantidadTotal {
            set {
                if (decimal.Equals(cantidad, value)) return;
                cantidad = value;
                this.OnPropertyChanged(ci.CantidadTotal);
            }
            get { return cantidad; }
        }
        private decimal dbver = 0.00M;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(8,2)")]
        public decimal DBVersion {
            set {
                if (decimal.Equals(dbver, value)) return;
                dbver = value;
                this.OnPropertyChanged(ci.DBVersion);
            }
            get { return dbver; }
        }
        private decimal dc1 = 0.00M;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal Descuento {
            set {
                if (decimal.Equals(dc1, value)) return;
                dc1 = value;
                this.OnPropertyChanged(ci.Descuento);
            }
            get { return dc1; }
        }
        private decimal dc2 = 0.00M;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(5,2)")]
        public decimal Descuento2 {
            set {
                if (decimal.Equals(dc2, value)) return;
                dc2 = value;
                this.OnPropertyChanged(ci.Descuento2);
            }
            get { return dc2; }
        }
        private decimal dt = 0.0000M;
        /// <summary>
        /// decimal(10,4) allows up to 999999.9999, a smaller range than the decimal(14,4) Total.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(10,4)")]
        public decimal DescuentoTotal {
            set {
                if (decimal.Equals(dt, value)) return;
                dt = value;
                this.OnPropertyChanged(ci.DescuentoTotal);
            }
            get { return dt; }
        }
        private string uuid = "";
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 64, IsNullable = false)]
        public string DeviceUUID {
            set {
                if (string.Equals(uuid, value)) return;
                uuid = value;
                this.OnPropertyChanged(ci.DeviceUUID);
            }
            get { return uuid; }
        }
        private string doclink = "";
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 60, IsNullable = false)]
        public string DocumentoAdjuntoSimbolo {
            set {
                if (string.Equals(doclink, value)) return;
                doclink = value;
                this.OnPropertyChanged(ci.DocumentoAdjuntoSimbolo);
            }
            get { return doclink; }
        }
        private ulong nodocserv = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoEnServidor {
            set {
                if (nodocserv == value) return;
                nodocserv = value;
                this.OnPropertyChanged(ci.DocumentoNoEnServidor);
            }
            get { return nodocserv; }
        }
        private ulong nodocorg = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "bigint(18) unsigned")]
        public ulong DocumentoNoOriginal {
            set {
                if (nodocorg == value) return;
                nodocorg = value;
                this.OnPropertyChanged(ci.DocumentoNoOriginal);
            }
            get { return nodocorg; }
        }
        private string doctype = "";
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 40, IsNullable = false)]
        public string DocumentoTipo {
            set {
                if (string.Equals(doctype, value)) return;
                doctype = value;
                this.OnPropertyChanged(ci.DocumentoTipo);
            }
            get { return doctype; }
        }
        private sbyte email = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte EmailMandado {
            set {
                if (email == value) return;
                email = value;
                this.OnPropertyChanged(ci.EmailMandado);
            }
            get { return email; }
        }
        private decimal envioGasto = 0.0000M;
        /// <summary>
        /// decimal(14,4) allows up to 9999999999.9999.
        /// </summary>
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
        public decimal EnvioGasto {
            set {
                if (decimal.Equals(envioGasto, value)) return;
                envioGasto = value;
                this.OnPropertyChanged(ci.EnvioGasto);
            }
            get { return envioGasto; }
        }
        private DateTime? fecha;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "date")]
        public DateTime? Fecha {
            set {
                // Lifted == on nullable values counts two nulls as equal and null against a date
                // as different, so clearing a set date raises a notification.
                if (fecha == value) return;
                fecha = value;
                this.OnPropertyChanged(ci.Fecha);
            }
            get { return fecha; }
        }
        /// <summary>
        /// Starts as DateTime.MinValue in memory until the record is read back from the table.
        /// </summary>
        private DateTime fechent;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "datetime", InsertValueSql = "current_timestamp()")]
        public DateTime FechaEntrada {
            set {
                // DateTime.Equals compares only ticks and ignores Kind, so the same ticks in UTC
                // and local time raise no notification.
                if (DateTime.Equals(fechent, value)) return;
                fechent = value;
                this.OnPropertyChanged(ci.FechaEntrada);
            }
            get { return fechent; }
        }
        private DateTime? fechorg;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "datetime")]
        public DateTime? FechaOriginal {
            set {
                if (fechorg == value) return;
                fechorg = value;
                this.OnPropertyChanged(ci.FechaOriginal);
            }
            get { return fechorg; }
        }
        private sbyte hayadj = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte HayAdjunto {
            set {
                if (hayadj == value) return;
                hayadj = value;
                this.OnPropertyChanged(ci.HayAdjunto);
            }
            get { return hayadj; }
        }
        private sbyte imp = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Imprimido {
            set {
                if (imp == value) return;
                imp = value;
                this.OnPropertyChanged(ci.Imprimido);
            }
            get { return imp; }
        }
        private byte ivaser = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
        public byte IVASerie {
            set {
                if (ivaser == value) return;
                ivaser = value;
                this.OnPropertyChanged(ci.IVASerie);
            }
            get { return ivaser; }
        }
        private uint linetotal = 0;
        [JsonProperty]
        public uint LineaTotal {
            set {
                if (linetotal == value) return;
                linetotal = value;
                this.OnPropertyChanged(ci.LineaTotal);
            }
            get { return linetotal; }
        }
        private ulong logid = 0;
        [JsonProperty]
        public ulong LogID {
            set {
                if (logid == value) return;
                logid = value;
                this.OnPropertyChanged(ci.LogID);
            }
            get { return logid; }
        }
        private sbyte modif = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(1)")]
        public sbyte Modificando {
            set {
                if (modif == value) return;
                modif = value;
                this.OnPropertyChanged(ci.Modificando);
            }
            get { return modif; }
        }
        private string obs = null;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 2048)]
        public string Observacion {
            set {
                if (string.Equals(obs, value)) return;
                obs = value;
                this.OnPropertyChanged(ci.Observacion);
            }
            get { return obs; }
        }
        private ushort operador = 0;
        [JsonProperty]
        public ushort OperadorID {
            set {
                if (operador == value) return;
                operador = value;
                this.OnPropertyChanged(ci.OperadorID);
            }
            get { return operador; }
        }
        private string nombreaff = "";
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(StringLength = 16, IsNullable = false)]
        public string OrdenadorNombre {
            set {
                if (string.Equals(nombreaff, value)) return;
                nombreaff = value;
                this.OnPropertyChanged(ci.OrdenadorNombre);
            }
            get { return nombreaff; }
        }
        private decimal paq = 0.0000M;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal PaqueteTotal {
            set {
                if (decimal.Equals(paq, value)) return;
                paq = value;
                this.OnPropertyChanged(ci.PaqueteTotal);
            }
            get { return paq; }
        }
        /// <summary>
        /// Starts at 1 rather than 0, unlike the other numeric defaults.
        /// </summary>
        private byte precioUsado = 1;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
        public byte PrecioUsado {
            set {
                if (precioUsado == value) return;
                precioUsado = value;
                this.OnPropertyChanged(ci.PrecioUsado);
            }
            get { return precioUsado; }
        }
        private byte progid = 0;
        [JsonProperty]
        public byte ProgressID {
            set {
                if (progid == value) return;
                progid = value;
                this.OnPropertyChanged(ci.ProgressID);
            }
            get { return progid; }
        }
        private byte status = 0;
        [JsonProperty]
        public byte ProgressStatus {
            set {
                if (status == value) return;
                status = value;
                this.OnPropertyChanged(ci.ProgressStatus);
            }
            get { return status; }
        }
        private byte regivas = 0;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "tinyint(2) unsigned")]
        public byte ReglaIVA {
            set {
                if (regivas == value) return;
                regivas = value;
                this.OnPropertyChanged(ci.ReglaIVA);
            }
            get { return regivas; }
        }
        private DateTime? fechultactua;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "datetime")]
        public DateTime? TiempoUltimoActualizar {
            set {
                if (fechultactua == value) return;
                fechultactua = value;
                this.OnPropertyChanged(ci.TiempoUltimoActualizar);
            }
            get { return fechultactua; }
        }
        private DateTime? fechult;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "datetime")]
        public DateTime? TiempoUltimoEditar {
            set {
                if (fechult == value) return;
                fechult = value;
                this.OnPropertyChanged(ci.TiempoUltimoEditar);
            }
            get { return fechult; }
        }
        private decimal total = 0.0000M;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(14,4)")]
        public decimal Total {
            set {
                if (decimal.Equals(total, value)) return;
                total = value;
                this.OnPropertyChanged(ci.Total);
            }
            get { return total; }
        }
        private ushort tmo = 0;
        [JsonProperty]
        public ushort TransporteModoID {
            set {
                if (tmo == value) return;
                tmo = value;
                this.OnPropertyChanged(ci.TransporteModoID);
            }
            get { return tmo; }
        }
        private ushort trans = 0;
        [JsonProperty]
        public ushort TransportistaID {
            set {
                if (trans == value) return;
                trans = value;
                this.OnPropertyChanged(ci.TransportistaID);
            }
            get { return trans; }
        }
        private ushort verif = 0;
        [JsonProperty]
        public ushort VerificadorID {
            set {
                if (verif == value) return;
                verif = value;
                this.OnPropertyChanged(ci.VerificadorID);
            }
            get { return verif; }
        }
        private decimal vpc = 0.0000M;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(DbType = "decimal(12,4)")]
        public decimal VolumenPesoTotal {
            set {
                if (decimal.Equals(vpc, value)) return;
                vpc = value;
                this.OnPropertyChanged(ci.VolumenPesoTotal);
            }
            get { return vpc; }
        }
        /// <summary>
        /// Holds the enum default until set; on insert FreeSql writes 'NONE' to the column instead
        /// of this value.
        /// </summary>
        private cadenamovimientoZIPFORMATO zipf;
        [JsonProperty]
        [FreeSql.DataAnnotations.Column(InsertValueSql = "'NONE'")]
        public cadenamovimientoZIPFORMATO ZipFormato {
            set {
                // Enum values compare by their underlying number.
                if (zipf == value) return;
                zipf = value;
                this.OnPropertyChanged(ci.ZipFormato);
            }
            get { return zipf; }
        }
        /// <summary>
        /// A public parameterless constructor lets FreeSql and Json.NET create instances; the
        /// defaults come from the field initializers.
        /// </summary>
        public Cadenamovimiento() { }
    }
}
